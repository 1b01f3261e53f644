/*
 * Any collider entering this trigger sets the shared static dead flag.
 */
using UnityEngine;

public class playerDeath : MonoBehaviour {

	public static bool dead = false;

	void OnTriggerEnter2D(Collider2D collider) {
		Debug.Log ("Triggered: " + collider.name);
			dead = true;
	}
}
