#!/usr/bin/env dotnet
#:include src/*.cs
#:include stubs/*.cs
#:property Nullable=disable
// Plays the host: Unity and the SteamVR controller.
using System.Reflection;
new UnityEngine.Rigidbody { rotation = new(0, 1, 0, 0) };
new PlayerHealth();
var controller = new SteamVR_TrackedObject { index = 1 };
var thruster = new Thruster { thrust = 50 };
var text = new UnityEngine.UI.Text();
void Send(string name) => typeof(Thruster).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(thruster, null);
Send("Start");
foreach (var arg in args){
	var m = arg.Split(',');
	if (controller.trigger = m.Length == 3) controller.mDeviceToAbsoluteTracking = new(float.Parse(m[0]), float.Parse(m[1]), float.Parse(m[2]));
	Send("FixedUpdate");
	Console.WriteLine($"{text.text} {thruster.rb.velocity}");
}
