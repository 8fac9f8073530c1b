/*
 * Runs the shooting minigame, with its score kept in PlayerPrefs under "minigametwo". Each click
 * with ammo left spends one of five bullets and raycasts from mycamera up to 20 units. A hit on
 * cake, donut, jelly, pie or watermelon swaps the sprite, disables the collider, fades the object
 * and destroys it after 3 seconds, and adds 1 point. A "coin" hit adds 20 and spawns a coin
 * effect. When the total reaches a multiple of 13 after at least one hit, Update spawns one food
 * bonus. Hidden bullet icons are restored only by ReloadBullets.
 */
using UnityEngine;

public class TotalCount : MonoBehaviour {
	public UILabel countlabel;
	public Camera mycamera;
	public GameObject[] bullets;
	int bulletcount;
	bool activate,firstActivate;
	public AudioClip[] minigameAudios;
	public AudioClip[] minigameAudiosGun;
	public AudioSource audio,audio1;

	public Transform mytransform;
	public GameObject myobjectpos;
	public GameObject activatepos;
	public GameObject food;
	public GameObject coineffect;
	void Start()
	{
		// Five matches the bullets icons at indices 0 to 4.
		bulletcount=5;
	}
	/// <summary>
	/// Refills to five bullets, plays reload and shot clips from minigameAudiosGun, and shows all
	/// five icons again. bullets needs at least five entries.
	/// </summary>
	public void ReloadBullets()
	{
		bulletcount=5;
		audio1.PlayOneShot(minigameAudiosGun[2]);
		audio1.PlayOneShot(minigameAudiosGun[1],0);
		for(int i=0;i<5;i++)
		{
			bullets[i].SetActive(true);
		}
	}
	// Update is called once per frame
	void Update () {
		countlabel.text =PlayerPrefs.GetInt ("minigametwo").ToString();

		// firstActivate stops a bonus from spawning before any hit this session, even when the
		// stored total is already 0 or 26. activate keeps one bonus at a time until a "coin" hit
		// clears it. Example: a cake hit taking 12 to 13 spawns one bonus.
		if (((PlayerPrefs.GetInt ("minigametwo") % 13) == 0) && (activate == false)&&(firstActivate==true)) {
			var clone = (GameObject)Instantiate (food, activatepos.transform.position, Quaternion.identity);
			clone.transform.parent = myobjectpos.transform;
			clone.transform.localScale = new Vector3 (1, 1, 1);
			clone.transform.localPosition = new Vector3 (Random.Range (-330, 300), Random.Range (-257, 302), 0);
			// Remembers where the bonus was placed, so a later coin hit puts its effect there.
			mytransform = clone.transform;
			mytransform.localPosition = clone.transform.localPosition;
			activate = true;
		}
	
		// A bullet is spent on every click with ammo, whether the ray hits or misses.
		if(Input.GetMouseButtonDown(0) && bulletcount<=5 && bulletcount>0)
		{
			// Get the point that was clicked
			Ray _mousePos = mycamera.ScreenPointToRay(Input.mousePosition);
			bulletcount--;
			RaycastHit _hit;
			// This is a 3D raycast, so targets are found through their BoxCollider components, the
			// same colliders the branches below disable.
			if(Physics.Raycast(_mousePos, out _hit, 20))
			{
				audio1.PlayOneShot(minigameAudiosGun[1],0.5f);
				// Each tag branch sets its own "_2" sprite, size and sound. minigameAudios is
				// indexed pie 0, watermelon 1, jelly 2, donut 3, cake 4, coin 5, so it needs six
				// clips.
				if(_hit.transform.tag == "cake")
				{
					// The 3-second destroy covers the 1-second delay plus the 2-second fade used
					// for cake. The other tags use no delay and finish fading at 2 seconds.
					Destroy (_hit.transform.gameObject,3);
					_hit.transform.gameObject.GetComponent<UISprite>().spriteName="cake_2";
					_hit.transform.gameObject.GetComponent<UISprite>().width=150;
					_hit.transform.gameObject.GetComponent<UISprite>().height=147;
					// Turning off the collider stops later rays from hitting and scoring the same
					// target while it fades.
					_hit.transform.gameObject.GetComponent<BoxCollider>().enabled=false;
					// The hit object fades out after a one-second delay.
					_hit.transform.gameObject.AddComponent<TweenAlpha>();
					_hit.transform.gameObject.GetComponent<TweenAlpha>().from=0.99f;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().to=0;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().duration=2;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().delay=1;
					int foodcon = PlayerPrefs.GetInt ("minigametwo") + 1;
					PlayerPrefs.SetInt ("minigametwo", foodcon);
					audio.PlayOneShot(minigameAudios[4]);
					firstActivate=true;
				}
				if(_hit.transform.tag == "donut")
				{
					Destroy (_hit.transform.gameObject,3);
					_hit.transform.gameObject.GetComponent<UISprite>().spriteName="donut_2";
					_hit.transform.gameObject.GetComponent<UISprite>().width=150;
					_hit.transform.gameObject.GetComponent<UISprite>().height=150;
					_hit.transform.gameObject.GetComponent<BoxCollider>().enabled=false;
					_hit.transform.gameObject.AddComponent<TweenAlpha>();
					_hit.transform.gameObject.GetComponent<TweenAlpha>().from=0.99f;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().to=0;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().duration=2;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().delay=0;
					int foodcon = PlayerPrefs.GetInt ("minigametwo") + 1;
					PlayerPrefs.SetInt ("minigametwo", foodcon);
					audio.PlayOneShot(minigameAudios[3]);
					firstActivate=true;

				}
				if(_hit.transform.tag == "jelly")
				{
					Destroy (_hit.transform.gameObject,3);
					_hit.transform.gameObject.GetComponent<UISprite>().spriteName="jelly_2";
					_hit.transform.gameObject.GetComponent<UISprite>().width=175;
					_hit.transform.gameObject.GetComponent<UISprite>().height=150;
					_hit.transform.gameObject.GetComponent<BoxCollider>().enabled=false;
					_hit.transform.gameObject.AddComponent<TweenAlpha>();
					_hit.transform.gameObject.GetComponent<TweenAlpha>().from=0.99f;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().to=0;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().duration=2;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().delay=0;
					int foodcon = PlayerPrefs.GetInt ("minigametwo") + 1;
					PlayerPrefs.SetInt ("minigametwo", foodcon);
					audio.PlayOneShot(minigameAudios[2]);
					firstActivate=true;

				}
				if(_hit.transform.tag == "pie")
				{
					Destroy (_hit.transform.gameObject,3);
					_hit.transform.gameObject.GetComponent<UISprite>().spriteName="pie_2";
					_hit.transform.gameObject.GetComponent<UISprite>().width=150;
					_hit.transform.gameObject.GetComponent<UISprite>().height=135;
					_hit.transform.gameObject.GetComponent<BoxCollider>().enabled=false;
					_hit.transform.gameObject.AddComponent<TweenAlpha>();
					_hit.transform.gameObject.GetComponent<TweenAlpha>().from=0.99f;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().to=0;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().duration=2;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().delay=0;
					int foodcon = PlayerPrefs.GetInt ("minigametwo") + 1;
					PlayerPrefs.SetInt ("minigametwo", foodcon);
					audio.PlayOneShot(minigameAudios[0]);
					firstActivate=true;

				}
				if(_hit.transform.tag == "watermelon")
				{
					Destroy (_hit.transform.gameObject,3);
					_hit.transform.gameObject.GetComponent<UISprite>().spriteName="watermelon_2";
					_hit.transform.gameObject.GetComponent<UISprite>().width=160;
					_hit.transform.gameObject.GetComponent<UISprite>().height=152;
					_hit.transform.gameObject.GetComponent<BoxCollider>().enabled=false;
					_hit.transform.gameObject.AddComponent<TweenAlpha>();
					_hit.transform.gameObject.GetComponent<TweenAlpha>().from=0.99f;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().to=0;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().duration=2;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().delay=0;
					int foodcon = PlayerPrefs.GetInt ("minigametwo") + 1;
					PlayerPrefs.SetInt ("minigametwo", foodcon);
					audio.PlayOneShot(minigameAudios[1]);
					firstActivate=true;

				}
				if(_hit.transform.tag == "coin")
				{
					Destroy (_hit.transform.gameObject,3);
					_hit.transform.gameObject.GetComponent<BoxCollider>().enabled=false;
					_hit.transform.gameObject.AddComponent<TweenAlpha>();
					_hit.transform.gameObject.GetComponent<TweenAlpha>().from=0.99f;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().to=0;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().duration=2;
					_hit.transform.gameObject.GetComponent<TweenAlpha>().delay=0;

					// A coin adds 20 and clears activate so a later multiple of 13 can spawn
					// another bonus. For example, 13 becomes 33, which is not a multiple of 13, so
					// nothing spawns at once.
					int foodcon = PlayerPrefs.GetInt ("minigametwo") + 20;
					PlayerPrefs.SetInt ("minigametwo", foodcon);
					audio.PlayOneShot(minigameAudios[5]);
					firstActivate=true;
					activate=false;

					var clone = (GameObject)Instantiate (coineffect, activatepos.transform.position, Quaternion.identity);
					clone.transform.parent = myobjectpos.transform;
					// The effect is scaled to 35 on each axis and placed at the remembered bonus
					// position.
					clone.transform.localScale = new Vector3 (35,35 , 35);
					clone.transform.localPosition = mytransform.localPosition;
				}
			}
			else
			{
				// A miss still plays the shot sound at half volume.
				audio1.PlayOneShot(minigameAudiosGun[1],0.5f);
			}

		}
		else if(Input.GetMouseButtonDown(0) && bulletcount==0)
		{
			// Clicking with no bullets left plays minigameAudiosGun[0] instead of firing.
			audio1.PlayOneShot(minigameAudiosGun[0]);
		}


		// Only the icon whose index equals the remaining count is hidden each frame. Because the
		// count drops one per click, the higher icons are already hidden.
		if (bulletcount == 4) {
			bullets [4].SetActive (false);
		} else if (bulletcount == 3) {
			bullets [3].SetActive (false);
		}
		else if (bulletcount == 2) {
			bullets [2].SetActive (false);
		}
		else if (bulletcount == 1) {
			bullets [1].SetActive (false);
		}
		else if (bulletcount == 0) {
			bullets [0].SetActive (false);
		}


	}

}
