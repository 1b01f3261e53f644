/*
 * Drives the player from horizontal input and a Space jump, and turns it by y rotation to face the
 * way it moves. A line cast between two marker transforms against the ground layer re-arms
 * jumping. While the shared dead flag is set, it counts frames down and then reloads the current
 * level.
 */
using UnityEngine;

public class Player : MonoBehaviour 
{
	private Rigidbody2D _myRigidbody;
	private Animator _anim;
	private bool _canJump;
	private bool _facingRight = true;
	public float speed;

	public Transform startPos;
	public Transform endPos;

	public LayerMask groundLayer;
	public static int deathCooldown = 120;

	// Use this for initialization

	void Start () 
	{
		_myRigidbody = rigidbody2D;
		_anim = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (playerDeath.dead == true) {
			deathCooldown--;
			// At 120 frames and 60 frames per second, the reload comes after about two seconds.
			if (deathCooldown <= 0) {
				playerDeath.dead = false;
				Application.LoadLevel(Application.loadedLevel);
				deathCooldown = 120;
			}

		}
		else {
			float mixedInput = Input.GetAxisRaw ("Horizontal");
			_anim.SetFloat("Speed", Mathf.Abs(mixedInput));
			_myRigidbody.velocity = new Vector2 (mixedInput * speed, _myRigidbody.velocity.y);
			if (_facingRight == true && mixedInput < 0) {
				_facingRight = false;
				transform.rotation = Quaternion.Euler(transform.rotation.x, 180, transform.rotation.z);
			}
			else if (_facingRight == false && mixedInput > 0) {
				_facingRight = true;
				transform.rotation = Quaternion.Euler(transform.rotation.x, 0, transform.rotation.z);
			}

			if (Input.GetKeyDown (KeyCode.Space) && _canJump == true) {
				_anim.SetBool ("Jump", true);
				_myRigidbody.velocity = new Vector2 (_myRigidbody.velocity.x, 15);
				_canJump = false;
				// Returning skips the ground check this frame, so the cast cannot re-arm the jump
				// at once while the player still touches the ground.
				return;
			}

			Debug.DrawLine (startPos.position, endPos.position);
			RaycastHit2D isGroundCollision = Physics2D.Linecast (startPos.position, endPos.position, groundLayer.value);
			if (isGroundCollision.collider != null) {
				_canJump = true;
				_anim.SetBool ("Jump", false);
			}
		}
	}
}
