/*
 * Drags the treat2 object and feeds it to the pug or a helper it touches. The flow matches
 * DragObjectTreat1: contact starts handtimer once a second, the first three ticks show hearts,
 * sound and eating faces, and at timer 3 Update hands off to ResetAfter. Differences: each tick
 * adds 10 to 24 to "heartpercent", sprite names use treat_2_, and there is no first-time hint.
 */
using System;
using System.Collections;
using UnityEngine;

public class DragObjectTreat2 : MonoBehaviour 
{
	bool isMouseDrag, pugbool, helper1bool, helper2bool;
	Vector3 screenPosition,offset;
	GameObject target;

	public Camera mycamera;

	/// <summary>
	/// Bite stage read by commonTriggervalues for the sprite name and advanced once per tick.
	/// </summary>
	int j=1;
	public int timer;
	public int CountPercent;
	public bool invokeonce;
	public UILabel percent;
	public UI2DSprite pugoutline,helper1outline,helper2pugoutline,pugoutlineRoom2;
	public GameObject hearts;
	public AudioClip[] gameAudios;

	public AudioSource audio;

	public Animator myani;

	void Start()
	{

		timer=0;
	}

	/// <summary>
	/// Called every second by InvokeRepeating from commonTriggervalues until ResetAfter cancels it.
	/// </summary>
	void handtimer(){

		timer += 1;
		j += 1;
		if (PlayerPrefs.GetInt ("heartpercent") < 100) {
			// The int Range gives 10 to 24. The under-100 check comes before adding, so a stored
			// 99 can reach 123.
			CountPercent =PlayerPrefs.GetInt ("heartpercent")+ UnityEngine.Random.Range (10, 25);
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

			myani.enabled=false;
		}



		// The pug outline changes only in the room whose object is active; both are checked on
		// each tick.
		if (pugbool) {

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
		// Setting timer to -1 makes the finish start once, while ResetAfter waits one second.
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
			if (target != null ) {

				// Dragging starts only when the clicked object is named "treat2".
				if(target.name == "treat2" &&  target.name != "pug" && target.name != "PUG" && target.name !="heplerpug1" && target.name != "helperpug1child" && target.name !="heplerpug2"&& target.name != "heplerpug2child") 
				{
					isMouseDrag = true;


					screenPosition = mycamera.WorldToScreenPoint(target.transform.position);


					// The offset keeps the grabbed point under the cursor. The saved screen z
					// holds the treat at its starting depth.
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
	/// Shows happy faces for waitTime seconds. Then it restores the treat's first sprite and local
	/// origin and deactivates it.
	/// </summary>
	IEnumerator ResetAfter(float waitTime) {
		pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
		pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
		yield return new WaitForSeconds (waitTime);
		timer = 0;
		j = 1;
		gameObject.transform.GetComponent<UISprite>().spriteName = "treat_2_1";
		gameObject.transform.localPosition= new Vector3 (0, 0, 0);
		gameObject.SetActive (false);
		// Only eaters flagged during this feeding get normal faces back, and their flags are
		// cleared.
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
		// Cancelling the repeat and clearing invokeonce lets the next contact start a fresh cycle.
		CancelInvoke ("handtimer");

		myani.enabled=false;
		invokeonce = false;
	}

	/// <summary>
	/// OnTriggerStay fires on each physics step during contact. Every matching tag calls
	/// commonTriggervalues and sets its eater flag.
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


		// Without this guard, each trigger call would add another one-second handtimer repeat.
		if (!invokeonce) {
			InvokeRepeating ("handtimer", 1f, 1f);
			invokeonce = true;
		}
		// j rises once per tick, so the sprite steps through treat_2_1, treat_2_2 and onward.
		gameObject.transform.GetComponent<UISprite>().spriteName = "treat_2_"+j;
	}
}
