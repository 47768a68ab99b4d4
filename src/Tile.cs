using UnityEngine;

public class Tile : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Always places the tile at ground height, y = 0.
	/// </summary>
	public void SetPosition(float x, float z) {
		transform.position = new Vector3(x, 0, z);
	}
}
