/*
 * While the tracked controller's trigger is held, each physics step pushes the parent Rigidbody
 * along a direction read from the controller's pose, and a child Text shows that body's speed.
 */
using UnityEngine;
using UnityEngine.UI;
using Valve.VR;
public class Thruster : MonoBehaviour {
	
	
	public float thrust;
	public Rigidbody rb;
	private int leftIndex;
	private Text ui_text;
	private Rigidbody parent_rb;
	private PlayerHealth ph;

	void Start(){
		rb = GetComponentInParent <Rigidbody>();
		SteamVR_TrackedObject obj = GetComponent <SteamVR_TrackedObject>();
		leftIndex = (int)obj.index;
		print("leftIndex: " + leftIndex + ", isvalid: " + obj.isValid);
		ui_text = GetComponentInChildren <Text>();
		parent_rb = GetComponentInParent <Rigidbody>();

		ph = GetComponentInParent <PlayerHealth>();

	}


	void FixedUpdate(){
		
		SteamVR_TrackedObject obj = GetComponent <SteamVR_TrackedObject>();
		leftIndex = (int)obj.index;
		// An index of -1 skips the thrust, but the speed text below still updates.
		if (leftIndex != -1 ){
					// TRIGGER PRESSED?

			ulong trigger = SteamVR_Controller.ButtonMask.Trigger;
			if (SteamVR_Controller.Input(leftIndex).GetPress (trigger)){
					HmdMatrix34_t pose = SteamVR_Controller.Input(leftIndex).GetPose().mDeviceToAbsoluteTracking ;
					// Uses the pose matrix's third column, with x and y negated.
					Vector3 dir_norm = new Vector3(-pose.m2,-pose.m6,pose.m10);

					// AddRelativeForce treats this vector in the Rigidbody's local space.
					rb.AddRelativeForce(dir_norm * thrust);
			}


		}

		// The cast truncates, so a speed of 3.7 shows "S: 3".
		ui_text.text = "S: " + (int)(parent_rb.velocity.magnitude) ;


		
	}
}
