// Stand-ins for Unity and SteamVR: one object holds every component, the controller set by hand.
global using System.Numerics;
using UnityEngine;
using Valve.VR;
static class Vector3Extensions {
	extension(Vector3 v){ public float magnitude => v.Length(); }
}
namespace UnityEngine {
	public class MonoBehaviour {
		static List<MonoBehaviour> scene = new();
		public MonoBehaviour(){ scene.Add(this); }
		/// <summary>
		/// Searches every constructed object and throws if none matches, unlike Unity, which
		/// searches one GameObject and returns null.
		/// </summary>
		public static T GetComponent<T>() => scene.OfType<T>().First();
		public T GetComponentInParent<T>() => GetComponent<T>();
		public T GetComponentInChildren<T>() => GetComponent<T>();
		public static void print(object message) => Console.WriteLine(message);
	}
	public class Rigidbody : MonoBehaviour {
		public Vector3 velocity;
		public Quaternion rotation;
		/// <summary>
		/// Ignores mass, unlike Unity.
		/// </summary>
		public void AddForce(Vector3 force) => velocity += force * 0.02f;
		public void AddRelativeForce(Vector3 force) => AddForce(Vector3.Transform(force, rotation));
	}
}
namespace UnityEngine.UI {
	public class Text : MonoBehaviour { public string text; }
}
namespace Valve.VR {
	public record struct HmdMatrix34_t(float m2, float m6, float m10);
}
public class SteamVR_TrackedObject : MonoBehaviour {
	public int index;
	public bool isValid => index != -1;
	public bool trigger;
	public HmdMatrix34_t mDeviceToAbsoluteTracking;
	public bool GetPress(ulong button) => trigger;
	public SteamVR_TrackedObject GetPose() => this;
}
public class SteamVR_Controller {
	public class ButtonMask { public const ulong Trigger = 1; }
	public static SteamVR_TrackedObject Input(int index) => MonoBehaviour.GetComponent<SteamVR_TrackedObject>();
}
