/*
 * Holds the player, the cell size and four tiles kept around the player.
 */
using UnityEngine;

public partial class TileManager {
	public GameObject player;
	/// <summary>
	/// x spans world x and y spans world z.
	/// </summary>
	public Vector2 tileSize;
	public Tile tileA, tileB, tileC, tileD;
}
