using UnityEngine;

/// <summary>
/// Marker only: GravityYes checks for this component on whatever enters its trigger.
/// </summary>
public class Interactor : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
