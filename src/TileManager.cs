/*
 * Each frame, places four tiles around the player, one for each even/odd pairing of grid column
 * and row; GetTile returns the tile matching an object's cell parity.
 */
using UnityEngine;

public partial class TileManager : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		Vector2 player_pos, a, b, c;
		player_pos.x = player.transform.position.x / tileSize.x;
		player_pos.y = player.transform.position.z / tileSize.y;

		// Tile A
		a.x = Mathf.Round(player_pos.x / 2) * 2;
		a.y = Mathf.Round(player_pos.y / 2) * 2;
		tileA.SetPosition(a.x * tileSize.x, a.y * tileSize.y);

		// Tile B
		b.x = Mathf.Floor(player_pos.x / 2) * 2 + 1;
		b.y = Mathf.Round(player_pos.y / 2) * 2;
		tileB.SetPosition(b.x * tileSize.x, b.y * tileSize.y);

		// Tile C
		c.x = Mathf.Round(player_pos.x / 2) * 2;
		c.y = Mathf.Floor(player_pos.y / 2) * 2 + 1;
		tileC.SetPosition(c.x * tileSize.x, c.y * tileSize.y);

		// Tile D
		tileD.SetPosition(
			(Mathf.Floor(player_pos.x / 2) * 2 + 1) * tileSize.x,
			(Mathf.Floor(player_pos.y / 2) * 2 + 1) * tileSize.y
		);
		
	}

	public Tile GetTile(GameObject o) {
		Vector2 pos;
		bool odd_x, odd_y;
		pos.x = o.transform.position.x / tileSize.x;
		pos.y = o.transform.position.z / tileSize.y;

		// Abs keeps the modulo non-negative, so x -2.8 rounds to cell 3, which is odd.
		odd_x = (int)(Mathf.Abs(pos.x) + 0.5f) % 2 == 1;
		odd_y = (int)(Mathf.Abs(pos.y) + 0.5f) % 2 == 1;

		if (odd_x) {
			if (odd_y) {
				return tileD;
			} else {
				return tileB;
			}
		} else {
			if (odd_y) {
				return tileC;
			} else {
				return tileA;
			}
		}
	}
}
