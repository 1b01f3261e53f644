/*
 * Moves this object along x at speed units per second each physics step, while the player is
 * alive.
 */
using UnityEngine;

public class GroundMover : MonoBehaviour {
	
	public float speed;

	// Use this for initialization
	void Start () {
		
	}
	
	void FixedUpdate () {
		if (playerDeath.dead == true) {
			return;
		}
		Vector2 pos = transform.position;
		pos.x += speed * Time.deltaTime;
		transform.position = pos;
	}
}
