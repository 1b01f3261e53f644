/*
 * Counts Update frames and adds one point per 30 frames while the player is alive, drawing the
 * score in the top-right corner. Points lets other code read or overwrite it.
 */
using UnityEngine;

public class ScoreHandler : MonoBehaviour {

	int _score;
	int _count;

	int _bestscore;



	// Use this for initialization
	void Start () {
		
	
	}
	
	// Update is called once per frame
	private void Update () {

		_count++;

		if (playerDeath.dead == true) {
			return;
		}

		if (_count == 30) {
			_score = _score + 1;
			_count = 0;
		}
	}

	void OnGUI () {
		GUI.color = Color.white;
		GUIStyle style = GUI.skin.GetStyle("Label");
		style.alignment = TextAnchor.UpperRight;
		style.fontSize = 20;
		GUI.Label (new Rect (Screen.width - 220, 20, 200, 200), _score.ToString (), style);

	}
	public int Points{
		get{
			return _score;
		}
		set{
			_score = value;
		}
	}
}
