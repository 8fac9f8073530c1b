/*
 * Drives petting: a hit object named petHand is dragged with the mouse, and while this object's
 * trigger overlaps a collider tagged pug, helper1 or helper2, a once-per-second handtimer spawns
 * hearts, raises a saved heart percentage and steps the pet's face sprite through a fixed
 * sequence. Overlap schedules two repeating invokes, handtimer and Commontimer, each once per
 * guard flag, and sets a flag for each touched pet. Update watches both counters; once either
 * reaches 8 it hides the sprite and schedules ResetAfter, which restores the flagged pets'
 * colliders and faces, clears the flags and deactivates this object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class DragObject : MonoBehaviour
{
    /// <summary>
    /// True from a press that hits petHand until release or ResetAfter; while set, Update moves
    /// target with the cursor every frame.
    /// </summary>
    public bool isMouseDrag;
    /// <summary>
    /// Set by OnTriggerStay for each pet touched this session, so several can be true at once;
    /// handtimer animates every set pet and ResetAfter restores and clears each.
    /// </summary>
    public bool pugbool, helper1bool, helper2bool;
    /// <summary>
    /// Cursor world point at the last press; its z is reused as the depth for every
    /// ScreenToWorldPoint call during the drag.
    /// </summary>
    private Vector3 screenPosition;
    /// <summary>
    /// Grab offset between the dragged object and the cursor's world point at press time, added
    /// back each frame so the object does not jump to the cursor.
    /// </summary>
    private Vector3 offset;
    private GameObject target;
    public Camera mycamera;
    /// <summary>
    /// timer counts handtimer ticks and drives hearts, percentage and faces; commontimer counts
    /// Commontimer ticks. Either reaching 8 ends the session in Update.
    /// </summary>
    public int timer, commontimer;
    public int CountPercent;
    /// <summary>
    /// invokeonce guards the "handtimer" repeat and is cleared on release; invokeonceAgain guards
    /// the "Commontimer" repeat and is cleared only when the session ends in ResetAfter.
    /// </summary>
    public bool invokeonce, invokeonceAgain;
    public UILabel percent;
    /// <summary>
    /// Face sprites swapped by handtimer: the main pet, the two helpers, and the main pet in room
    /// 2.
    /// </summary>
    public UI2DSprite pugoutline, helper1outline, helper2pugoutline, pugoutlineRoom2;
    public GameObject hearts;
    public GameObject firstTime;
    public AudioClip[] gameAudios;
    public AudioSource audio;
    /// <summary>
    /// Enabled on even ticks that raise the percentage and disabled on odd ticks and by ResetAfter.
    /// </summary>
    public Animator myani;


    // Start is called before the first frame update
    void Start()
    {
        timer = 0;
        // A missing key reads as 0, so firstTime shows only on the first run; storing 1 keeps it
        // hidden afterwards.
        if (PlayerPrefs.GetInt("firstpet") == 0)
        {
            firstTime.SetActive(true);
            PlayerPrefs.SetInt("firstpet", 1);
        }
       
    }

    void handtimer()
    {
        // Incremented before any check, so starting from 0 the first tick sees 1 and the face
        // sequence below runs over 1 to 8.
        timer = timer + 1;
        // Hearts spawn on ticks 2, 4, 6 and 8, at x in [-0.23, 0.23] and y in [-0.65, -0.47].
        if (timer % 2 == 0)
        {
            Instantiate(hearts, new Vector3(UnityEngine.Random.Range(-0.23f, 0.23f), UnityEngine.Random.Range(-0.65f, -0.47f), 0), Quaternion.identity);
        }
        if (timer % 2 == 0 && timer != 0)
        {
            if (PlayerPrefs.GetInt("heartpercent") < 100)
            {
                // Integer Random.Range excludes its upper bound, so each even tick adds 4 to 7.
                // The limit is checked before adding, so the stored value can pass 100: 97 plus 6
                // saves 103, and later ticks add nothing.
                CountPercent = PlayerPrefs.GetInt("heartpercent") + UnityEngine.Random.Range(4, 8);
                percent.text = CountPercent.ToString() + " %";
                PlayerPrefs.SetInt("heartpercent", CountPercent);
                // On even ticks with the percentage at 100 or more the animator keeps its state;
                // odd ticks disable it below.
                myani.enabled = true;
            }
        }
        else {
            myani.enabled = false;
        }
        audio.PlayOneShot(gameAudios[0]);

            // Face sequence by tick, identical for each flagged pet: 1 and 2 random petting
            // expression, 3 normal, 4 and 5 petting, 6 happy, 7 petting, 8 and any other value
            // normal.
            if (pugbool)
            {
                // The two room checks are independent, so with both rooms active both main-pet
                // outlines change.
                if (GameManager.instance.room1.activeSelf)
                {
                    if (timer == 0)
                    {
                        pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                    }
                    else if (timer == 1)
                    {
                        // Range(1, 5) picks 1 to 4, naming expression_1 through expression_4; each
                        // petting tick picks again.
                        pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));
                    }
                    else if (timer == 2)
                    {
                        pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));
                    }
                    else if (timer == 3)
                    {
                        pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                    }
                    else if (timer == 4)
                    {
                        pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));
                    }
                    else if (timer == 5)
                    {
                        pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

                    }
                    else if (timer == 6)
                    {
                        pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");

                    }
                    else if (timer == 7)
                    {
                        pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

                    }
                    else if (timer == 8)
                    {
                        pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                    }
                    else
                    {
                        pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                    }
                }
                if (GameManager.instance.room2.activeSelf)
                {
                    if (timer == 0)
                    {
                        pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                    }
                    else if (timer == 1)
                    {
                        pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));
                    }
                    else if (timer == 2)
                    {
                        pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));
                    }
                    else if (timer == 3)
                    {
                        pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                    }
                    else if (timer == 4)
                    {
                        pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));
                    }
                    else if (timer == 5)
                    {
                        pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

                    }
                    else if (timer == 6)
                    {
                        pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");

                    }
                    else if (timer == 7)
                    {
                        pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

                    }
                    else if (timer == 8)
                    {
                        pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                    }
                    else
                    {
                        pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                    }
                }

            }

            if (helper1bool)
            {
                if (timer == 0)
                {
                    helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                }
                else if (timer == 1)
                {
                    helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));
                }
                else if (timer == 2)
                {
                    helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));
                }
                else if (timer == 3)
                {
                    helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                }
                else if (timer == 4)
                {
                    helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));
                }
                else if (timer == 5)
                {
                    helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

                }
                else if (timer == 6)
                {
                    helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");

                }
                else if (timer == 7)
                {
                    helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

                }
                else if (timer == 8)
                {
                    helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                }
                else
                {
                    helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                }
            }

            if (helper2bool)
            {
                if (timer == 0)
                {
                    helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                }
                else if (timer == 1)
                {
                    helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));
                }
                else if (timer == 2)
                {
                    helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));
                }
                else if (timer == 3)
                {
                    helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                }
                else if (timer == 4)
                {
                    helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));
                }
                else if (timer == 5)
                {
                    helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

                }
                else if (timer == 6)
                {
                    helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");

                }
                else if (timer == 7)
                {
                    helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/petting/expression_" + UnityEngine.Random.Range(1, 5));

                }
                else if (timer == 8)
                {
                    helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                }
                else
                {
                    helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
                }
            }

        }
   

    /// <summary>
    /// Casts from mycamera through the cursor and returns the first collider's GameObject, or null
    /// when nothing is hit.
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
    void Update()
    {
        // Reached after handtimer's eighth tick. Zeroing timer first keeps this block from firing
        // again each frame while ResetAfter waits.
        if (timer >= 8)
        {
            timer = 0;
            gameObject.transform.GetComponent<UISprite>().enabled = false;
            CancelInvoke("handtimer");
            StartCoroutine(ResetAfter(1.0f));
        }
        // Commontimer keeps ticking through the one-second wait until ResetAfter cancels it; from
        // 0 it cannot reach 8 again in that time. If both counters hit 8 in one frame, ResetAfter
        // starts twice.
        if (commontimer >= 8)
        {
            commontimer = 0;
            gameObject.transform.GetComponent<UISprite>().enabled = false;
            StartCoroutine(ResetAfter(1.0f));
        }

        // Every press shows the sprite and moves this object to the cursor, whether or not
        // anything is hit.
        if (Input.GetMouseButtonDown(0))
        {
            gameObject.transform.GetComponent<UISprite>().enabled = true;
            screenPosition = mycamera.ScreenToWorldPoint(Input.mousePosition);
            transform.position = screenPosition;
            RaycastHit hit;
        // The field keeps the last hit even when it is not petHand; it only moves while
        // isMouseDrag is set.
        target = ReturnClickedObject(out hit);
            if (target != null)
            {
                // With the name equal to petHand every inequality here holds, so only a hit named
                // petHand starts a drag.
                if (target.name == ("petHand") && target.name != ("pug") && target.name != ("PUG") && target.name != ("heplerpug1") && target.name != ("helperpug1child") && target.name != ("heplerpug2") && target.name != ("heplerpug2child"))
                {
                    isMouseDrag = true;
                    // Uses the same depth as each drag frame, so target plus offset stays under
                    // the cursor.
                    offset = target.transform.position - mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                }
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            isMouseDrag = false;
            // Only handtimer stops; timer keeps its value, so touching again resumes the face
            // sequence where it stopped, and Commontimer keeps counting so the session still ends
            // about 8 seconds after the first overlap.
            CancelInvoke("handtimer");
            // Lets the next OnTriggerStay schedule handtimer again; invokeonceAgain stays set so
            // Commontimer is not scheduled twice.
            invokeonce = false;
            gameObject.transform.localPosition = new Vector3(0, 0, 0);
            gameObject.transform.GetComponent<UISprite>().enabled = false;
            // All colliders and outlines are restored here whatever pet flags are set, and the
            // flags stay set.
            if (GameManager.instance.room1.activeSelf)
                GameManager.instance.player.transform.GetComponent<BoxCollider>().enabled = true;
            if (GameManager.instance.room2.activeSelf)
                GameManager.instance.playerRoom2.transform.GetComponent<BoxCollider>().enabled = true;
            GameManager.instance.helper1child.transform.GetComponent<BoxCollider>().enabled = true;
            GameManager.instance.helper2child.transform.GetComponent<BoxCollider>().enabled = true;
            pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        }
        // Runs after the press checks, so on the release frame isMouseDrag is already false and
        // nothing moves.
        if (isMouseDrag)
        {
            Vector3 mousePosition = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            Vector3 targetPosition = mycamera.ScreenToWorldPoint(mousePosition) + offset;
            target.transform.position = targetPosition;
        }
    }
    IEnumerator ResetAfter(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        timer = 0;
        commontimer = 0;
        // A deactivated object receives no Update or trigger calls; the rest of this method still
        // runs in this call.
        gameObject.SetActive(false);
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        gameObject.transform.GetComponent<UISprite>().enabled = false;
        CancelInvoke("handtimer");
        // Covers a session ended by commontimer, where Update left handtimer scheduled.
        CancelInvoke("Commontimer");
        // This method is run after a delay of waitTime seconds
        if (pugbool)
        {
            if (GameManager.instance.room1.activeSelf)
                GameManager.instance.player.transform.GetComponent<BoxCollider>().enabled = true;
            if (GameManager.instance.room2.activeSelf)
                GameManager.instance.playerRoom2.transform.GetComponent<BoxCollider>().enabled = true;
            pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            pugbool = false;
        }
        if (helper1bool)
        {
            GameManager.instance.helper1child.transform.GetComponent<BoxCollider>().enabled = true;
            helper1outline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            helper1bool = false;
        }
        if (helper2bool)
        {
            GameManager.instance.helper2child.transform.GetComponent<BoxCollider>().enabled = true;
            helper2pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
            helper2bool = false;
        }
        // The first-run prompt from Start is hidden when the first session ends.
        firstTime.SetActive(false);
        isMouseDrag = false;
        invokeonce = false;
        // The only place this guard clears, so the next overlap starts a fresh session and
        // Commontimer.
        invokeonceAgain = false;
        myani.enabled = false;
        GameManager.instance.status.transform.localScale = new Vector3(1, 1, 1);
    }

    /// <summary>
    /// Physics calls this for every step of an overlap. The three tag checks are independent, and a
    /// pet flag once set stays set until ResetAfter.
    /// </summary>
    private void OnTriggerStay(Collider other)
    {
        if (other.tag == ("pug"))
        {
            // First call after 1 s, then every second.
            if (!invokeonce)
            {
                InvokeRepeating("handtimer", 1f, 1f);
                invokeonce = true;
            }  
            // Runs every physics step, so while timer is even a heart spawns each step, not once
            // per tick.
            commonTriggervalues();
            pugbool = true;
            if (GameManager.instance.room1.activeSelf)
                GameManager.instance.player.transform.GetComponent<BoxCollider>().enabled = false;
            if (GameManager.instance.room2.activeSelf)
                GameManager.instance.playerRoom2.transform.GetComponent<BoxCollider>().enabled = false;
            // On the first overlap of a session this repeats the heart, flag and collider steps
            // and schedules the session counter; whichever pet is touched first starts it.
            if (!invokeonceAgain)
            {
                InvokeRepeating("Commontimer", 1f, 1f);
                commonTriggervalues();
                pugbool = true;
                if (GameManager.instance.room1.activeSelf)
                    GameManager.instance.player.transform.GetComponent<BoxCollider>().enabled = false;
                if (GameManager.instance.room2.activeSelf)
                    GameManager.instance.playerRoom2.transform.GetComponent<BoxCollider>().enabled = false;
                invokeonceAgain = true;
            }
        }

        if (other.tag == "helper1")
        {
            if (!invokeonce)
            {
                InvokeRepeating("handtimer", 1f, 1f);
                invokeonce = true;
            }
            commonTriggervalues();
            helper1bool = true;
            GameManager.instance.helper1child.transform.GetComponent<BoxCollider>().enabled = false;

            if (!invokeonceAgain)
            {
                InvokeRepeating("Commontimer", 1f, 1f);
                commonTriggervalues();
                helper1bool = true;
                GameManager.instance.helper1child.transform.GetComponent<BoxCollider>().enabled = false;

                invokeonceAgain = true;
            }

        }

        if (other.tag == "helper2")
        {

            if (!invokeonce)
            {
                InvokeRepeating("handtimer", 1f, 1f);
                invokeonce = true;
            }
            commonTriggervalues();
            helper2bool = true;
            GameManager.instance.helper2child.transform.GetComponent<BoxCollider>().enabled = false;
            if (!invokeonceAgain)
            {
                InvokeRepeating("Commontimer", 1f, 1f);
                commonTriggervalues();
                helper2bool = true;
                GameManager.instance.helper2child.transform.GetComponent<BoxCollider>().enabled = false;
                invokeonceAgain = true;
            }
           

        }
    }

    /// <summary>
    /// Counts whole seconds since the overlap first began; no reset until ResetAfter.
    /// </summary>
    void Commontimer()
    {
        // Update also zeroes this once it reaches 8, before ResetAfter runs.
        commontimer = commontimer + 1;
    }

    /// <summary>
    /// Spawns a heart when timer is even, including 0 before handtimer's first tick, in the same
    /// area handtimer uses.
    /// </summary>
    void commonTriggervalues()
    {
        if (timer % 2 == 0)
        {
            Instantiate(hearts, new Vector3(UnityEngine.Random.Range(-0.23f, 0.23f), UnityEngine.Random.Range(-0.65f, -0.47f), 0), Quaternion.identity);
        }
    }
}
