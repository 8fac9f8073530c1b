/*
 * Lets the player drag a treat with the mouse and, while it overlaps a collider tagged pug,
 * helper1 or helper2, runs a one-second tick that spawns hearts, plays a sound, raises a saved
 * heart percentage and swaps eating faces. OnTriggerStay starts the tick through
 * commonTriggervalues, and handtimer advances timer and j. Update watches timer and launches
 * ResetAfter at 3. ResetAfter then restores faces and flags, cancels the tick and hides the treat.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class DragObjectTreat3 : MonoBehaviour
{
    /// <summary>
    /// Set by a press that hits the object named treat3 and cleared on release; while it is set,
    /// Update moves target every frame.
    /// </summary>
    bool isMouseDrag;
    /// <summary>
    /// Set while a collider with the matching tag overlaps this treat; handtimer changes only
    /// flagged faces, and ResetAfter clears all three flags.
    /// </summary>
    private bool pugbool;
    private bool helper1bool;
    private bool helper2bool;
    Vector3 screenPosition;
    public GameObject hearts;
    /// <summary>
    /// Frame number for the treat sprite. It starts at 1, rises with each tick and returns to 1 in
    /// ResetAfter, so contact shows treat_3_1, then treat_3_2, and so on.
    /// </summary>
    int j = 1;
    Vector3 offset;
    GameObject target;
    public Camera mycamera;
    /// <summary>
    /// Tick count for the current feeding: 0 when idle, 1 to 3 after each tick, and -1 while
    /// ResetAfter runs.
    /// </summary>
    public int timer;
    public int CountPercent = 0;
    public AudioClip[] gameAudios;
    public AudioSource audio;
    public Animator myani;
    /// <summary>
    /// Keeps repeated trigger calls from scheduling more than one repeating tick.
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
    /// While the saved heartpercent is under 100, adds Random.Range(0, 20), an int from 0 to 19,
    /// and stores it; 95 plus 12 stores 107, after which later ticks leave it alone. Ticks 1 to 3
    /// spawn a heart at x in [-0.23, 0.23] and y in [-0.65, -0.47]; other tick values disable the
    /// animator.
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
        // Ticks 1 and 2 show eating frames and tick 3 the normal face; for the pug, the room that
        // GameManager reports as active picks which outline changes.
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
    /// Casts a ray from mycamera through the mouse position and returns the first collider's
    /// GameObject, or null when nothing is hit.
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
        // Setting timer to -1 stops later frames from starting a second ResetAfter; the happy face
        // replaces the normal face that tick 3 loaded.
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

            // Only an object named treat3 can start a drag, and it is found by name from the
            // raycast.
            if (target != null && target.name == "treat3" && target.name != "pug" && target.name != "PUG" && target.name != "heplerpug1" && target.name != "helperpug1child" && target.name != "heplerpug2" && target.name != "heplerpug2child")
            {
                isMouseDrag = true;

                screenPosition = mycamera.WorldToScreenPoint(target.transform.position);
                // The offset is the gap between the object and the cursor point at the object's
                // own depth, so the drag keeps the grab point; at (1, 0, 5) with the cursor at
                // (0.8, 0, 5), offset is (0.2, 0, 0).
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
    /// After waitTime seconds, returns the treat to its first sprite at the local origin, hides it,
    /// restores normal faces for the flagged colliders, cancels the tick and clears invokeonce so
    /// that the next contact starts a fresh feeding.
    /// </summary>
    IEnumerator ResetAfter(float waitTime)
    {
        pugoutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
        pugoutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/happy");
        yield return new WaitForSeconds(waitTime);
        timer = 0;
        j = 1;
         

        transform.GetComponent<UISprite>().spriteName = "treat_3_1";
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
    /// Unity calls this every physics step while a collider stays inside the trigger, so a flag can
    /// be set on many calls.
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
    /// The first call of a feeding schedules handtimer after one second and then every second;
    /// every call shows the frame for the current j.
    /// </summary>
    void commonTriggervalues()
    {
        if (!invokeonce)
        {
            InvokeRepeating("handtimer", 1.0f, 1.0f);
            invokeonce = true;
        }
        transform.GetComponent<UISprite>().spriteName = "treat_3_" + j;

    }
}
