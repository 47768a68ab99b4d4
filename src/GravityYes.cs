using UnityEngine;

/// <summary>
/// Gravity is on only while an Interactor overlaps this trigger, and off again once the last leaves.
/// </summary>
public class GravityYes : MonoBehaviour {
	int interactors;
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
			interactors++;
			GravityOn();
		}
	}
	void OnTriggerExit(Collider other) {
		if(other.GetComponent<Interactor>() != null && --interactors == 0) {
			GravityOff();
		}
	}
}
