/*
 * Lets the player drag the treat1 object with the mouse and feed it to whichever of the pug or the
 * two helpers it touches. Contact starts handtimer once a second. Each tick advances the treat's
 * sprite, raises the saved "heartpercent" and, for the first three ticks, plays hearts, sound and
 * eating faces. When timer reaches 3, Update starts ResetAfter. ResetAfter hides and recentres the
 * treat, restores normal faces, stops the ticks and clears the flags for the next feeding.
 */
using System;
using System.Collections;
using UnityEngine;

public class DragObjectTreat1 : MonoBehaviour 
{
	/// <summary>
	/// The three eater flags are set by OnTriggerStay and can all be true at once; ResetAfter
	/// clears them.
	/// </summary>
	bool isMouseDrag, pugbool, helper1bool, helper2bool;
	Vector3 screenPosition,offset;
	GameObject target;

	public Camera mycamera;

	/// <summary>
	/// Bite stage used in the treat sprite name, so sprites run treat_1_1, treat_1_2 and so on, one
	/// per tick.
	/// </summary>
	int j=1;
	public int timer;
	public int CountPercent;
	public bool invokeonce;
	public UILabel percent;
	public UI2DSprite pugoutline,helper1outline,helper2pugoutline,pugoutlineRoom2;
	public GameObject hearts,firstTime;
	public AudioClip[] gameAudios;

	public AudioSource audio;

	public Animator myani;

	void Start()
	{

		timer=0;

		// The firsttreat pref makes this hint show only on the first feeding ever saved;
		// ResetAfter hides it.
		if (PlayerPrefs.GetInt ("firsttreat") == 0) {

			firstTime.SetActive(true);

			PlayerPrefs.SetInt ("firsttreat", 1);

		}
	}

	void handtimer(){

		timer += 1;
		j += 1;
		if (PlayerPrefs.GetInt ("heartpercent") < 100) {
			// The check runs before adding 0 to 19. A stored 95 can therefore become as much as
			// 114.
			CountPercent =PlayerPrefs.GetInt ("heartpercent")+ UnityEngine.Random.Range (0, 20);
			percent.text = CountPercent + " %";
			PlayerPrefs.SetInt ("heartpercent", CountPercent);
		}
		if (timer == 1) {
			Instantiate (hearts, new Vector3(UnityEngine.Random.Range(-0.23f,0.23f),UnityEngine.Random.Range(-0.65f,-0.47f),0), Quaternion.identity);

			audio.PlayOneShot(gameAudios[0]);
			myani.enabled=true;
		
		} else if (timer == 2) {
			Instantiate (hearts, new Vector3(UnityEngine.Random.Range(-0.23f,0.23f),UnityEngine.Random.Range(-0.65f,-0.47f),0), Quaternion.identity);

			audio.PlayOneShot(gameAudios[0]);
			myani.enabled=true;
		} else if (timer == 3) {
			Instantiate (hearts, new Vector3(UnityEngine.Random.Range(-0.23f,0.23f),UnityEngine.Random.Range(-0.65f,-0.47f),0), Quaternion.identity);

			audio.PlayOneShot(gameAudios[0]);
			myani.enabled=true;
		
		}else
		{

			// Once timer leaves 1 to 3, the animator is switched off.
			myani.enabled=false;
		}


		if (pugbool) {

			// Each room's outline changes only while its room object is active.
			if(GameManager.instance.room1.activeSelf)
			{

			if (timer == 1) {
				pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_1_edited");
			} else if (timer == 2) {
				pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_2_edited");
			} else if (timer == 3) {
				pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
			}
			}


			if(GameManager.instance.room2.activeSelf)
			{

				if (timer == 1) {
					pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_1_edited");
				} else if (timer == 2) {
					pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_2_edited");
				} else if (timer == 3) {
					pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
				}


			}

		}

		if (helper1bool) {
			
			if (timer == 1) {
				helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_1_edited");
			} else if (timer == 2) {
				helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_2_edited");
			} else if (timer == 3) {
				helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
			}
		}


		if (helper2bool) {


			if (timer == 1) {
				helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_1_edited");
			} else if (timer == 2) {
				helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_2_edited");
			} else if (timer == 3) {
				helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
			}
		}

	}

	/// <summary>
	/// Returns the object under the mouse, or null if the ray hits no collider.
	/// </summary>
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
	// Update is called once per frame
	void Update () {
		// Setting timer to -1 makes this branch fire once per feeding and not on every frame while
		// ResetAfter waits. It also keeps handtimer's timer==1 frame from showing again until
		// the reset.
		if (timer >= 3) {
			timer = -1;
			pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
			pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
			StartCoroutine (ResetAfter (1f));
		}
		if(Input.GetMouseButtonDown(0))
		{
			RaycastHit hit;
			target = ReturnClickedObject(out hit); 
			if (target != null) {

				// Dragging starts only when the clicked object is named "treat1".
				if(target.name == "treat1" &&  target.name != "pug" && target.name != "PUG" && target.name !="heplerpug1" && target.name != "helperpug1child" && target.name !="heplerpug2"&& target.name != "heplerpug2child") 
				{
					isMouseDrag = true;


					screenPosition = mycamera.WorldToScreenPoint(target.transform.position);


					// Storing this offset keeps the grabbed point under the cursor instead of
					// snapping the treat's centre to it. Reusing the screen z keeps the depth
					// fixed while dragging.
					offset = target.transform.position - mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

				}
			}
		}

		if(Input.GetMouseButtonUp(0))
		{
			isMouseDrag = false;

		}

		if(isMouseDrag)
		{

			Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);


			Vector3 currentPosition = mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;

			target.transform.position = currentPosition;
		}
	}

	/// <summary>
	/// After the wait, the treat goes back to its first sprite and the local origin and is
	/// deactivated. Only the eaters flagged during this feeding get their faces reset.
	/// </summary>
	IEnumerator ResetAfter(float waitTime) {
		pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
		pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
		yield return new WaitForSeconds (waitTime);
		timer = 0;
		j = 1;
		gameObject.transform.GetComponent<UISprite>().spriteName = "treat_1_1";
		gameObject.transform.localPosition= new Vector3 (0, 0, 0);
		gameObject.SetActive (false);
		if (pugbool) {
			pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
			pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
			pugbool = false;

		}

		if (helper1bool) {
			helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
			helper1bool = false;
		}

		if (helper2bool) {


			helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
			helper2bool = false;
		}

		// Stopping the repeat and clearing invokeonce lets the next contact start a fresh
		// one-second cycle.
		CancelInvoke ("handtimer");
		firstTime.SetActive(false);

		myani.enabled=false;
		invokeonce = false;
	}

	/// <summary>
	/// Runs on every physics step while overlapping, so any of the three tags keeps refreshing the
	/// sprite.
	/// </summary>
	void OnTriggerStay(Collider other)
	{
		if (other.tag == "pug") {

			commonTriggervalues ();

			pugbool = true;
		}

		if (other.tag == "helper1") {

			commonTriggervalues ();

			helper1bool = true;
		}
		if (other.tag == "helper2") {

			commonTriggervalues ();

			helper2bool = true;
		}

	}

	void commonTriggervalues(){


		// The guard keeps repeated trigger calls from stacking extra handtimer repeats.
		if (!invokeonce) {
			InvokeRepeating ("handtimer", 1f, 1f);
			invokeonce = true;
		}
		gameObject.transform.GetComponent<UISprite>().spriteName = "treat_1_" + j;
	}
}
