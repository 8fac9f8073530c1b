/*
 * Makes a treat draggable with the mouse and, while it touches a collider tagged pug, helper1 or
 * helper2, runs a once-per-second tick that spawns hearts, plays a clip, raises a stored heart
 * percentage and animates eating faces. OnTriggerStay schedules the tick through
 * commonTriggervalues, and handtimer advances timer and j. Update starts ResetAfter once timer
 * reaches 3. ResetAfter restores faces, clears flags, cancels the tick and hides the treat.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class DragObjectTreat4 : MonoBehaviour
{
    /// <summary>
    /// True from a press on the object named treat4 until the mouse button goes up; while it is
    /// true, Update repositions target each frame.
    /// </summary>
    bool isMouseDrag;
    /// <summary>
    /// Marks that a pug-tagged collider touched this treat, so handtimer animates that face;
    /// ResetAfter clears it together with the two helper flags.
    /// </summary>
    private bool pugbool;
    private bool helper1bool;
    private bool helper2bool;
    Vector3 screenPosition;
    public GameObject hearts;
    /// <summary>
    /// Sprite frame number: 1 at rest, one higher per tick, and reset to 1 by ResetAfter, giving
    /// treat_4_1, then treat_4_2, and so on during contact.
    /// </summary>
    int j = 1;
    Vector3 offset;
    GameObject target;
    public Camera mycamera;
    /// <summary>
    /// Counts ticks in a feeding: 0 when idle, 1 to 3 as ticks arrive, and -1 while ResetAfter is
    /// pending.
    /// </summary>
    public int timer;
    public int CountPercent = 0;
    public AudioClip[] gameAudios;
    public AudioSource audio;
    public Animator myani;
    /// <summary>
    /// Ensures that only one InvokeRepeating of handtimer exists per feeding.
    /// </summary>
    public bool invokeonce = false;
    public UILabel percent;
    public UI2DSprite pugoutline;
    public UI2DSprite helper1outline;
    public UI2DSprite helper2pugoutline;
    public UI2DSprite pugoutlineRoom2;

    void Start()
    {
        timer = 0;
    }
    /// <summary>
    /// If the stored heartpercent is below 100, adds a random int from 0 to 19 and saves it; 90
    /// plus 15 stores 105, and later ticks skip the increase. Ticks 1 to 3 spawn a heart, play
    /// gameAudios[0] and enable the animator, and any other tick value disables the animator.
    /// </summary>
    private void handtimer()
    {
        timer += 1;
        j += 1;
        if (PlayerPrefs.GetInt("heartpercent") < 100)
        {
            CountPercent = PlayerPrefs.GetInt("heartpercent") + Random.Range(0, 20);
            percent.text = CountPercent + " %";
            PlayerPrefs.SetInt("heartpercent", CountPercent);
        }
        if (timer == 1)
        {
            Instantiate(hearts, new Vector3(Random.Range(-0.23f, 0.23f), Random.Range(-0.65f, -0.47f), 0), Quaternion.identity);
            audio.PlayOneShot(gameAudios[0]);
            myani.enabled = true;
        }
        else if (timer == 2)
        {
            Instantiate(hearts, new Vector3(Random.Range(-0.23f, 0.23f), Random.Range(-0.65f, -0.47f), 0), Quaternion.identity);
            audio.PlayOneShot(gameAudios[0]);
            myani.enabled = true;
        }
        else if (timer == 3)
        {
            Instantiate(hearts, new Vector3(Random.Range(-0.23f, 0.23f), Random.Range(-0.65f, -0.47f), 0), Quaternion.identity);
            audio.PlayOneShot(gameAudios[0]);
            myani.enabled = true;
        }
        else
        {
            myani.enabled = false;
        }
        // Only flagged colliders change faces: eating frames on ticks 1 and 2, normal on tick 3,
        // with the pug outline picked by whichever room GameManager reports as active.
        if (pugbool)
        {
            if (GameManager.instance.room1.activeSelf)
            {
                if (timer == 1)
                    pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_1_edited");
                if (timer == 2)
                    pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_2_edited");
                if (timer == 3)
                    pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            }
            if (GameManager.instance.room2.activeSelf)
            {
                if (timer == 1)
                    pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_1_edited");
                if (timer == 2)
                    pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_2_edited");
                if (timer == 3)
                    pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            }
        }
        if (helper1bool)
        {
            if (timer == 1)
                helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_1_edited");
            if (timer == 2)
                helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_2_edited");
            if (timer == 3)
                helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        }
        if (helper2bool)
        {
            if (timer == 1)
                helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_1_edited");
            if (timer == 2)
                helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/Eating/eating_2_edited");
            if (timer == 3)
                helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        }
    }

    /// <summary>
    /// Casts a ray from mycamera through the cursor and returns the GameObject of the first
    /// collider hit, or null on a miss.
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
    void Update()
    {
        // Setting timer to -1 makes this run once per feeding; the happy face it sets replaces the
        // normal face from tick 3.
        if (timer >= 3)
        {
            timer = -1;
            pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
            pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
            StartCoroutine(ResetAfter(1f));
        }
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hitInfo;
            target = ReturnClickedObject(out hitInfo);

            // Only an object named treat4 can begin a drag, and it is located by name through the
            // raycast.
            if (target != null && target.name == "treat4" && target.name != "pug" && target.name != "PUG" && target.name != "heplerpug1" && target.name != "helperpug1child" && target.name != "heplerpug2" && target.name != "heplerpug2child")
            {
                isMouseDrag = true;

                screenPosition = mycamera.WorldToScreenPoint(target.transform.position);
                // The offset between the object and the cursor's world point at the same depth
                // keeps the grab point under the cursor; at (2, 1, 5) with the cursor at (2.5, 1,
                // 5), offset is (-0.5, 0, 0).
                offset = target.transform.position - mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));

            }
        }

        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
        }
        if (isMouseDrag)
        {
            Vector3 currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 currentPosition = mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;

            target.transform.position = currentPosition;
        }
    }
    /// <summary>
    /// Waits waitTime seconds, then resets the sprite to treat_4_1 and the position to the local
    /// origin, hides the treat, restores normal faces for the flagged colliders, cancels handtimer
    /// and clears invokeonce so that a later contact can start again.
    /// </summary>
    IEnumerator ResetAfter(float waitTime)
    {
        pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
        pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
        yield return new WaitForSeconds(waitTime);
        timer = 0;
        j = 1;
        transform.GetComponent<UISprite>().spriteName = "treat_4_1";
        transform.localPosition = new Vector3(0, 0, 0);
        gameObject.SetActive(false);
        if (pugbool)
        {
            pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            pugbool = false;
        }
        if (helper1bool)
        {
            helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            helper1bool = false;
        }
        if (helper2bool)
        {
            helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            helper2bool = false;
        }
        CancelInvoke("handtimer");
        myani.enabled = false;
        invokeonce = false;
    }

    /// <summary>
    /// Unity calls this on every physics step while another collider remains inside, so each
    /// matching tag sets its flag many times.
    /// </summary>
    void OnTriggerStay(Collider other)
    {
        if (other.tag == "pug")
        {
            commonTriggervalues();
            pugbool = true;
        }
        if (other.tag == "helper1")
        {
            commonTriggervalues();
            helper1bool = true;
        }
        if (other.tag == "helper2")
        {
            commonTriggervalues();
            helper2bool = true;
        }
    }
    /// <summary>
    /// Schedules handtimer, first after one second and then each second, once per feeding, and on
    /// every call sets the sprite from the current j.
    /// </summary>
    void commonTriggervalues()
    {
        if (!invokeonce)
        {
            InvokeRepeating("handtimer", 1.0f, 1.0f);
            invokeonce = true;
        }
        transform.GetComponent<UISprite>().spriteName = "treat_4_" + j;
    }
    }
