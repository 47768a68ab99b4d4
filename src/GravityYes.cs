using UnityEngine;

/// <summary>
/// Gravity is on only while an Interactor overlaps this trigger, and off again once it leaves.
/// </summary>
public class GravityYes : MonoBehaviour {
	void FixedUpdate() {
		// Wakes the body every physics step so a gravity change takes effect even while it sleeps.
		rigidbody.WakeUp();
	}
	void GravityOn() {
		rigidbody.useGravity = true;
	}
	void GravityOff() {
		rigidbody.useGravity = false;
	}
	void OnTriggerEnter(Collider other) {
		if(other.GetComponent<Interactor>() != null) {
			GravityOn();
		}
	}
	void OnTriggerExit(Collider other) {
		if(other.GetComponent<Interactor>() != null) {
			GravityOff();
		}
	}
}
