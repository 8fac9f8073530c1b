/*
 * Controls the flappy minigame's bird and keeps its score in PlayerPrefs under "minigamethree".
 * Update turns taps into upward boosts and starts play from Intro. FixedUpdate keeps the bird
 * hovering while in Intro. Trigger hits with coins add points, and floor collisions send the
 * shared GameStateManager state back to Intro. SpawnerScript reads that same state and only spawns
 * while Playing. Collecting a "coinmini3" clears its activate flag so it may place another bonus
 * coin.
 */
using UnityEngine;

public class FlappyScript : MonoBehaviour {
	public UILabel score,play,gameover;
	int scorecount;
	SpawnerScript ss;
	public AudioClip minigameAudio,minigameAudiocoin,minigameAudioOtherCoin;
	public AudioSource audio,audio1;
	FlappyYAxisTravelState flappyYAxisTravelState;
	public float RotateUpSpeed = 1.0f;
	public float RotateDownSpeed = 1.0f;
	public float VelocityPerJump = 3.0f;
	public float XSpeed = 1.0f;
	void Start()
	{
		ss=(SpawnerScript)FindObjectOfType(typeof(SpawnerScript));
	}
	// Update is called once per frame
	void Update () {
		// The label is rewritten from the stored total on every frame, so it always shows the
		// persisted score.
		score.text =PlayerPrefs.GetInt ("minigamethree").ToString();
		if (Input.GetKeyDown(KeyCode.Escape))
			Application.Quit ();
		if (GameStateManager.GameState == GameState.Intro)
		{
			if (WasTouchedOrClicked())
			{
				BoostOnYAxis ();
				
				GameStateManager.GameState = GameState.Playing;
				score.text="0";
				
			}
		}
		else if (GameStateManager.GameState == GameState.Playing)
		{
			if (WasTouchedOrClicked())
			{
				BoostOnYAxis ();
				
				audio.PlayOneShot(minigameAudio,0.25f);

			}
		}
		else if (GameStateManager.GameState == GameState.Dead)
		{
			Vector2 touchPos = Vector2.zero;
			if (Input.touchCount > 0)
				touchPos = Input.touches[0].position;
			
			if (Input.GetMouseButtonDown(0))
				touchPos = Input.mousePosition;
			
			
		}
	}
	void FixedUpdate()
	{
		if (GameStateManager.GameState == GameState.Intro)
		{
			// In Intro, once the bird falls faster than 1 unit per second, an upward force scaled
			// by mass and frame time slows it, so it bobs instead of dropping.
			if(GetComponent<Rigidbody2D>().velocity.y < -1)
				GetComponent<Rigidbody2D>().AddForce(new Vector2(0, GetComponent<Rigidbody2D>().mass * 5500 * Time.deltaTime));
		}
		else if (GameStateManager.GameState == GameState.Playing || GameStateManager.GameState == GameState.Dead)
		{
			FixFlappyRotation ();
		}
		
	}
	bool WasTouchedOrClicked()
	{
		// This accepts a Jump release, a mouse press while no touch is active, or the end of the
		// first touch.
		if (Input.GetButtonUp("Jump") || (Input.touchCount == 0 && Input.GetMouseButtonDown(0)) || (Input.touchCount > 0 && Input.touches[0].phase == TouchPhase.Ended))
			return true;
		
		return false;
	}
	void BoostOnYAxis()
	{
		// Velocity is replaced, not added to, so every boost gives the same upward speed however
		// fast the bird was falling. The low gravity scale keeps the descent slow afterwards.
		GetComponent<Rigidbody2D>().velocity = new Vector2(0, VelocityPerJump);
		GetComponent<Rigidbody2D>().gravityScale=0.1f;
		play.gameObject.SetActive (false);
	}
	void FixFlappyRotation()
	{
		if (GetComponent<Rigidbody2D>().velocity.y > 0)
		{
			
			flappyYAxisTravelState = FlappyYAxisTravelState.GoingUp;
		}
		else
		{
			
			flappyYAxisTravelState = FlappyYAxisTravelState.GoingDown;
		}
		
		float zRot = 0;
		
		switch (flappyYAxisTravelState)
		{
		case FlappyYAxisTravelState.GoingUp:
			zRot = 6 * RotateUpSpeed;
			break;
		case FlappyYAxisTravelState.GoingDown:
			zRot = -3 * RotateDownSpeed;
			break;
		}
	}
	void OnTriggerEnter2D(Collider2D col)
	{
		
		if (GameStateManager.GameState == GameState.Playing){

		
			if ( col.gameObject.tag == "coin"){
				// Each pickup reads the stored total, adds to it and writes it back: 1 for "coin"
				// and 20 for "coinmini3".
				scorecount = PlayerPrefs.GetInt ("minigamethree") + 1;
				PlayerPrefs.SetInt ("minigamethree", scorecount);
				audio1.PlayOneShot(minigameAudioOtherCoin);
				Destroy (col.gameObject);
			}
		
				
				if ( col.gameObject.tag == "coinmini3"){
				scorecount = PlayerPrefs.GetInt ("minigamethree") + 20;
				PlayerPrefs.SetInt ("minigamethree", scorecount);
				audio1.PlayOneShot(minigameAudiocoin);
					Destroy (col.gameObject);
					// Clearing the flag lets SpawnerScript place another bonus coin at a later
					// spawn whose total is a multiple of 13.
					ss.activate =false;
				}
			}
	}
	void OnCollisionEnter2D(Collision2D col)
	{
		
		if (GameStateManager.GameState == GameState.Playing && col.gameObject.tag == "Floor")
		{

			FlappyDies ();
		}
		
	}
	void FlappyDies()
	{
		// A floor hit returns to Intro and shows the play label again. The PlayerPrefs score is
		// kept.
		GameStateManager.GameState = GameState.Intro;
		play.gameObject.SetActive (true);
	}
	private enum FlappyYAxisTravelState
	{
		GoingUp,
		GoingDown
	}

}
