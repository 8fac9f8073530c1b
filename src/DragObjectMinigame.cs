using UnityEngine;
using System.Collections;

public class DragObjectMinigame : MonoBehaviour {
	bool isMouseDrag;
	bool oncespawn;
	//position of the object on the screen
	Vector3 screenPosition;
	//offset between the object and the mouse position
	Vector3 offset;
	//store the reference of the target
	GameObject target;
	public Camera mycamera;
	public UILabel score;
	public AudioClip[] minigameAudios;
	public AudioSource audio;
	public UI2DSprite pugoutline;
	private int count;
	public GameObject myobjectpos;
	public GameObject activatepos;
	public GameObject food;

	void Start(){
		score.text = "0";
	}
	//this function returns the clicked gameObject
	GameObject ReturnClickedObject(out RaycastHit hit){
		//create a ray
		GameObject target = null;
		Ray ray = mycamera.ScreenPointToRay (Input.mousePosition);
		// Multiplying the direction does not limit range; Raycast uses its default maximum
		// distance.
		if(Physics.Raycast(ray.origin, ray.direction*10, out hit)) {
			target = hit.collider.gameObject;
		}
		return target;
	}	

	void Update(){
		//check if we are hover above an object and left mouse button is clicked, store the reference
		if(Input.GetMouseButtonDown(0)){
			RaycastHit hit;			
			target = ReturnClickedObject(out hit);
			Debug.Log (target);
			if(target != null)
			{
				// Only the object named "minigame" can be dragged; the pug-name checks never
				// change the result once the name equals "minigame".
				if (target.name == "minigame" && target.name !="pug" && target.name !="PUG") {
					isMouseDrag = true;
					//Convert world position to screen position.
					screenPosition = mycamera.WorldToScreenPoint(target.transform.position);
					// Fixed screen Y of 250 holds the dragged object on one horizontal line, so
					// only the mouse X moves it.
					offset = target.transform.position - mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, 250, screenPosition.z));
				}
			}
		}

		//check if the drag is complete and we have to drop the object (left mouse button is released).
		if(Input.GetMouseButtonUp (0)){
			isMouseDrag = false;
		}
		//If we are in dragging mode, keep updating the target's position.
		if(isMouseDrag){
				/* track mouse position. */			
				Vector3 curScreenPosition = new Vector3(Input.mousePosition.x, 250, screenPosition.z);
				/* convert screen position to world position with offset changes. */
				Vector3 currentPosition = mycamera.ScreenToWorldPoint(curScreenPosition) + offset;
				/* It will update target gameobject's current postion. */
				target.transform.position = currentPosition;
		}

	}

	void OnTriggerEnter(Collider other) { 
		if (other.gameObject.name == "Coin(Clone)") {
			// A coin adds 20 and food adds 1 to the saved total, so the score carries over between
			// sessions.
			count = PlayerPrefs.GetInt ("minigameone") + 20;
			score.text = count.ToString ();
			PlayerPrefs.SetInt ("minigameone", count);
			audio.PlayOneShot (minigameAudios[0],1f);
		} else if (other.gameObject.name == "dog_cookie(Clone)" || other.gameObject.name == "icecream(Clone)" || other.gameObject.name == "steak(Clone)" || other.gameObject.name == "sushi(Clone)" || other.gameObject.name == "taco(Clone)") {
			count = PlayerPrefs.GetInt ("minigameone") + 1;
			score.text = count.ToString ();
			PlayerPrefs.SetInt ("minigameone", count);
			audio.PlayOneShot (minigameAudios[1],0.5f);
			// Food clears oncespawn, so the bonus spawn can run again at the next multiple of 13.
			oncespawn = false;
		}
		StartCoroutine (resetPugExp(1.0f));
		pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");

		// Bonus spawn at each positive multiple of 13, for example 13 or 26. A coin catch leaves
		// oncespawn unchanged, so landing on 26 via a coin spawns only if food cleared the flag
		// before.
		if (count % 13 == 0 && count > 0 && !oncespawn) {
			GameObject obj = Instantiate (food, activatepos.transform.position, Quaternion.identity);
			obj.transform.parent = myobjectpos.transform;
			obj.transform.localScale = new Vector3 (1f, 1f, 1f); 
			// Local X is random in -330..299 (the int Range excludes its upper bound) and Y is
			// 610, the top of the play area.
			obj.transform.localPosition = new Vector3 (Random.Range (-330, 300), 610, 0);
			oncespawn = true;
		}
	}
	IEnumerator resetPugExp(float waitTime){
		yield return new WaitForSeconds (waitTime);
		pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
	}
}
