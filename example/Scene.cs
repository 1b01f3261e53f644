// The host: builds the level from the scripts and plays a frame a key read.
using System;
using UnityEngine;

public static class Scene {
	/// <summary>
	/// Kept static so tests can reach them; ground ends up holding only the last of the six panels
	/// built below.
	/// </summary>
	public static GameObject player, platform, ground, looper, death;

	public static void Build(int level) {
		player = new GameObject("Player");
		player.AddComponent<Rigidbody2D>();
		player.AddComponent<Animator>();
		Player control = player.AddComponent<Player>();
		control.speed = 5;
		control.startPos = control.endPos = player.transform;
		// Bit 8 matches the platform's layer 8, so a stub Linecast with this mask finds only the
		// platform, while the ground panels stay on layer 0.
		control.groundLayer.value = 1 << 8;
		platform = new GameObject("Platform") { layer = 8 };
		platform.transform.parent = new GameObject("Lift").transform;
		platform.AddComponent<BoxCollider2D>().size = new(4, 1);
		platform.AddComponent<ParentingPlayer>();
		for (int i = 0; i < 6; i++) {
			ground = new GameObject("Ground") { tag = "Ground" };
			ground.transform.position = new(i * 10, -5);
			ground.AddComponent<BoxCollider2D>().size = new(10, 1);
			ground.AddComponent<GroundMover>().speed = -2;
		}
		(looper = new GameObject("Looper")).AddComponent<BGLooper>();
		(death = new GameObject("DeathZone")).AddComponent<playerDeath>();
		new GameObject("Score").AddComponent<ScoreHandler>();
		Send("Start");
	}

	/// <summary>
	/// Iterates a copy because a handler that calls LoadLevel clears live, and changing a List
	/// during its foreach throws.
	/// </summary>
	static void Send(string method) { foreach (GameObject go in GameObject.live.ToArray()) go.SendMessage(method); }

	public static void Play(string keys) {
		foreach (char key in keys) {
			Input.key = key;
			Send("Update");
			Send("FixedUpdate");
			Send("OnGUI");
			Console.WriteLine(player.GetComponent<Rigidbody2D>().velocity);
		}
	}

	/// <summary>
	/// load must be set before LoadLevel, which calls it right after clearing live.
	/// </summary>
	static void Main() { Application.load = Build; Application.LoadLevel(0); Play(Console.In.ReadToEnd()); }
}
