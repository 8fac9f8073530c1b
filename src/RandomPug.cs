using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Manages the random pug generation and selection process.
/// </summary>
public class RandomPug : MonoBehaviour
{
    public Sprite[] myTextures; // Array of textures for each pug
    public UI2DSprite mySprite; // The main sprite to display
    public UI2DSprite choose1; // Sprite for choice 1
    public UI2DSprite choose2; // Sprite for choice 2
    public UI2DSprite choose3; // Sprite for choice 3
    public GameObject g1; // GameObject for choice 1
    public GameObject g2; // GameObject for choice 2
    public GameObject g3; // GameObject for choice 3
    public GameObject c1; // Collider for choice 1
    public GameObject c2; // Collider for choice 2
    public GameObject c3; // Collider for choice 3
    public GameObject main; // Main UI panel
    public GameObject overlay; // Overlay UI panel
    public UILabel tries; // UILabel for showing number of tries
    public UILabel pick; // UILabel for showing pick selection
    public int ci1; // Index of pug choice 1
    public int ci2; // Index of pug choice 2
    public int ci3; // Index of pug choice 3
    private List<int> myStoreObj = new List<int>(); // List to store random pug indices
    private List<int> myStoreObjRoom2 = new List<int>(); // List to store random pug indices for room 2
    private string numberofpugs;
    private string numberofpugs1;
    private string numberofpugs2;
    private string numberofpugs3;
    public AudioClip[] minigameAudios; // Array of audio clips for minigame
    public AudioSource audio; // AudioSource for playing sound effects
    private int value; // Random value for generating pugs
    private int clickCount; // Counter for number of clicks

    /// <summary>
    /// Start is called before the first frame update.
    /// </summary>
    private void Start()
    {
        // Load textures for each pug dynamically
        for (int i = 0; i < 100; i++)
        {
            // Pugs are loaded from "pugs/100_pug_design/1" to ".../100", so slot i holds the
            // sprite named i + 1; myTextures must be sized to at least 100 in the Inspector or
            // this loop throws.
            myTextures[i] = Resources.Load<Sprite>("pugs/100_pug_design/" + (i + 1));
        }
    }

    /// <summary>
    /// Update is called once per frame.
    /// </summary>
    private void Update()
    {
        // Shuffles the preview sprite every frame while tries remain, making the draw look random;
        // it stops after the third pick, when clickCount reaches 3.
        if (clickCount <= 2)
        {
            // Generate a random index within the range of available pugs
            value = Random.Range(0, 100);
            // Random.Range with int bounds excludes the maximum, so value is 0 to 99 and always a
            // valid myTextures index.
            mySprite.sprite2D = myTextures[value]; // Set sprite to the pug with the random index
        }
    }

    /// <summary>
    /// Method to select a pug based on user interaction.
    /// </summary>
    public void ColorPick()
    {
        // Only three picks are allowed; clickCount 0, 1 and 2 map to choice slots 1, 2 and 3, and
        // later calls do nothing.
        if (clickCount <= 2)
        {
            // Each pick draws independently, so two or three choices may show the same pug.
            value = Random.Range(0, 100);

            if (clickCount == 0)
            {
                g1.SetActive(true);
                c1.SetActive(false);
                choose1.sprite2D = myTextures[value];
                ci1 = value;
                tries.text = "Tries - 2";
                // The overlay is hidden only after the first pick.
                overlay.SetActive(false);
            }
            else if (clickCount == 1)
            {
                g2.SetActive(true);
                c2.SetActive(false);
                choose2.sprite2D = myTextures[value];
                ci2 = value;
                tries.text = "Try - 1";
            }
            else if (clickCount == 2)
            {
                g3.SetActive(true);
                c3.SetActive(false);
                choose3.sprite2D = myTextures[value];
                // The preview is frozen on the third result because Update stops changing it once
                // clickCount passes 2.
                mySprite.sprite2D = myTextures[value];
                ci3 = value;
                tries.text = string.Empty;
                // Tints the pick label to signal that the player must now choose one of the three
                // results.
                pick.color = new Color(1, 0.89f, 0, 1);
            }
            clickCount++;
        }
    }

    /// <summary>
    /// Method to handle selection of pug at index 1.
    /// </summary>
    public void SelectPug1()
    {
        // Retrieve stored pug indices from PlayerPrefs
        numberofpugs = PlayerPrefs.GetString("StoreObj");
        // The list is rebuilt from the saved string each time, so earlier removals persist only
        // through PlayerPrefs.
        myStoreObj.Clear();

        // An empty "StoreObj" means no unowned list is saved yet; the pick is then not recorded,
        // but room 2 and the common startups still run.
        if (numberofpugs != string.Empty)
        {
            string[] arrays = numberofpugs.Split(new char[]{','});
            foreach (string s in arrays)
            {
                // int.Parse throws on a malformed entry, so the saved string must be plain
                // integers joined by commas with no trailing comma.
                int number = int.Parse(s);
                myStoreObj.Add(number);
            }

            // ci1 is a sprite index (0 to 99) used here as a position in the list; it only names
            // the same pug while no earlier entry has been removed.
            Debug.Log("Remove array val\t" + myStoreObj[ci1]);
            // These per-pug flags are keyed by the sprite index ci1, not by the list value removed
            // below.
            PlayerPrefs.SetInt("pug" + ci1, 1);
            PlayerPrefs.SetInt("pugClicked" + ci1, 1);
            PlayerPrefs.SetInt("ingamepugActiate" + ci1, 1);
            PlayerPrefs.SetInt("selectpugdone", 1);
            makeTween(); // Trigger tween animation
            // List.Remove deletes the first element equal to this value, not necessarily the
            // element at position ci1 if values repeat.
            myStoreObj.Remove(myStoreObj[ci1]);

            // Rebuild string representation of remaining pug indices
            for (int i = 0; i < myStoreObj.Count; i++)
            {
                // A comma is added after every entry except the last, e.g. [3, 7, 9] becomes
                // "3,7,9", matching the Split format read above.
                if (i < (myStoreObj.Count - 1))
                {
                    numberofpugs1 += myStoreObj[i] + ",";
                }
                else
                {
                    numberofpugs1 += myStoreObj[i];
                }
            }

            PlayerPrefs.SetString("StoreObj", numberofpugs1); // Store updated pug indices
            // Both strings are fields and are built by +=, so they must be cleared here or the
            // next selection would append to the old text.
            numberofpugs1 = string.Empty;
            numberofpugs = string.Empty;
        }

        // Same process for Room 2
        SelectFirstRoom2Pug();

        // Runs whether or not the unowned list was found.
        GameManager.instance.commonStartUps(); // Call common startup method from GameManager
    }

    /// <summary>
    /// Method to handle selection of pug at index 2.
    /// </summary>
    public void SelectPug2()
    {
        // Retrieve stored pug indices from PlayerPrefs
        numberofpugs = PlayerPrefs.GetString("StoreObj");
        myStoreObj.Clear();

        if (numberofpugs != string.Empty)
        {
            string[] arrays = numberofpugs.Split(new char[]{','});
            foreach (string s in arrays)
            {
                int number = int.Parse(s);
                myStoreObj.Add(number);
            }

            // Same list-position lookup as SelectPug1, using ci2.
            Debug.Log("Remove array val\t" + myStoreObj[ci2]);
            PlayerPrefs.SetInt("pug" + ci2, 1);
            PlayerPrefs.SetInt("pugClicked" + ci2, 1);
            PlayerPrefs.SetInt("ingamepugActiate" + ci2, 1);
            PlayerPrefs.SetInt("selectpugdone", 1);
            makeTween(); // Trigger tween animation
            // Removes the first entry equal to the value at position ci2.
            myStoreObj.Remove(myStoreObj[ci2]);

            // Rebuild string representation of remaining pug indices
            for (int i = 0; i < myStoreObj.Count; i++)
            {
                if (i < (myStoreObj.Count - 1))
                {
                    numberofpugs1 += myStoreObj[i] + ",";
                }
                else
                {
                    numberofpugs1 += myStoreObj[i];
                }
            }

            // An empty list saves an empty string, which later reads skip.
            PlayerPrefs.SetString("StoreObj", numberofpugs1); // Store updated pug indices
            numberofpugs1 = string.Empty;
            numberofpugs = string.Empty;
        }

        // Same process for Room 2
        SelectFirstRoom2Pug();

        GameManager.instance.commonStartUps(); // Call common startup method from GameManager
    }

    /// <summary>
    /// Method to handle selection of pug at index 3.
    /// </summary>
    public void SelectPug3()
    {
        // Retrieve stored pug indices from PlayerPrefs
        numberofpugs = PlayerPrefs.GetString("StoreObj");
        myStoreObj.Clear();

        if (numberofpugs != string.Empty)
        {
            string[] arrays = numberofpugs.Split(new char[]{','});
            foreach (string s in arrays)
            {
                int number = int.Parse(s);
                myStoreObj.Add(number);
            }

            // Same list-position lookup as SelectPug1, using ci3.
            Debug.Log("Remove array val\t" + myStoreObj[ci3]);
            PlayerPrefs.SetInt("pug" + ci3, 1);
            PlayerPrefs.SetInt("pugClicked" + ci3, 1);
            PlayerPrefs.SetInt("ingamepugActiate" + ci3, 1);
            PlayerPrefs.SetInt("selectpugdone", 1);
            makeTween(); // Trigger tween animation
            // Removes the first entry equal to the value at position ci3.
            myStoreObj.Remove(myStoreObj[ci3]);

            // Rebuild string representation of remaining pug indices
            for (int i = 0; i < myStoreObj.Count; i++)
            {
                if (i < (myStoreObj.Count - 1))
                {
                    numberofpugs1 += myStoreObj[i] + ",";
                }
                else
                {
                    numberofpugs1 += myStoreObj[i];
                }
            }

            // Saved in the same comma-joined form read by every parser of "StoreObj".
            PlayerPrefs.SetString("StoreObj", numberofpugs1); // Store updated pug indices
            numberofpugs1 = string.Empty;
            numberofpugs = string.Empty;
        }

        // Same process for Room 2
        SelectFirstRoom2Pug();

        GameManager.instance.commonStartUps(); // Call common startup method from GameManager
    }

    /// <summary>
    /// Marks the first pug of the second room as owned and removes it from the stored list.
    /// </summary>
    void SelectFirstRoom2Pug()
    {
        // Room 2 uses its own key and list, and is updated on every selection regardless of which
        // of the three pugs was chosen.
        numberofpugs2 = PlayerPrefs.GetString("StoreObj2ndRoom");
        myStoreObjRoom2.Clear();

        if (numberofpugs2 != string.Empty)
        {
            string[] arrays = numberofpugs2.Split(new char[]{','});
            foreach (string s in arrays)
            {
                int number = int.Parse(s);
                myStoreObjRoom2.Add(number);
            }

            // Always takes the first stored entry; the per-pug flags below are fixed to slot 0,
            // not to the removed value.
            Debug.Log("Remove array val\t" + myStoreObjRoom2[0]);
            PlayerPrefs.SetInt("pug2ndRoom0", 1);
            PlayerPrefs.SetInt("pugClicked2ndRoom0", 1);
            PlayerPrefs.SetInt("ingamepugActiate2ndRoom0", 1);
            // Removes the first entry equal to the head value, which is the head itself.
            myStoreObjRoom2.Remove(myStoreObjRoom2[0]);

            // Rebuild string representation of remaining room 2 pug indices
            for (int i = 0; i < myStoreObjRoom2.Count; i++)
            {
                if (i < (myStoreObjRoom2.Count - 1))
                {
                    numberofpugs3 += myStoreObjRoom2[i] + ",";
                }
                else
                {
                    numberofpugs3 += myStoreObjRoom2[i];
                }
            }

            // Empty once the list runs out; the empty check above then skips all room 2 updates.
            PlayerPrefs.SetString("StoreObj2ndRoom", numberofpugs3); // Store updated room 2 pug indices
            numberofpugs3 = string.Empty;
            // Cleared so the next call starts from fresh text, as both fields are appended to.
            numberofpugs2 = string.Empty;
        }
    }

    /// <summary>
    /// Coroutine that hides the minigame after the tween and returns control to the player.
    /// </summary>
    IEnumerator Check(float waitTime)
    {
        // waitTime should match the TweenAlpha duration so the panel is deactivated only after it
        // has faded out.
        yield return new WaitForSeconds(waitTime);
        main.SetActive(false);
        GameManager.instance.pugChatWindow.SetActive(true);
        // Re-enables the player's collider to give input back.
        GameManager.instance.player.GetComponent<BoxCollider>().enabled = true;
    }

    /// <summary>
    /// Method to initiate tween animation.
    /// </summary>
    void makeTween()
    {
        audio.PlayOneShot(minigameAudios[0]); // Play audio for tween animation
        // AddComponent is called on every selection; the GetComponent calls below configure the
        // first TweenAlpha on main, so repeat calls leave extra components.
        main.AddComponent<TweenAlpha>();
        main.GetComponent<TweenAlpha>().from = 1;
        main.GetComponent<TweenAlpha>().to = 0;
        main.GetComponent<TweenAlpha>().duration = 2.0f;
        main.GetComponent<TweenAlpha>().delay = 0;
        // The same 2.0 seconds as the tween duration, so the panel hides just as it reaches alpha
        // 0.
        StartCoroutine(Check(2.0f)); // Wait for tween to complete
    }
}
