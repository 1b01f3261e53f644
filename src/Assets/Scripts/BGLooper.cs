/*
 * At start every Ground-tagged object gets a random height. Each collider entering this trigger
 * then jumps forward six panel widths, and ground panels also get a fresh height.
 */
using UnityEngine;

public class BGLooper : MonoBehaviour {

	// The number of background panels
	private int numBGPanels = 6;
	private float groundMax = 2.0f;
	private float groundMin = -3.54f;

	void Start() {
		GameObject[] gos = GameObject.FindGameObjectsWithTag("Ground");
		foreach (GameObject go in gos) {
			Vector2 pos = go.transform.position;
			pos.y = Random.Range(groundMin, groundMax);
			go.transform.position = pos;
		}
	}
	
	void OnTriggerEnter2D(Collider2D collider) {
		Debug.Log ("Triggered: " + collider.name);
		float widthOfBGObject = ((BoxCollider2D)collider).size.x;

		Vector2 pos = collider.transform.position;
		// For example, a size.x of 4 across six panels moves the panel 24 units along x.
		pos.x += widthOfBGObject * numBGPanels;
		if (collider.tag == "Ground") {
			pos.y = Random.Range(groundMin, groundMax);
		}

		collider.transform.position = pos;	
	}
}
