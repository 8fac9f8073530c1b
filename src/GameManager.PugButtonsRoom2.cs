/*
 * Handles taps on the second room's pug buttons and holds the shared helpers that open the pug
 * catalogue popup, save a pug's edited name and pick which pug is active in either room. Each
 * click handler reads a PlayerPrefs flag for its own index and only when it is 1 calls
 * commonPlayerPrefsPugsRoom2 with that index. That helper and its room 1 twin write two flags,
 * show and scale the popup, and fill sprite, name and description from arrays indexed by the same
 * number. The reset helpers clear those flags and store the typed name. commonpug and
 * commonpugRoom2 mark one pug as selected and unmark the rest, unless a send-out flag is set.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a missing key, so the popup stays shut until something has
    /// stored 1 under pug2ndRoom5; the handlers for 6 through 40 follow the same pattern with their
    /// own index.
    /// </summary>
    public void pug2ndRoom5click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom5") == 1)
        {
            commonPlayerPrefsPugsRoom2(5);
        }
    }
    public void pug2ndRoom6click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom6") == 1)
        {

            commonPlayerPrefsPugsRoom2(6);
        }
    }
    public void pug2ndRoom7click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom7") == 1)
        {
            commonPlayerPrefsPugsRoom2(7);
        }
    }
    public void pug2ndRoom8click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom8") == 1)
        {
            commonPlayerPrefsPugsRoom2(8);
        }
    }
    public void pug2ndRoom9click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom9") == 1)
        {
            commonPlayerPrefsPugsRoom2(9);
        }
    }
    public void pug2ndRoom10click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom10") == 1)
        {
            commonPlayerPrefsPugsRoom2(10);
        }
    }
    public void pug2ndRoom11click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom11") == 1)
        {
            commonPlayerPrefsPugsRoom2(11);
        }
    }
    public void pug2ndRoom12click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom12") == 1)
        {
            commonPlayerPrefsPugsRoom2(12);
        }
    }
    public void pug2ndRoom13click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom13") == 1)
        {
            commonPlayerPrefsPugsRoom2(13);
        }
    }
    public void pug2ndRoom14click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom14") == 1)
        {
            commonPlayerPrefsPugsRoom2(14);
        }
    }
    public void pug2ndRoom15click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom15") == 1)
        {
            commonPlayerPrefsPugsRoom2(15);
        }
    }
    public void pug2ndRoom16click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom16") == 1)
        {
            commonPlayerPrefsPugsRoom2(16);
        }
    }
    public void pug2ndRoom17click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom17") == 1)
        {
            commonPlayerPrefsPugsRoom2(17);
        }
    }
    public void pug2ndRoom18click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom18") == 1)
        {
            commonPlayerPrefsPugsRoom2(18);
        }
    }
    public void pug2ndRoom19click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom19") == 1)
        {
            commonPlayerPrefsPugsRoom2(19);
        }
    }
    public void pug2ndRoom20click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom20") == 1)
        {
            commonPlayerPrefsPugsRoom2(20);
        }
    }
    public void pug2ndRoom21click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom21") == 1)
        {
            commonPlayerPrefsPugsRoom2(21);
        }
    }
    public void pug2ndRoom22click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom22") == 1)
        {
            commonPlayerPrefsPugsRoom2(22);
        }
    }
    public void pug2ndRoom23click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom23") == 1)
        {
            commonPlayerPrefsPugsRoom2(23);
        }
    }
    public void pug2ndRoom24click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom24") == 1)
        {
            commonPlayerPrefsPugsRoom2(24);
        }
    }
    public void pug2ndRoom25click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom25") == 1)
        {
            commonPlayerPrefsPugsRoom2(25);
        }
    }
    public void pug2ndRoom26click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom26") == 1)
        {
            commonPlayerPrefsPugsRoom2(26);
        }
    }
    public void pug2ndRoom27click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom27") == 1)
        {
            commonPlayerPrefsPugsRoom2(27);
        }
    }
    public void pug2ndRoom28click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom28") == 1)
        {
            commonPlayerPrefsPugsRoom2(28);
        }
    }
    public void pug2ndRoom29click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom29") == 1)
        {
            commonPlayerPrefsPugsRoom2(29);
        }
    }
    public void pug2ndRoom30click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom30") == 1)
        {
            commonPlayerPrefsPugsRoom2(30);
        }
    }
    public void pug2ndRoom31click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom31") == 1)
        {
            commonPlayerPrefsPugsRoom2(31);
        }
    }
    public void pug2ndRoom32click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom32") == 1)
        {
            commonPlayerPrefsPugsRoom2(32);
        }
    }
    public void pug2ndRoom33click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom33") == 1)
        {
            commonPlayerPrefsPugsRoom2(33);
        }
    }
    public void pug2ndRoom34click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom34") == 1)
        {
            commonPlayerPrefsPugsRoom2(34);
        }
    }
    public void pug2ndRoom35click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom35") == 1)
        {
            commonPlayerPrefsPugsRoom2(35);
        }
    }
    public void pug2ndRoom36click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom36") == 1)
        {
            commonPlayerPrefsPugsRoom2(36);
        }
    }
    public void pug2ndRoom37click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom37") == 1)
        {
            commonPlayerPrefsPugsRoom2(37);
        }
    }
    public void pug2ndRoom38click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom38") == 1)
        {
            commonPlayerPrefsPugsRoom2(38);
        }
    }
    public void pug2ndRoom39click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom39") == 1)
        {
            commonPlayerPrefsPugsRoom2(39);
        }
    }
    public void pug2ndRoom40click()
    {
        if (PlayerPrefs.GetInt("pug2ndRoom40") == 1)
        {
            commonPlayerPrefsPugsRoom2(40);
        }
    }

    #region Pugs Click Events
    /// <summary>
    /// Sets both PugYesN and PugNoN to 1 before showing the popup, which tweens from 1.1 down to
    /// normal scale. The index is used directly on myTextures and pugDespStrings, so it must be
    /// within both arrays.
    /// </summary>
    void commonPlayerPrefsPugs(int value)
    {
        PlayerPrefs.SetInt("PugYes" + value, 1);
        PlayerPrefs.SetInt("PugNo" + value, 1);
        pugtalogPopUP.SetActive(true);
        StoreTweenScale(pugtalogPopUP, new Vector3(1.1f, 1.1f, 1.1f), new Vector3(1, 1, 1));
        pugtalogPugChangeColor.sprite2D = myTextures[value];
        // The stored name goes both to the label and to the UIInput, so editing starts from the
        // saved name rather than whatever text was last typed.
        PugName.text = PlayerPrefs.GetString("pug" + value + "name");
        PugName.gameObject.transform.GetComponent<UIInput>().value = PlayerPrefs.GetString("pug" + value + "name");
        PugDescription.text = pugDespStrings[value];
    }
    /// <summary>
    /// Mirror of commonPlayerPrefsPugs for room 2, with keys carrying a 2ndRoom suffix; for value 7
    /// the name key is pug7name2ndRoom and the flags are PugYes2ndRoom7 and PugNo2ndRoom7.
    /// </summary>
    void commonPlayerPrefsPugsRoom2(int value)
    {
        PlayerPrefs.SetInt("PugYes2ndRoom" + value, 1);
        PlayerPrefs.SetInt("PugNo2ndRoom" + value, 1);
        pugtalogPopUPRoom2.SetActive(true);
        StoreTweenScale(pugtalogPopUPRoom2, new Vector3(1.1f, 1.1f, 1.1f), new Vector3(1, 1, 1));
        pugtalogPugChangeColorRoom2.sprite2D = myTexturesRoom2[value];
        PugNameRoom2.text = PlayerPrefs.GetString("pug" + value + "name2ndRoom");
        PugNameRoom2.gameObject.transform.GetComponent<UIInput>().value = PlayerPrefs.GetString("pug" + value + "name2ndRoom");
        PugDescriptionRoom2.text = pugRoom2DespStrings[value];
    }
    /// <summary>
    /// Clears both flags and saves whatever the PugName input currently holds as this index's name.
    /// It should therefore follow a commonPlayerPrefsPugs call with the same value, or another
    /// pug's text gets stored under this key.
    /// </summary>
    void commonPlayerPrefsPugsReset(int value)
    {
        PlayerPrefs.SetInt("PugYes" + value, 0);
        PlayerPrefs.SetInt("PugNo" + value, 0);
        PlayerPrefs.SetString("pug" + value + "name", PugName.gameObject.transform.GetComponent<UIInput>().value);
    }
    /// <summary>
    /// Room 2 counterpart of commonPlayerPrefsPugsReset, reading from the PugNameRoom2 input and
    /// writing the name2ndRoom key.
    /// </summary>
    void commonPlayerPrefsPugsResetRoom2(int value)
    {
        PlayerPrefs.SetInt("PugYes2ndRoom" + value, 0);
        PlayerPrefs.SetInt("PugNo2ndRoom" + value, 0);
        PlayerPrefs.SetString("pug" + value + "name2ndRoom", PugNameRoom2.gameObject.transform.GetComponent<UIInput>().value);
    }
    /// <summary>
    /// Selects pug btn as the room 1 active pug. When mainpugsendout is anything but 0, nothing is
    /// changed and a message popup is shown instead.
    /// </summary>
    void commonpug(int btn)
    {
        if (PlayerPrefs.GetInt("mainpugsendout") == 0)
        {
            // The same texture is shown on the three pug displays so they stay in step.
            pugChangecolor.sprite2D = myTextures[btn];
            pugChangecolorMinigame.sprite2D = myTextures[btn];
            pugChangecolorEmporium.sprite2D = myTextures[btn];
            PlayerPrefs.SetInt("pugClicked" + btn, 1);
            // The two loops cover every index except btn. For btn 3 and a sprite array of length
            // 10, the first runs 0 to 2 and the second 4 to 9. The upper bound comes from
            // pugtalogPugsSprite, so ingamePugs and pugbathcolor must be at least that long.
            for (int a = 0; a < btn; a++)
            {
                PlayerPrefs.SetInt("pugClicked" + a, 0);
                // ingamepugActiate is set when a pug is selected, so the previously chosen pug,
                // hidden at selection time, is shown again in the scene here.
                if (PlayerPrefs.GetInt("ingamepugActiate" + a) == 1)
                {
                    ingamePugs[a].SetActive(true);
                }
                // Bath overlays for every other pug are hidden so only the selected pug can show
                // one.
                pugbathcolor[a].gameObject.SetActive(false);
            }
            for (int a = btn + 1; a < pugtalogPugsSprite.Length; a++)
            {
                PlayerPrefs.SetInt("pugClicked" + a, 0);
                if (PlayerPrefs.GetInt("ingamepugActiate" + a) == 1)
                {
                    ingamePugs[a].SetActive(true);
                }
                pugbathcolor[a].gameObject.SetActive(false);
            }
            // A pending bath flag on the chosen pug brings up its overlay with the dirt sprite
            // loaded from Resources.
            if (PlayerPrefs.GetInt("pugBath" + btn) == 1)
            {
                pugbathcolor[btn].gameObject.SetActive(true);
                pugbathcolor[btn].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_1");

            }
            PlayerPrefs.SetInt("pugClicked" + btn, 1);
            // The chosen pug leaves the in-game set and is flagged, so a later selection of
            // another pug restores it through the loops above.
            ingamePugs[btn].SetActive(false);
            PlayerPrefs.SetInt("ingamepugActiate" + btn, 1);
            // Called after all flags are written, so emporiumStartUps sees the new selection.
            emporiumStartUps();

        }
        else
        {

            // Closes the catalogue and removes its TweenScale component before showing the
            // message.
            pugtalog.SetActive(false);
            Destroy(pugtalog.GetComponent<TweenScale>());

            commonPopup.SetActive(true);
            // The message popup tweens between 1.5 and 1.4 scale rather than the 1.1 to 1 used for
            // the catalogue.
            StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
            commonLabel.text = "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
        }


    }
    /// <summary>
    /// Room 2 version of commonpug, guarded by mainpugsendoutroom2 and using the 2ndRoom keys and
    /// the Room2 arrays. The loop bound is pugtalogPugsSpriteRoom2.Length, which ingamePugsRoom2
    /// and pugbathcolorRoom2 must also cover.
    /// </summary>
    void commonpugRoom2(int btn)
    {
        if (PlayerPrefs.GetInt("mainpugsendoutroom2") == 0)
        {
            pugChangecolorRoom2.sprite2D = myTexturesRoom2[btn];
            // pugChangecolorMinigame is shared with room 1, so it shows whichever room's pug was
            // selected last.
            pugChangecolorMinigame.sprite2D = myTexturesRoom2[btn];
            pugChangecolorEmporiumRoom2.sprite2D = myTexturesRoom2[btn];
            PlayerPrefs.SetInt("pugClicked2ndRoom" + btn, 1);
            // Same split as in commonpug: every room 2 index but btn is unmarked, its hidden
            // in-game pug restored if flagged, and its bath overlay hidden.
            for (int a = 0; a < btn; a++)
            {
                PlayerPrefs.SetInt("pugClicked2ndRoom" + a, 0);
                if (PlayerPrefs.GetInt("ingamepugActiate2ndRoom" + a) == 1)
                {
                    ingamePugsRoom2[a].SetActive(true);
                }
                pugbathcolorRoom2[a].gameObject.SetActive(false);
            }
            for (int a = btn + 1; a < pugtalogPugsSpriteRoom2.Length; a++)
            {
                PlayerPrefs.SetInt("pugClicked2ndRoom" + a, 0);
                if (PlayerPrefs.GetInt("ingamepugActiate2ndRoom" + a) == 1)
                {
                    ingamePugsRoom2[a].SetActive(true);
                }
                pugbathcolorRoom2[a].gameObject.SetActive(false);
            }
            // Uses the room 2 bath flag but the same dirt sprite path as room 1.
            if (PlayerPrefs.GetInt("pugBath2ndRoom" + btn) == 1)
            {
                pugbathcolorRoom2[btn].gameObject.SetActive(true);
                pugbathcolorRoom2[btn].sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/bathing/dirt_1");

            }
            PlayerPrefs.SetInt("pugClicked2ndRoom" + btn, 1);
            ingamePugsRoom2[btn].SetActive(false);
            // Flagging the chosen pug lets the loops restore it the next time a different room 2
            // pug is picked.
            PlayerPrefs.SetInt("ingamepugActiate2ndRoom" + btn, 1);
            emporiumStartUps();

        }
        else
        {

            // Closes the room 2 catalogue; commonPopup and commonLabel are the same objects room 1
            // uses for this message.
            pugtalogroom2.SetActive(false);
            Destroy(pugtalogroom2.GetComponent<TweenScale>());

            commonPopup.SetActive(true);
            StoreTweenScale(commonPopup, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
            commonLabel.text = "Your Pug has gone out, you can\n select this option, when your\n pug returns back.";
        }


    }

    #endregion
}
