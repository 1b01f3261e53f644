/*
 * xUnit tests drive the level key by key through Scene.Play and check transforms and console text.
 * xUnit builds a new instance per test, so each test gets a freshly loaded level 0 and output
 * captured in a writer whose NewLine is a space.
 */
using UnityEngine;
using Xunit;
using static Scene;

public class JobTests {
	System.IO.StringWriter screen = new() { NewLine = " " };

	public JobTests() { System.Console.SetOut(screen); Application.load = Build; Application.LoadLevel(0); }

	[Fact]
	public void PlayerControl() {
		// Layer 0 takes the platform out of the player's groundLayer mask, bit 8.
		platform.layer = 0;
		Play("a ");
		Assert.Equal(180, player.transform.rotation.y);
		platform.layer = 8;
		Play("d ");
		Assert.Equal(0, player.transform.rotation.y);
		player.GetComponent<Rigidbody2D>().velocity = new();
		Play(" ");
		Assert.Equal("0 (-5, 0) 0 (0, 0) 0 (5, 0) 0 (0, 15) 0 (0, 0) ", screen.ToString());
	}

	[Fact]
	public void DeathAndRestart() {
		GameObject dead = player;
		death.SendMessage("OnTriggerEnter2D", dead.AddComponent<Collider2D>());
		Play(new string('d', 119));
		Assert.EndsWith(" 0 (0, 0) ", screen.ToString());
		Assert.Equal(50, ground.transform.position.x);
		Play("d");
		Assert.False(playerDeath.dead);
		Assert.NotSame(dead, player);
	}

	[Fact]
	public void Score() {
		Play(new string('x', 30));
		Assert.EndsWith("0 (0, 0) 1 (0, 0) ", screen.ToString());
	}

	[Fact]
	public void EndlessGround() {
		Transform panel = ground.transform;
		Assert.InRange(panel.position.y, -3.54f, 2f);
		Play("x");
		panel.position.y = 9;
		looper.SendMessage("OnTriggerEnter2D", ground.GetComponent<Collider2D>());
		// The expected x is 110 less one frame at speed -2 times the stub's deltaTime of 0.02,
		// that is 0.04.
		Assert.Equal(110 - 0.04f, panel.position.x, 4);
		Assert.InRange(panel.position.y, -3.54f, 2f);
	}

	[Fact]
	public void MovingPlatform() {
		Collision2D landing = new() { transform = player.transform };
		platform.SendMessage("OnCollisionEnter2D", landing);
		Assert.Equal("Lift", landing.transform.parent.name);
		platform.SendMessage("OnCollisionExit2D", landing);
		Assert.Null(landing.transform.parent);
	}
}
