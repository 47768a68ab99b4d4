/*
 * Builds objects by hand and sends them the engine's messages through SendMessage, then asserts
 * what Letterbox, TileManager and GravityYes did. Camera.main and Screen are statics, so the
 * letterbox test sets them before each Update. Ground builds one layout that two tests check from
 * different sides.
 */
using UnityEngine;
using Xunit;

public class JobTests {
	[Fact]
	public void LetterboxCropsSidesOfWideScreenAndTopOfTallOne() {
		GameObject cam = new GameObject();
		Camera.main = cam.AddComponent<Camera>();
		Letterbox box = cam.AddComponent<Letterbox>();
		box.width = 4;
		box.height = 3;
		Screen.width = 1920;
		Screen.height = 1080;
		cam.SendMessage("Update");
		// 1920/1080 is wider than 4:3, so the width is (4/3)/(16/9) = 0.75, centred at x (1 -
		// 0.75)/2 = 0.125.
		Assert.Equal(new Rect(0.125f, 0, 0.75f, 1), Camera.main.rect);
		Screen.height = 2560;
		cam.SendMessage("Update");
		// 1920/2560 = 0.75 is taller, so the height is 0.75/(4/3) = 0.5625, at y (1 - 0.5625)/2 =
		// 0.21875.
		Assert.Equal(new Rect(0, 0.21875f, 1, 0.5625f), Camera.main.rect);
	}

	static TileManager Ground() {
		TileManager ground = new GameObject().AddComponent<TileManager>();
		ground.player = new GameObject();
		ground.player.transform.position = new Vector3(-2.6f, 0, 5);
		ground.tileSize = new Vector2 { x = 2, y = 4 };
		ground.tileA = new GameObject().AddComponent<Tile>();
		ground.tileB = new GameObject().AddComponent<Tile>();
		ground.tileC = new GameObject().AddComponent<Tile>();
		ground.tileD = new GameObject().AddComponent<Tile>();
		// Update is sent only after every field is set, so the tiles are placed before any test
		// reads them.
		ground.gameObject.SendMessage("Update");
		return ground;
	}

	[Fact]
	public void UpdatePlacesTilesOnTheCellsAroundThePlayer() {
		TileManager ground = Ground();
		// The expected block has columns -4 and -2, one tileSize.x apart, and rows 8 and 4, one
		// tileSize.y apart, around the player at (-2.6, 5).
		Assert.Equal(new Vector3(-4, 0, 8), ground.tileA.transform.position);
		Assert.Equal(new Vector3(-2, 0, 8), ground.tileB.transform.position);
		Assert.Equal(new Vector3(-4, 0, 4), ground.tileC.transform.position);
		Assert.Equal(new Vector3(-2, 0, 4), ground.tileD.transform.position);
	}

	[Fact]
	public void GetTileAnswersTheTileUnderAnObject() {
		TileManager ground = Ground();
		Assert.Same(ground.tileD, ground.GetTile(ground.player));
		foreach (Tile tile in new[] { ground.tileA, ground.tileB, ground.tileC, ground.tileD }) {
			// A tile's object shares that tile's transform, so asking about it must answer the
			// same tile.
			Assert.Same(tile, ground.GetTile(tile.gameObject));
		}
	}

	[Fact]
	public void GravityIsOnOnlyWhileAnInteractorIsInside() {
		GameObject body = new GameObject();
		Rigidbody rigidbody = body.AddComponent<Rigidbody>();
		body.AddComponent<GravityYes>();
		Collider Hand() {
			GameObject hand = new GameObject();
			hand.AddComponent<Interactor>();
			return hand.AddComponent<Collider>();
		}
		// second is another interactor, so the test can check that the first exit leaves gravity
		// on.
		Collider plain = new GameObject().AddComponent<Collider>(), interactor = Hand(), second = Hand();
		// No FixedUpdate is sent here, so each trigger message alone must set the flag. Plain
		// colliders change nothing.
		foreach (var (message, other, useGravity) in new[] {
			("OnTriggerEnter", plain, false), ("OnTriggerEnter", interactor, true), ("OnTriggerEnter", second, true),
			("OnTriggerExit", plain, true), ("OnTriggerExit", interactor, true), ("OnTriggerExit", second, false) }) {
			body.SendMessage(message, other);
			Assert.Equal(useGravity, rigidbody.useGravity);
		}
	}
}
