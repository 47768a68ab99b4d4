// Plays the engine's part: builds the scene it would load and sends it the engine's messages.
using System;
using UnityEngine;

// Gives each component its own GameObject, and so its own transform, which lets tiles sit at
// different positions.
static T New<T>() where T : Component, new() => new GameObject().AddComponent<T>();

GameObject cam = new GameObject();
Camera.main = cam.AddComponent<Camera>();
Letterbox box = cam.AddComponent<Letterbox>();
box.width = 4;
box.height = 3;
Screen.width = 1920;
// Width stays 1920, so 1080 makes the screen wider than 4:3 and 2560 makes it taller, which shows
// both crops.
foreach (int height in new[] { 1080, 2560 }) {
	Screen.height = height;
	cam.SendMessage("Update");
	Console.WriteLine($"1920x{height} at 4:3: {Camera.main.rect}");
}

TileManager ground = New<TileManager>();
ground.player = new GameObject();
ground.tileSize = new Vector2 { x = 10, y = 10 };
// The fields and the array are filled in A to D order, so an index into tiles matches the letter
// in "ABCD" below.
Tile[] tiles = { ground.tileA = New<Tile>(), ground.tileB = New<Tile>(), ground.tileC = New<Tile>(), ground.tileD = New<Tile>() };
foreach (Vector3 position in new[] { new Vector3(3, 0, 1), new Vector3(17, 0, 8.5f), new Vector3(-12, 0, -16) }) {
	ground.player.transform.position = position;
	ground.gameObject.SendMessage("Update");
	Console.Write($"player at ({position.x}, {position.z}), A to D at");
	foreach (Tile tile in tiles) {
		Console.Write($" ({tile.transform.position.x}, {tile.transform.position.z})");
	}
	// If GetTile answered a tile that is not in the array, IndexOf gives -1 and indexing "ABCD"
	// throws.
	Console.WriteLine($", under it tile {"ABCD"[Array.IndexOf(tiles, ground.GetTile(ground.player))]}");
}

GameObject body = new GameObject();
Rigidbody rigidbody = body.AddComponent<Rigidbody>();
body.AddComponent<GravityYes>();
GameObject hand = new GameObject();
hand.AddComponent<Interactor>();
// Only the hand's collider shares an object with an Interactor, while plain has none.
Collider plain = New<Collider>(), interactor = hand.AddComponent<Collider>();
foreach (var (message, other) in new[] { ("OnTriggerEnter", plain), ("OnTriggerEnter", interactor), ("OnTriggerExit", interactor) }) {
	body.SendMessage(message, other);
	// FixedUpdate is sent after each trigger message, so the printed flag follows both messages.
	body.SendMessage("FixedUpdate");
	Console.WriteLine($"{message} ({(other == plain ? "plain" : "Interactor")}): useGravity {rigidbody.useGravity}");
}
