/*
 * Drives a drag-to-bathe mini-game: pressing on the object named Bath drags it with the cursor,
 * and while this object overlaps a collider tagged helper2, two once-a-second repeating invokes
 * run. handtimer advances the scrub session, raising the on-screen and saved percentages and
 * stepping the sponge, dirt and expression sprites on set ticks, while Commontimer counts seconds
 * since first contact. Update watches both counters and, when either reaches 10, starts
 * ResetAfter, which restores the sprites, labels and flags and cancels both invokes. Releasing the
 * mouse pauses handtimer until the next press during contact, and invokeonce and invokeonceAgain
 * stop duplicate schedules.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DragObjectBathHelper2 : MonoBehaviour
{
    private bool isMouseDrag;
    private Vector3 screenPosition;
    /// <summary>
    /// Gap between the dragged object's position and the cursor's world point at the press, so the
    /// object keeps its grip point instead of snapping its centre to the cursor.
    /// </summary>
    private Vector3 offset;
    private GameObject target;
    public Camera mycamera;
    /// <summary>
    /// Number of handtimer ticks in the current session; Update sets it back to 0 once it reaches
    /// 10, and ResetAfter does too.
    /// </summary>
    public int timer;
    /// <summary>
    /// Seconds since first helper2 contact, counted by Commontimer; reaching 10 ends the session
    /// even if handtimer was paused by releasing the mouse.
    /// </summary>
    public int commontimer;
    public int CountPercent;
    /// <summary>
    /// Session progress shown in percent1, rising 10 per tick so it reads 100 % on tick 10.
    /// </summary>
    public int CountPercent1;
    /// <summary>
    /// True while handtimer is scheduled; cleared on mouse release and in ResetAfter.
    /// </summary>
    public bool invokeonce;
    /// <summary>
    /// Set on the first helper2 contact of a session so Commontimer is scheduled only once; only
    /// ResetAfter clears it.
    /// </summary>
    public bool invokeonceAgain;

    public UILabel percent;
    public UILabel percent1;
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
        // GetInt returns 0 for a missing key, so the intro popup appears on the first run only,
        // after which the key holds 1.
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
    /// Runs once a second through InvokeRepeating; because it increments first, timer is 1 on the
    /// first call, and the even ticks 2, 4, 6, 8 and 10 are the scrub beats.
    /// </summary>
    void handtimer()
    {
        timer = timer + 1;
        CountPercent1 = CountPercent1 + 10;
        if (CountPercent1 <= 100)
        {
            percent1.text = CountPercent1 + " %";
        }
        audio.PlayOneShot(gameAudios[0]);


        // Each even tick adds 4 to 7 to the saved heart percent (the int Range excludes its max),
        // for example 50 becoming 55, so a session gives up to five raises.
        if (timer % 2 == 0 && timer != 0)
        {
            if (PlayerPrefs.GetInt("heartpercent") < 100)
            {
                CountPercent = PlayerPrefs.GetInt("heartpercent") + UnityEngine.Random.Range(4, 8);
                percent.text = CountPercent + " %";
                PlayerPrefs.SetInt("heartpercent", CountPercent);
            }
            audio.PlayOneShot(gameAudios[0]);

            scrub.spriteName = "scrub_2";
        }
        else
        {
            scrub.spriteName = "scrub_3";



        }

        // The animator is on only during even ticks, so it plays for one second and stops on the
        // next.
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

        if (timer == 0)
        {

            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        }
        else if (timer == 1)
        {

            // Range(1, 5) picks one of expression_1 to expression_4.
            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));
        }
        else if (timer == 2)
        {

            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); ;
        }
        else if (timer == 3)
        {
            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");

        }
        else if (timer == 4)
        {
            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); ;
        }
        else if (timer == 5)
        {

            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); ;
        }
        else if (timer == 6)
        {
            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
            
        }
        else if (timer == 7)
        {
            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); ;
        }
        else if (timer == 8)
        {

            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5)); ;
        }
        else
        {
            pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");

        }


        // The dirt overlay and sponge advance together every two ticks; tick 10 loads no sprite
        // and instead zeroes two saved keys, and Update ends the session on its next frame.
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
            PlayerPrefs.SetInt("pugBathhelper2", 0);
            PlayerPrefs.SetInt("helper2bathCount", 0);
            
        }
    }
    /// <summary>
    /// Casts from the camera through the cursor and returns the GameObject of the collider hit, or
    /// null when the ray hits nothing.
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




        // Zeroing timer before starting the coroutine keeps this branch from starting another
        // ResetAfter on every frame of the one-second wait.
        if (timer >= 10)
        {

            timer = 0;
            pugoutline.gameObject.SetActive(false);

            StartCoroutine(ResetAfter(1.0f));


        }

        // Commontimer keeps counting while the mouse is up, so ten seconds after first contact the
        // session resets even if scrubbing stopped early.
        if (commontimer >= 10)
        {
            commontimer = 0;
            StartCoroutine(ResetAfter(1.0f));
        }
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            target = ReturnClickedObject(out hit);

            if (target != null)
            {
                // Only an object named Bath starts a drag.
                if (target.name == "Bath" && target.name != "heplerpug2" && target.name != "heplerpug2child")
                {



                    isMouseDrag = true;
                    //Convert world position to screen position.
                    screenPosition = mycamera.WorldToScreenPoint(target.transform.position);
                    // Keeping the object's screen depth makes ScreenToWorldPoint map the cursor
                    // onto the object's own plane, so the drag does not change its distance from
                    // the camera.
                    offset = target.transform.position - mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
            }
        }

        // Release pauses scrubbing: handtimer stops and invokeonce clears, so a new press during
        // contact reschedules it with a fresh one-second delay, while Commontimer keeps running.
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            
            CancelInvoke("handtimer");
            invokeonce = false;
            // Re-enables the helper2child collider that OnTriggerStay turned off.
            GameManager.instance.helper2child.transform.GetComponent<BoxCollider>().enabled = true;
            
        }

        if (isMouseDrag)
        {
            //track mouse position.
            var currentScreenSpace = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);

            //convert screen position to world position with offset changes.
            var currentPosition = mycamera.ScreenToWorldPoint(currentScreenSpace) + offset;

            //It will update target gameobject's current postion.
            target.transform.position = currentPosition;
        }


    }

    /// <summary>
    /// After waitTime, returns the object to local (0, 30, 0), hides the bath panel, sets the
    /// sprites and labels back to their first frames, and clears both repeating invokes and every
    /// flag so the next contact starts a new session.
    /// </summary>
    IEnumerator ResetAfter(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        timer = 0;

        this.gameObject.transform.localPosition = new Vector3(0, 30, 0);
        GameManager.instance.helper2Bath.SetActive(false);
        bathingSprite.spriteName = "sponge_1";
        scrub.spriteName = "scrub_1";
        CountPercent1 = 0;
        percent1.text = "0 %";
        pugoutline.gameObject.SetActive(false);
        GameManager.instance.helper2child.transform.GetComponent<BoxCollider>().enabled = true;
        pugoutline1.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");

        CancelInvoke("handtimer");
        CancelInvoke("Commontimer");
        isMouseDrag = false;
        invokeonce = false;
        invokeonceAgain = false;
        myani.enabled = false;
    }

    /// <summary>
    /// Called on each physics step while this object overlaps another collider; only colliders
    /// tagged helper2 are acted on.
    /// </summary>
    private void OnTriggerStay(Collider other)
    {
        if (other.tag == "helper2")
        {
            // A press during contact starts handtimer if it is not already scheduled.
            if (Input.GetMouseButtonDown(0))
            {

                if (!invokeonce)
                {
                    InvokeRepeating("handtimer", 1, 1);
                    invokeonce = true;
                }
                GameManager.instance.helper2child.transform.GetComponent<BoxCollider>().enabled = false;
            }
            if (!invokeonceAgain)
            {

                // This runs on the first trigger contact even without a click; invokeonce keeps a
                // click in the same step from adding a second schedule.
                InvokeRepeating("Commontimer", 1, 1);
                if (!invokeonce)
                {
                    InvokeRepeating("handtimer", 1, 1);
                    invokeonce = true;
                }

                invokeonceAgain = true;
                audio.PlayOneShot(gameAudios[0]);
                GameManager.instance.helper2child.transform.GetComponent<BoxCollider>().enabled = false;
            }


        }
    }

    /// <summary>
    /// Invoked once a second; Update compares the count with 10.
    /// </summary>
    private void Commontimer()
    {
        commontimer = commontimer + 1;
    }
}
