/*
 * Runs the same drag-and-wash sequence for a single helper pug. Dragging the object named Bath
 * onto a collider tagged helper1 starts handtimer and Commontimer, each repeating every second.
 * handtimer advances progress, heart percent, sprites, and the pug's expression and dirt stage by
 * tick count, with no bubbles and a sound on every tick. When either counter hits 10, Update
 * starts ResetAfter, which after one second hides the helper bath panel and clears all state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class DragObjectBathHelper1 : MonoBehaviour
{
	private bool isMouseDrag;
	private Vector3 screenPosition;
	private Vector3 offset;
	GameObject target;
	public Camera mycamera;

	/// <summary>
	/// Washing ticks; mouse-up cancels only the repeater, so the count is kept.
	/// </summary>
	public int timer;
	public int commontimer;
	public int CountPercent;
	public int CountPercent1;
	public bool invokeonce = false;
	public bool invokeonceAgain = false;
	public UILabel percent;
	public UILabel percent1;

	/// <summary>
	/// Dirt outline of the helper pug, hidden once washing ends.
	/// </summary>
	public UI2DSprite pugoutline;
	public UI2DSprite pugoutline1;
	public UISprite bathingSprite;
	public UISprite scrub;
	public GameObject firstTime;

	public Animator myani;
	public AudioClip[] gameAudios;
	public AudioSource audio;

	void Start()
	{
		timer = 0;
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
	/// Each tick plays the sound, and even ticks play it a second time. Example: tick 6 gives 60 %,
	/// scrub_2, sponge_4, dirt_4 and the happy face.
	/// </summary>
	void handtimer()
	{
		timer++;
		CountPercent1 = CountPercent1 + 10;
		if (CountPercent1 <= 100)
		{
			percent1.text = CountPercent1.ToString() + " %";
		}
		audio.PlayOneShot(gameAudios[0]);
		if (timer % 2 == 0 && timer != 0)
		{
			// Adds 4 to 7 while the saved value is below 100, so it can end as high as 99 + 7 =
			// 106.
			if (PlayerPrefs.GetInt("heartpercent") < 100)
			{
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

		if (timer % 2 == 0 && timer != 0)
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


		// Same expression order as the room pugs: 1–2 petting, 3 normal, 4–5 petting, 6 happy, 7–8
		// petting, otherwise normal.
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

		if (timer == 2)
		{
			pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_2");
			bathingSprite.spriteName = "sponge_2";
		}
		else if (timer == 4)
		{
			pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_3");
			bathingSprite.spriteName = "sponge_3";
		}
		else if (timer == 6)
		{
			pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_4");
			bathingSprite.spriteName = "sponge_4";
		}
		else if (timer == 8)
		{
			pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_5");
			bathingSprite.spriteName = "sponge_5";
		}
		else if (timer == 10)
		{
			// At tick 10 the helper's bath flag and bath count are cleared in PlayerPrefs.
			PlayerPrefs.SetInt("pugBathhelper1", 0);
			PlayerPrefs.SetInt("helper1bathCount", 0);

		}
	}

	/***********************   MetHOD for returning the object on which mouse is clicked    ***********************************/


	GameObject ReturnClickedObject(out RaycastHit hit)
	{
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
		// Hides the dirt outline at once; the rest of the reset waits one second in ResetAfter.
		if (timer >= 10)
		{

			timer = 0;
			pugoutline.gameObject.SetActive(false);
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
				// Only the object named Bath starts a drag.
				if ((target.name == "Bath") && (target.name != "heplerpug1") && (target.name != "helperpug1child"))
				{
					isMouseDrag = true;
					screenPosition = mycamera.WorldToScreenPoint(target.transform.position);
					offset = target.transform.position - mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

				}
			}

		}



		// Releasing stops the washing ticks and restores the helper's collider; the session clock
		// keeps running.
		if (Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;
			CancelInvoke("handtimer");
			invokeonce = false;
			GameManager.instance.helper1child.transform.GetComponent<BoxCollider>().enabled = true;
		}


		if (isMouseDrag)
		{
			Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
			Vector3 currentPosition = mycamera.ScreenToWorldPoint(currentScreenSpace) + offset; target.transform.position = currentPosition;
		}


	}

	IEnumerator ResetAfter(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		timer = 0;
		// Rest position of the sponge in the helper panel.
		transform.localPosition = new Vector3(0, 30, 0);
		GameManager.instance.helper1Bath.SetActive(false);
		bathingSprite.spriteName = "sponge_1";
		scrub.spriteName = "scrub_1";
		CountPercent1 = 0;
		percent1.text = "0 %";
		pugoutline.gameObject.SetActive(false);
		GameManager.instance.helper1child.transform.GetComponent<BoxCollider>().enabled = true;
		pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");



		CancelInvoke("handtimer");
		CancelInvoke("Commontimer");
		isMouseDrag = false;
		invokeonce = false;
		invokeonceAgain = false;
		myani.enabled = false;
	}

	/// <summary>
	/// Called each physics step during an overlap and reacts only to the helper1 tag. It disables
	/// the helper's collider so that collider cannot be what the click raycast returns.
	/// </summary>
	private void OnTriggerStay(Collider other)
	{
		if (other.tag == "helper1")
		{
			if (Input.GetMouseButtonDown(0))
			{
				if (!invokeonce)
				{
					InvokeRepeating("handtimer", 1.0f, 1.0f);
					invokeonce = true;
				}			
				GameManager.instance.helper1child.transform.GetComponent<BoxCollider>().enabled = false;
				
			}
			// Starts the session clock once per ResetAfter cycle, along with handtimer if it is
			// not already running.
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
				GameManager.instance.helper1child.transform.GetComponent<BoxCollider>().enabled = false;
				
			}
		}
	}

	/// <summary>
	/// Session clock in seconds since first contact; Update resets the bath when it reaches 10.
	/// </summary>
	void Commontimer()
	{
		commontimer = commontimer + 1;
	}
}
