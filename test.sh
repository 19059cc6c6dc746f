#!/bin/sh
dotnet Example.cs 0,0,1 1,2,2 - | tail -1 | grep -x 'S: 3 <1, -2, -3>'
