/*
 * Lets the player drag a bath sponge over a pug and turns each second of contact into washing
 * progress. Clicking the object named Bath starts a drag in Update. While its trigger overlaps a
 * collider tagged pug, OnTriggerStay starts two once-per-second repeaters: handtimer for the
 * washing steps and Commontimer as a session clock. handtimer counts ticks in timer and from them
 * drives the percentage labels, bubbles, sponge and scrub sprites, pug expressions and the per-pug
 * dirt stages saved in PlayerPrefs. When either counter reaches 10, Update starts ResetAfter,
 * which a second later hides the bath UI and clears all state so the next contact starts over.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class DragObjectBath : MonoBehaviour
{
	/// <summary>
	/// True from a click on the Bath object until the mouse button is released; while it is set,
	/// Update moves target with the cursor every frame.
	/// </summary>
	private bool isMouseDrag;
	private Vector3 screenPosition;
	/// <summary>
	/// World-space gap between the object's position and the point under the cursor at the moment
	/// of the click, kept so the object does not jump to centre on the cursor.
	/// </summary>
	private Vector3 offset;
	GameObject target;
	public Camera mycamera;

	/// <summary>
	/// Washing ticks counted by handtimer; mouse-up cancels handtimer but keeps this count, so
	/// progress resumes on the next click.
	/// </summary>
	public int timer;
	/// <summary>
	/// Seconds since first contact, counted by Commontimer; mouse-up does not cancel it, so it ends
	/// the session even if washing stalls.
	/// </summary>
	public int commontimer;
	public int CountPercent;
	/// <summary>
	/// Washing progress shown in percent1, 10 per tick.
	/// </summary>
	public int CountPercent1;
	/// <summary>
	/// Set while handtimer is scheduled, so a second InvokeRepeating is not added and the method
	/// does not tick twice per second.
	/// </summary>
	public bool invokeonce = false;
	/// <summary>
	/// Set on first contact of a session and cleared only by ResetAfter, so Commontimer is started
	/// once per session.
	/// </summary>
	public bool invokeonceAgain = false;
	public UILabel percent;
	public UILabel percent1;

	/// <summary>
	/// Indexed in step with GameManager's pug sprite list for each room, so each array needs at
	/// least as many entries as the matching list.
	/// </summary>
	public UI2DSprite[] pugoutline;
	public UI2DSprite[] pugoutlineRoom2;
	public UI2DSprite pugoutline1;
	public UI2DSprite pugoutline2;
	public UISprite bathingSprite;
	public UISprite scrub;
	public GameObject firstTime;
	public AudioClip[] gameAudios;
	public AudioSource audio;
	public Animator myani;
	 /// <summary>
	 /// handtimer picks indices 0 to 7, so at least eight prefabs are needed.
	 /// </summary>
	 public GameObject [] bubbles;

	void Start()
	{
		timer = 0;
		// GetInt returns 0 for a missing key, so the hint shows on the first run and the key is
		// then set to 1.
		if (PlayerPrefs.GetInt("firstbath") == 0)
		{
			firstTime.SetActive(true);
			PlayerPrefs.SetInt("firstbath", 1);
		}

	}

	public void BathpopUpClose()
	{
		firstTime.SetActive(false);
	}

	/// <summary>
	/// Runs once per second while scheduled. Example: on the fourth tick timer is 4 and
	/// CountPercent1 is 40. The label reads 40 %, the scrub shows scrub_2 and the animator is on.
	/// heartpercent rises by 4 to 7, the sponge becomes sponge_3 and washed pugs show dirt_3.
	/// </summary>
	void handtimer()
	{
		timer++;
		CountPercent1 = CountPercent1 + 10;
		// Values above 100 are not written, so the label never shows more than 100 %.
		if (CountPercent1 <= 100)
		{
			percent1.text = CountPercent1.ToString() + " %";
		}

		// Integer Random.Range excludes its upper bound, giving 0 to 7; four bubbles spawn per
		// tick at random points with x in -0.23..0.23 and y in -0.65..-0.47.
		int rand = UnityEngine.Random.Range(0, 8);
		Instantiate(bubbles[rand], new Vector3(UnityEngine.Random.Range(-0.23f, 0.23f), UnityEngine.Random.Range(-0.65f, -0.47f), 0), Quaternion.identity);
		 int rand1 = UnityEngine.Random.Range(0, 8);
		Instantiate(bubbles[rand1], new Vector3(UnityEngine.Random.Range(-0.23f, 0.23f), UnityEngine.Random.Range(-0.65f, -0.47f), 0), Quaternion.identity);
		 int rand2 = UnityEngine.Random.Range(0, 8);
		Instantiate(bubbles[rand2], new Vector3(UnityEngine.Random.Range(-0.23f, 0.23f), UnityEngine.Random.Range(-0.65f, -0.47f), 0), Quaternion.identity);
		 int rand3 = UnityEngine.Random.Range(0, 8);
		Instantiate(bubbles[rand3], new Vector3(UnityEngine.Random.Range(-0.23f, 0.23f), UnityEngine.Random.Range(-0.65f, -0.47f), 0), Quaternion.identity);

		// Even ticks (2, 4, ... 10) are the scrub beats: they raise the saved heart value, play
		// the sound and show scrub_2; odd ticks show scrub_3.
		if (timer % 2 == 0 && timer!=0)
		{
			if (PlayerPrefs.GetInt("heartpercent") < 100)
			{
				// Adds 4 to 7 to the saved value. The check comes before the add, so one step can
				// pass 100 (97 + 6 = 103); after that nothing more is added.
				CountPercent = PlayerPrefs.GetInt("heartpercent") + UnityEngine.Random.Range(4, 8);
				percent.text = CountPercent.ToString() + " %";
				PlayerPrefs.SetInt("heartpercent", CountPercent);
			}
			audio.PlayOneShot(gameAudios[0]);
			scrub.spriteName = "scrub_2";

		}
		else
		{
			
			scrub.spriteName = "scrub_3";
		}

		if (timer % 2 == 0 && timer!=0)
		{
			myani.enabled = true;

		}
		else
		{
			myani.enabled = false;
		}

		if (timer == 2)
		{
			bathingSprite.spriteName = "sponge_2";

		}
		else if (timer == 4)
		{
			bathingSprite.spriteName = "sponge_3";

		}
		else if (timer == 6)
		{
			bathingSprite.spriteName = "sponge_4";

		}
		else if (timer == 8)
		{
			bathingSprite.spriteName = "sponge_5";

		}
		else if (timer == 10)
		{
		}


		// Expression by tick: 1–2 a random petting face numbered 1 to 4, 3 normal, 4–5 petting, 6
		// happy, 7–8 petting, anything else normal.
		if (GameManager.instance.room1.activeSelf)
		{
			if (timer == 0)
			{
				pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");

			}
			else if (timer == 1)
			{
				pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

			}
			else if (timer == 2)
			{
				pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

			}
			else if (timer == 3)
			{
				pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");

			}
			else if (timer == 4)
			{
				pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

			}
			else if (timer == 5)
			{
				pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

			}
			else if (timer == 6)
			{
				pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");

			}
			else if (timer == 7)
			{
				pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

			}
			else if (timer == 8)
			{
				pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

			}
			else
			{
				pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");

			}
		}

		// Same sequence for the second room's pug outline.
		if(GameManager.instance.room2.activeSelf)
		{
			if (timer == 0)
			{
				pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");

			}
			else if (timer == 1)
			{
				pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

			}
			else if (timer == 2)
			{
				pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

			}
			else if (timer == 3)
			{
				pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");

			}
			else if (timer == 4)
			{
				pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

			}
			else if (timer == 5)
			{
				pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

			}
			else if (timer == 6)
			{
				pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");

			}
			else if (timer == 7)
			{
				pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

			}
			else if (timer == 8)
			{
				pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

			}
			else
			{
				pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");

			}
		}

		// Pugs not marked as clicked in PlayerPrefs are hidden. Clicked pugs marked for a bath
		// step through dirt_2 to dirt_5 on ticks 2, 4, 6 and 8.
		if (GameManager.instance.room1.activeSelf)
		{
			for (int i = 0; i < GameManager.instance.pugtalogPugsSprite.Length; i++)
			{
				if (PlayerPrefs.GetInt("pugClicked" + i) == 1)
				{
					if (PlayerPrefs.GetInt("pugBath" + i) == 1)
					{
						if (timer == 2)
						{
							pugoutline[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_2");
							bathingSprite.spriteName = "sponge_2";
						}
						else if (timer == 4)
						{
							pugoutline[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_3");
							bathingSprite.spriteName = "sponge_3";
						}
						else if (timer == 6)
						{
							pugoutline[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_4");
							bathingSprite.spriteName = "sponge_4";
						}
						else if (timer == 8)
						{
							pugoutline[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_5");
							bathingSprite.spriteName = "sponge_5";
						}
						else if (timer == 10)
						{
							// At tick 10 the bath is done: the pug's bath flag and the room's bath
							// count are cleared in PlayerPrefs, and its outline is hidden.
							PlayerPrefs.SetInt("pugBath" + i, 0);
							PlayerPrefs.SetInt("bathCount", 0);
							pugoutline[i].gameObject.SetActive(false);

						}
					}
				}
				else
				{
					pugoutline[i].gameObject.SetActive(false);
				}
			}
		}

		// Room two mirrors the loop above with its own PlayerPrefs keys and outline array.
		if (GameManager.instance.room2.activeSelf)
		{
			for (int i = 0; i < GameManager.instance.pugtalogPugsSpriteRoom2.Length; i++)
			{
				if (PlayerPrefs.GetInt("pugClicked2ndRoom" + i) == 1)
				{
					if (PlayerPrefs.GetInt("pugBath2ndRoom" + i) == 1)
					{
						if (timer == 2)
						{
							pugoutlineRoom2[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_2");
							bathingSprite.spriteName = "sponge_2";
						}
						else if (timer == 4)
						{
							pugoutlineRoom2[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_3");
							bathingSprite.spriteName = "sponge_3";
						}
						else if (timer == 6)
						{
							pugoutlineRoom2[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_4");
							bathingSprite.spriteName = "sponge_4";
						}
						else if (timer == 8)
						{
							pugoutlineRoom2[i].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_5");
							bathingSprite.spriteName = "sponge_5";
						}
						else if (timer == 10)
						{
							PlayerPrefs.SetInt("pugBath2ndRoom" + i, 0);
							PlayerPrefs.SetInt("bathCount2ndRoom", 0);
							pugoutlineRoom2[i].gameObject.SetActive(false);

						}
					}
				}
				else
				{
					pugoutlineRoom2[i].gameObject.SetActive(false);
				}
			}
		}



	}

	/***********************   MetHOD for returning the object on which mouse is clicked    ***********************************/


	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		// Casts a ray from the camera through the cursor and returns the object of the first
		// collider hit, or null when nothing is hit.
		GameObject target = null;
		Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
		{
			target = hit.collider.gameObject;
		}
		return target;
	}


	void Update()
	{
		// Reset timer at once so this branch runs only one time. The close itself waits a second
		// in ResetAfter.
		if (timer >= 10)
		{

			timer = 0;
			StartCoroutine(ResetAfter(1.0f));

		}


		if (commontimer >= 10)
		{

			commontimer = 0;
			StartCoroutine(ResetAfter(1.0f));

		}



		if (Input.GetMouseButtonDown(0))
		{
			RaycastHit hitInfo;
			target = ReturnClickedObject(out hitInfo);
			if (target != null)
			{
				// Only the object named Bath can be dragged.
				if ((target.name == "Bath") && (target.name != "pug")  && (target.name != "PUG"))
				{
					isMouseDrag = true;
					screenPosition = mycamera.WorldToScreenPoint(target.transform.position);
					// Example: an object at world x 1.0 clicked where the cursor maps to x 0.8
					// gives an x offset of 0.2, so the object stays 0.2 right of the cursor while
					// dragged.
					offset = target.transform.position - mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

				}
			}

		}



		// Releasing stops the drag and the washing ticks and turns the room's pug collider back
		// on. Clearing invokeonce lets a new click during contact restart handtimer, while
		// Commontimer keeps running.
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			CancelInvoke("handtimer");
			invokeonce = false;
			if (GameManager.instance.room1.activeSelf)
			{
				GameManager.instance.player.transform.GetComponent<BoxCollider>().enabled = true;
			}
			if(GameManager.instance.room2.activeSelf)
			{
				GameManager.instance.playerRoom2.transform.GetComponent<BoxCollider>().enabled = true; 

			} 

		}


		if (isMouseDrag)
		{
			// Uses the screen depth saved at click time, so the object moves in a plane parallel
			// to the screen.
			Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 currentPosition = mycamera.ScreenToWorldPoint(currentScreenSpace) + offset; target.transform.position = currentPosition;
		}


	}

	/// <summary>
	/// Waits waitTime seconds, then returns the sponge to its rest position and hides the bath
	/// panel. It also resets the sprites, labels, colliders, expressions, both repeaters and both
	/// guards.
	/// </summary>
	IEnumerator ResetAfter(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		// Set to 0 again because handtimer can still tick during the wait.
		timer = 0;
		transform.localPosition = new Vector3(0, 25, 0);
		GameManager.instance.Bath.SetActive(false);
		bathingSprite.spriteName = "sponge_1";
		scrub.spriteName = "scrub_1";
		CountPercent1 = 0;
		percent1.text = "0 %";
		if (GameManager.instance.room1.activeSelf)
		{
			GameManager.instance.player.transform.GetComponent<BoxCollider>().enabled = true;
		}

		if(GameManager.instance.room2.activeSelf)
		{
			GameManager.instance.playerRoom2.transform.GetComponent<BoxCollider>().enabled = true;
		}
		pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
		pugoutline2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");


		CancelInvoke("handtimer");
		CancelInvoke("Commontimer");
		isMouseDrag = false;
		// Clearing both guards lets the next OnTriggerStay start a fresh session.
		invokeonce = false;
		invokeonceAgain = false;
		myani.enabled = false;
	}

	/// <summary>
	/// Called every physics step while the sponge overlaps another collider; only colliders tagged
	/// pug count.
	/// </summary>
	private void OnTriggerStay(Collider other)
	{
		if (other.tag == "pug")
		{
			// A click during contact restarts handtimer after a mouse-up has cancelled it.
			if (Input.GetMouseButtonDown(0))
			{
				if (!invokeonce)
				{
					InvokeRepeating("handtimer", 1.0f, 1.0f);
					invokeonce = true;
				}			
				if(GameManager.instance.room1.activeSelf)
				{
					// While it is disabled, the pug's collider cannot be the object that the click
					// raycast in ReturnClickedObject returns.
					GameManager.instance.player.transform.GetComponent<BoxCollider>().enabled = false;
				}
				if(GameManager.instance.room2.activeSelf)
				{
					GameManager.instance.playerRoom2.transform.GetComponent<BoxCollider>().enabled = false;				
				}
			}
			// First contact of a session starts both repeaters, each first firing after one
			// second, and plays the sound once.
			if (!invokeonceAgain)
			{
				InvokeRepeating("Commontimer", 1.0f, 1.0f);
				if (!invokeonce)
				{
					InvokeRepeating("handtimer", 1.0f, 1.0f);
					invokeonce = true;
				}
				invokeonceAgain = true;
				audio.PlayOneShot(gameAudios[0]);
				if(GameManager.instance.room1.activeSelf)
				{
					GameManager.instance.player.transform.GetComponent<BoxCollider>().enabled = false;

				}
				if(GameManager.instance.room2.activeSelf)
				{
					GameManager.instance.playerRoom2.transform.GetComponent<BoxCollider>().enabled = false;
				}
			}
		}
	}
	/// <summary>
	/// Counts once per second from first contact; Update ends the session when the count reaches
	/// 10.
	/// </summary>
	void Commontimer()
	{
		commontimer = commontimer + 1;
	}
}
