using UnityEngine;

public class ParentingPlayer : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	void OnCollisionEnter2D(Collision2D col)
	{
		// The touching object takes this object's parent, so it moves along with it.
		col.transform.parent = transform.parent;
	}

	void OnCollisionExit2D(Collision2D col)
	{
		col.transform.parent = null;
	}
}
