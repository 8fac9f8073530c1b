/*
 * Restores the pug rooms from PlayerPrefs and runs the open and close flow of the menu panels. At
 * startup, commonStartUps turns saved items and unlocked pugs back on. It also loads the pug
 * sprites into myTextures and myTexturesRoom2 and copies the selected pug's sprite to the shared
 * display renderers. emporiumStartUps reapplies the selected pug's purchased accessories in each
 * active room. Most click handlers hide the main menu, show one panel and give it a fresh scale
 * tween through StoreTweenScale; the matching close handler hides the panel and destroys that
 * tween, and pugtalogClick reads the sprites that commonStartUps loaded, so it depends on that
 * having run first.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Reapplies accessory visibility for the selected pug, one category at a time: caps, neck,
    /// mouth, eyes, tail, cloth. A slot is touched only when its "ispurchased" key is 1. Then both
    /// the room object and the emporium preview object are shown if the pug-specific key is 1, and
    /// hidden otherwise. Unpurchased slots keep whatever state they already had. PlayerPrefs.GetInt
    /// returns 0 for a missing key, so nothing changes here until something has been bought.
    /// </summary>
    void emporiumStartUps (){
        if (room1.activeSelf) {
            for (int a = 0; a < pugtalogPugsSprite.Length; a++) {
                // Only a pug whose "pugClicked" key is 1 drives the accessories. If several
                // indices were flagged, each later one overwrites the result of the earlier ones,
                // so the highest flagged index decides what is shown.
                if (PlayerPrefs.GetInt ("pugClicked" + a) == 1) {
                    for (int i = 0; i < pugCap.Length; i++) {
                        if (PlayerPrefs.GetInt ("ispurchasedCaps" + i) == 1) {
                            // The per-pug key joins the pug index and the slot index; for example,
                            // pug 2 wearing cap 5 reads "pug2caps5".
                            if (PlayerPrefs.GetInt ("pug" + a + "caps" + i) == 1) {
                                pugCap [i].gameObject.SetActive (true);
                                // pugEmporiumCap is indexed with the same i as pugCap, so it must
                                // be at least pugCap.Length long and aligned with it slot for
                                // slot. The same pairing holds for each later category.
                                pugEmporiumCap [i].gameObject.SetActive (true);
                            } else {
                                pugCap [i].gameObject.SetActive (false);
                                pugEmporiumCap [i].gameObject.SetActive (false);
                            }
                        }
                    }
                }
            }
            for (int b = 0; b < pugtalogPugsSprite.Length; b++) {
                if (PlayerPrefs.GetInt ("pugClicked" + b) == 1) {
                    for (int i = 0; i < pugNeck.Length; i++) {
                        if (PlayerPrefs.GetInt ("ispurchasedNeck" + i) == 1) {
                            if (PlayerPrefs.GetInt ("pug" + b + "neck" + i) == 1) {
                                pugNeck [i].gameObject.SetActive (true);
                                pugEmporiumNeck [i].gameObject.SetActive (true);
                            } else {
                                pugNeck [i].gameObject.SetActive (false);
                                pugEmporiumNeck [i].gameObject.SetActive (false);
                            }
                        }
                    }
                }
            }
            for (int c = 0; c < pugtalogPugsSprite.Length; c++) {
                if (PlayerPrefs.GetInt ("pugClicked" + c) == 1) {
                    for (int i = 0; i < pugMouth.Length; i++) {
                        if (PlayerPrefs.GetInt ("ispurchasedMouth" + i) == 1) {
                            if (PlayerPrefs.GetInt ("pug" + c + "mouth" + i) == 1) {
                                pugMouth [i].gameObject.SetActive (true);
                                pugEmporiumMouth [i].gameObject.SetActive (true);
                            } else {
                                pugMouth [i].gameObject.SetActive (false);
                                pugEmporiumMouth [i].gameObject.SetActive (false);
                            }
                        }
                    }
                }
            }
            for (int c = 0; c < pugtalogPugsSprite.Length; c++) {
                if (PlayerPrefs.GetInt ("pugClicked" + c) == 1) {
                    for (int i = 0; i < pugEyes.Length; i++) {
                        if (PlayerPrefs.GetInt ("ispurchasedEyes" + i) == 1) {
                            if (PlayerPrefs.GetInt ("pug" + c + "eyes" + i) == 1) {
                                pugEyes [i].gameObject.SetActive (true);
                                pugEmporiumEyes [i].gameObject.SetActive (true);
                            } else {
                                pugEyes [i].gameObject.SetActive (false);
                                pugEmporiumEyes [i].gameObject.SetActive (false);
                            }
                        }
                    }
                }
            }
            for (int e = 0; e < pugtalogPugsSprite.Length; e++) {
                if (PlayerPrefs.GetInt ("pugClicked" + e) == 1) {
                    for (int i = 0; i < pugTail.Length; i++) {
                        if (PlayerPrefs.GetInt ("ispurchasedTail" + i) == 1) {
                            if (PlayerPrefs.GetInt ("pug" + e + "tail" + i) == 1) {
                                pugTail [i].gameObject.SetActive (true);
                                pugEmporiumTail [i].gameObject.SetActive (true);
                            } else {
                                pugTail [i].gameObject.SetActive (false);
                                pugEmporiumTail [i].gameObject.SetActive (false);
                            }
                        }
                    }
                }
            }
            for (int c = 0; c < pugtalogPugsSprite.Length; c++) {
                if (PlayerPrefs.GetInt ("pugClicked" + c) == 1) {
                    for (int i = 0; i < pugCloth.Length; i++) {
                        if (PlayerPrefs.GetInt ("ispurchasedCloth" + i) == 1) {
                            // The cloth key uses a capital "Cloth", unlike the lower-case words of
                            // the other categories, so keys written elsewhere must match that case
                            // exactly.
                            if (PlayerPrefs.GetInt ("pug" + c + "Cloth" + i) == 1) {
                                pugCloth [i].gameObject.SetActive (true);
                                pugEmporiumCloth [i].gameObject.SetActive (true);
                            } else {
                                pugCloth [i].gameObject.SetActive (false);
                                pugEmporiumCloth [i].gameObject.SetActive (false);
                            }
                        }
                    }
                }
            }
        }
        // Room 2 reads its own selection key, "pugClicked2ndRoom", and per-pug keys carrying a
        // "2ndRoom" suffix, for example "pug3caps2ndRoom1". It shares the purchase keys and the
        // emporium preview arrays with room 1. If both rooms are active, this block runs second,
        // so its result is what the shared emporium objects end up showing.
        if (room2.activeSelf) {
            for (int a = 0; a < pugtalogPugsSpriteRoom2.Length; a++) {
                if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + a) == 1) {
                    // The loop bound is pugCapRoom2.Length, but pugEmporiumCap is indexed with the
                    // same i, so the emporium array must be at least that long.
                    for (int i = 0; i < pugCapRoom2.Length; i++) {
                        if (PlayerPrefs.GetInt ("ispurchasedCaps" + i) == 1) {
                            if (PlayerPrefs.GetInt ("pug" + a + "caps2ndRoom" + i) == 1) {
                                pugCapRoom2 [i].gameObject.SetActive (true);
                                pugEmporiumCap [i].gameObject.SetActive (true);
                            } else {
                                pugCapRoom2 [i].gameObject.SetActive (false);
                                pugEmporiumCap [i].gameObject.SetActive (false);
                            }
                        }
                    }
                }
            }
            for (int b = 0; b < pugtalogPugsSpriteRoom2.Length; b++) {
                if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + b) == 1) {
                    for (int i = 0; i < pugNeckRoom2.Length; i++) {
                        if (PlayerPrefs.GetInt ("ispurchasedNeck" + i) == 1) {
                            if (PlayerPrefs.GetInt ("pug" + b + "neck2ndRoom" + i) == 1) {
                                pugNeckRoom2 [i].gameObject.SetActive (true);
                                pugEmporiumNeck [i].gameObject.SetActive (true);
                            } else {
                                pugNeckRoom2 [i].gameObject.SetActive (false);
                                pugEmporiumNeck [i].gameObject.SetActive (false);
                            }
                        }
                    }
                }
            }
            for (int c = 0; c < pugtalogPugsSpriteRoom2.Length; c++) {
                if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + c) == 1) {
                    for (int i = 0; i < pugMouthRoom2.Length; i++) {
                        if (PlayerPrefs.GetInt ("ispurchasedMouth" + i) == 1) {
                            if (PlayerPrefs.GetInt ("pug" + c + "mouth2ndRoom" + i) == 1) {
                                pugMouthRoom2 [i].gameObject.SetActive (true);
                                pugEmporiumMouth [i].gameObject.SetActive (true);
                            } else {
                                pugMouthRoom2 [i].gameObject.SetActive (false);
                                pugEmporiumMouth [i].gameObject.SetActive (false);
                            }
                        }
                    }
                }
            }
            for (int c = 0; c < pugtalogPugsSpriteRoom2.Length; c++) {
                if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + c) == 1) {
                    for (int i = 0; i < pugEyesRoom2.Length; i++) {
                        if (PlayerPrefs.GetInt ("ispurchasedEyes" + i) == 1) {
                            if (PlayerPrefs.GetInt ("pug" + c + "eyes2ndRoom" + i) == 1) {
                                pugEyesRoom2 [i].gameObject.SetActive (true);
                                pugEmporiumEyes [i].gameObject.SetActive (true);
                            } else {
                                pugEyesRoom2 [i].gameObject.SetActive (false);
                                pugEmporiumEyes [i].gameObject.SetActive (false);
                            }
                        }
                    }
                }
            }
            for (int e = 0; e < pugtalogPugsSpriteRoom2.Length; e++) {
                if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + e) == 1) {
                    for (int i = 0; i < pugTailRoom2.Length; i++) {
                        if (PlayerPrefs.GetInt ("ispurchasedTail" + i) == 1) {
                            if (PlayerPrefs.GetInt ("pug" + e + "tail2ndRoom" + i) == 1) {
                                pugTailRoom2 [i].gameObject.SetActive (true);
                                pugEmporiumTail [i].gameObject.SetActive (true);
                            } else {
                                pugTailRoom2 [i].gameObject.SetActive (false);
                                pugEmporiumTail [i].gameObject.SetActive (false);
                            }
                        }
                    }
                }
            }
            for (int c = 0; c < pugtalogPugsSpriteRoom2.Length; c++) {
                if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + c) == 1) {
                    for (int i = 0; i < pugClothRoom2.Length; i++) {
                        if (PlayerPrefs.GetInt ("ispurchasedCloth" + i) == 1) {
                            if (PlayerPrefs.GetInt ("pug" + c + "Cloth2ndRoom" + i) == 1) {
                                pugClothRoom2 [i].gameObject.SetActive (true);
                                pugEmporiumCloth [i].gameObject.SetActive (true);
                            } else {
                                pugClothRoom2 [i].gameObject.SetActive (false);
                                pugEmporiumCloth [i].gameObject.SetActive (false);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Restores state shared by both rooms. It only switches saved items and unlocked pugs on;
    /// entries whose key is 0 or missing are left as they are. It fills myTextures and
    /// myTexturesRoom2, which later steps here and pugtalogClick read, so it must run before those.
    /// </summary>
    public void commonStartUps(){
        for (int i = 0; i < inGameItems.Length; i++) {
            if (PlayerPrefs.GetInt ("inGameItems" + i) == 1) {
                inGameItems [i].SetActive (true);
            }
        }
        for (int i = 0; i < inGameItemsRoom2.Length; i++) {
            if (PlayerPrefs.GetInt ("inGameItems2ndRoom" + i) == 1) {
                inGameItemsRoom2 [i].SetActive (true);
            }
        }
        for (int i = 0; i < pugtalogPugsSprite.Length; i++) {
            // The sprite files are numbered from 1, so index 0 loads ".../1" and index i loads
            // i+1. myTextures must be at least as long as pugtalogPugsSprite. A missing file makes
            // Resources.Load return null for that slot.
            myTextures [i] = Resources.Load<Sprite> ("pugs/100_pug_design/" + (i + 1));
        }
        for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++) {
            myTexturesRoom2 [i] = Resources.Load<Sprite> ("pugs/41_pugs/" + (i + 1));
        }
        for (int i = 0; i < pugtalogPugsSprite.Length; i++) {
            // An unlocked pug swaps its question-mark placeholder in the catalogue for its own
            // sprite.
            if (PlayerPrefs.GetInt ("pug" + i) == 1) {
                pugtalogPugsSprite [i].gameObject.SetActive (true);
                pugtalogQuestionMarkSprite [i].gameObject.SetActive (false);
                pugtalogPugsSprite [i].sprite2D = myTextures [i];
            }
        }
        for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++) {
            if (PlayerPrefs.GetInt ("pug2ndRoom" + i) == 1) {
                pugtalogPugsSpriteRoom2 [i].gameObject.SetActive (true);
                pugtalogQuestionMarkSpriteRoom2 [i].gameObject.SetActive (false);
                pugtalogPugsSpriteRoom2 [i].sprite2D = myTexturesRoom2 [i];
            }
        }
        for (int i = 0; i < pugtalogPugsSprite.Length; i++) {
            // Each pug's in-room object is enabled by its "ingamepugActiate" key. The selected
            // pug's object is then switched off again, and its sprite is copied to the three
            // pugChangecolor renderers instead.
            if (PlayerPrefs.GetInt ("ingamepugActiate" + i) == 1) {
                ingamePugs [i].SetActive (true);
            }
            if (PlayerPrefs.GetInt ("pugClicked" + i) == 1) {
                // When several pugs are flagged as clicked, the last flagged index sets these
                // sprites.
                pugChangecolor.sprite2D = myTextures [i];
                pugChangecolorMinigame.sprite2D = myTextures [i];
                pugChangecolorEmporium.sprite2D = myTextures [i];
                ingamePugs [i].SetActive (false);
                // The dirt overlay appears only for the selected pug whose "pugBath" key is 1.
                // Every unselected pug's overlay is hidden. A selected pug without the bath flag
                // keeps its overlay in its current state.
                if (PlayerPrefs.GetInt ("pugBath" + i) == 1) {
                    pugbathcolor [i].gameObject.SetActive (true);
                    pugbathcolor [i].sprite2D = Resources.Load<Sprite> ("pugs/Pug_Expression/bathing/dirt_1");
                }
            } else {
                pugbathcolor [i].gameObject.SetActive (false);
            }
        }
        // The name label takes the saved name of the selected pug from keys such as "pug4name". If
        // no pug is selected, the label keeps its current text.
        for (int i = 0; i < pugtalogPugsSprite.Length; i++) {
            if (PlayerPrefs.GetInt ("pugClicked" + i) == 1) {
                WaitTimerNameLabel.text = PlayerPrefs.GetString ("pug" + i + "name");
            }
        }

        for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++) {
            if (PlayerPrefs.GetInt ("ingamepugActiate2ndRoom" + i) == 1) {
                ingamePugsRoom2 [i].SetActive (true);
            }
            if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + i) == 1) {
                pugChangecolorRoom2.sprite2D = myTexturesRoom2 [i];
				// The minigame renderer is shared with room 1. Room 2's selected pug replaces room
				// 1's sprite there only when "purchased2ndRoom" is 1. Because this loop runs after
				// the room 1 loop, room 2 wins in that case.
				if (PlayerPrefs.GetInt ("purchased2ndRoom") == 1) {
                    pugChangecolorMinigame.sprite2D = myTexturesRoom2 [i];
				}
                pugChangecolorEmporiumRoom2.sprite2D = myTexturesRoom2 [i];
                ingamePugsRoom2 [i].SetActive (false);
                if (PlayerPrefs.GetInt ("pugBath2ndRoom" + i) == 1) {
                    pugbathcolorRoom2 [i].gameObject.SetActive (true);
                    pugbathcolorRoom2 [i].sprite2D = Resources.Load<Sprite> ("pugs/Pug_Expression/bathing/dirt_1");
                }
            } else {
                pugbathcolorRoom2 [i].gameObject.SetActive (false);
            }
        }
        for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++) {
            if (PlayerPrefs.GetInt ("pugClicked2ndRoom" + i) == 1) {
                // Room 2 names put the suffix after the word "name", for example
                // "pug4name2ndRoom".
                WaitTimerNameLabelRoom2.text = PlayerPrefs.GetString ("pug" + i + "name2ndRoom");
            }
        }

    }

    /// <summary>
    /// Opens the main menu only when no other panel, held treat, petting hand or bath object is
    /// active, so a tap during any of those does nothing. On opening, it hides the heart chat
    /// window, resets heartChatWindowCount and adds one to the persistent "menuclickCount".
    /// </summary>
    public void mainMenuClick(){
        if (!pugtapMenu.activeSelf && !pugtapTreat.activeSelf && !emporium.activeSelf && !pugtalog.activeSelf && !settings.activeSelf && !inventory.activeSelf && !dailyRewards.activeSelf && !storeMenu.activeSelf && !petHand.activeSelf && !treats [0].activeSelf && !treats [1].activeSelf && !treats [2].activeSelf && !treats [3].activeSelf && !treats [4].activeSelf && !Bath.activeSelf && !helper1Bath.activeSelf && !helper2Bath.activeSelf) {
            menu.SetActive (true);
            StoreTweenScale (menu, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
            heartChatWindow.SetActive (false);
            // Destroying the tween together with hiding the window means the next StoreTweenScale
            // on this object adds a single fresh component.
            Destroy (heartChatWindow.GetComponent<TweenScale> ());
            heartChatWindowCount = 0;
            PlayerPrefs.SetInt ("menuclickCount", PlayerPrefs.GetInt ("menuclickCount") + 1);
            // The review asks once the count reaches 22; "never again" sets 23, one past it.
            if (PlayerPrefs.GetInt ("menuclickCount") == 22) {
                review.SetActive (true);
                StoreTweenScale (review, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
            }
        }
    }

    /// <summary>
    /// Closing counterpart to mainMenuClick. Removing the TweenScale lets the next open play its
    /// scale animation from the start.
    /// </summary>
    public void meunClose(){
        menu.SetActive (false);
        Destroy (menu.GetComponent<TweenScale> ());
    }

    /// <summary>
    /// Opens settings in place of the menu and matches the on/off icons to the saved "music" and
    /// "sound" values. A missing key reads as 0, so the "off" icons show. Any value other than 0 or
    /// 1 leaves both icons of that pair as they were.
    /// </summary>
    public void settingsClick(){
        settings.SetActive (true);
        menu.SetActive (false);
        Destroy (menu.GetComponent<TweenScale> ());
        StoreTweenScale (settings, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
        if (PlayerPrefs.GetInt ("music") == 0) {
            musicon.SetActive (false);
            musicoff.SetActive (true);
        } else if (PlayerPrefs.GetInt ("music") == 1) {
            musicon.SetActive (true);
            musicoff.SetActive (false);
        }
        if (PlayerPrefs.GetInt ("sound") == 0) {
            soundon.SetActive (false);
            soundoff.SetActive (true);
        } else if (PlayerPrefs.GetInt ("sound") == 1) {
            soundon.SetActive (true);
            soundoff.SetActive (false);
        }
    }

    /// <summary>
    /// Hides settings and removes its tween. The menu is not reopened here.
    /// </summary>
    public void settingsClose(){
        settings.SetActive (false);
        Destroy (settings.GetComponent<TweenScale> ());
    }

    /// <summary>
    /// Hides the review prompt that mainMenuClick shows at the 22nd open. The menu that opened
    /// alongside it stays visible.
    /// </summary>
    public void reviewClose(){
        review.SetActive (false);
        Destroy (review.GetComponent<TweenScale> ());
    }

    /// <summary>
    /// Uses the same interaction guard as mainMenuClick but without the panel checks, so the store
    /// can open while panels such as settings or inventory are active.
    /// </summary>
    public void storeMenuClick(){
        if (!petHand.activeSelf && !treats [0].activeSelf && !treats [1].activeSelf && !treats [2].activeSelf && !treats [3].activeSelf && !treats [4].activeSelf && !Bath.activeSelf && !helper1Bath.activeSelf && !helper2Bath.activeSelf) {
            storeMenu.SetActive (true);
            menu.SetActive (false);
            Destroy (menu.GetComponent<TweenScale> ());
            StoreTweenScale (storeMenu, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
        }
    }

    /// <summary>
    /// Identical to storeMenuClick, except that it also hides the heart chat window and resets
    /// heartChatWindowCount.
    /// </summary>
    public void storeClick(){
        if (!petHand.activeSelf && !treats [0].activeSelf && !treats [1].activeSelf && !treats [2].activeSelf && !treats [3].activeSelf && !treats [4].activeSelf && !Bath.activeSelf && !helper1Bath.activeSelf && !helper2Bath.activeSelf) {
            storeMenu.SetActive (true);
            menu.SetActive (false);
            Destroy (menu.GetComponent<TweenScale> ());
            StoreTweenScale (storeMenu, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
            heartChatWindow.SetActive (false);
            Destroy (heartChatWindow.GetComponent<TweenScale> ());
            heartChatWindowCount = 0;
        }
    }

    /// <summary>
    /// Adds a TweenScale that scales from start to end. Every call site here passes 1.5 to 1.4,
    /// with a duration of 0.055. The settings are written back through GetComponent, which returns
    /// the first TweenScale on the object. For that reason, the object should not already carry
    /// one, and each close handler destroys it. Unity's Destroy takes effect at the end of the
    /// frame.
    /// </summary>
    void StoreTweenScale(GameObject myObject, Vector3 start, Vector3 end){
        myObject.AddComponent<TweenScale> ();
        myObject.GetComponent<TweenScale> ().from = start;
        myObject.GetComponent<TweenScale> ().to = end;
        myObject.GetComponent<TweenScale> ().duration = 0.055f;
    }

    /// <summary>
    /// Single close handler for both store openers. The menu stays hidden afterwards.
    /// </summary>
    public void storeMenuClose(){
        storeMenu.SetActive (false);
        Destroy (storeMenu.GetComponent<TweenScale> ());
    }

    /// <summary>
    /// Opens the catalogue panel for each active room. It recounts unlocked pugs from the "pug" and
    /// "pug2ndRoom" keys and rewrites the count label. The counter is reset to 0 first, so repeated
    /// opens never accumulate.
    /// </summary>
    public void pugtalogClick(){
        if (room1.activeSelf) {
            pugtalog.SetActive (true);
            menu.SetActive (false);
            Destroy (menu.GetComponent<TweenScale> ());
            StoreTweenScale (pugtalog, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
            pugtalogcount = 0;
            for (int i = 0; i < pugtalogPugsSprite.Length; i++) {
                if (PlayerPrefs.GetInt ("pug" + i) == 1) {
                    pugtalogPugsSprite [i].gameObject.SetActive (true);
                    pugtalogQuestionMarkSprite [i].gameObject.SetActive (false);
                    pugtalogPugsSprite [i].sprite2D = myTextures [i];
                    pugtalogcount = pugtalogcount + 1;
                    // The label is written only inside the unlocked branch. With 3 of 20 pugs
                    // unlocked it ends as "3/20"; with none unlocked it keeps its previous text.
                    pugtalogcounttext.text = pugtalogcount + "/" + pugtalogPugsSprite.Length;
                }
            }
        }
        if (room2.activeSelf) {
            pugtalogroom2.SetActive (true);
            menu.SetActive (false);
            Destroy (menu.GetComponent<TweenScale> ());
            StoreTweenScale (pugtalogroom2, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
            pugtalogcountRoom2 = 0;
            for (int i = 0; i < pugtalogPugsSpriteRoom2.Length; i++) {
                if (PlayerPrefs.GetInt ("pug2ndRoom" + i) == 1) {
                    pugtalogPugsSpriteRoom2 [i].gameObject.SetActive (true);
                    pugtalogQuestionMarkSpriteRoom2 [i].gameObject.SetActive (false);
                    pugtalogPugsSpriteRoom2 [i].sprite2D = myTexturesRoom2 [i];
                    pugtalogcountRoom2 = pugtalogcountRoom2 + 1;
                    // The denominator is the length of the room 2 sprite array, so room 2 shows
                    // its own total, independent of room 1's.
                    pugtalogcounttextRoom2.text = pugtalogcountRoom2 + "/" + pugtalogPugsSpriteRoom2.Length;
                }
            }
        }
    }

    /// <summary>
    /// Hides the room 1 catalogue and removes its tween so the next pugtalogClick can add a fresh
    /// one.
    /// </summary>
    public void pugtalogClose(){
        pugtalog.SetActive (false);
        Destroy (pugtalog.GetComponent<TweenScale> ());
    }

    /// <summary>
    /// Room 2's catalogue is a separate panel with its own tween, so it needs this separate close
    /// handler.
    /// </summary>
    public void pugtalogRoom2Close(){
        pugtalogroom2.SetActive (false);
        Destroy (pugtalogroom2.GetComponent<TweenScale> ());
    }

    /// <summary>
    /// Same shape as pugtalogClick, but for collected items. The loop runs to inGameItems.Length
    /// while indexing the sprite arrays with the same i. So inventoryMouthItemsSprite and
    /// inventoryQuestionMarkSprite must be at least that long and aligned with inGameItems.
    /// </summary>
    public void inventoryClick(){
        if (room1.activeSelf) {
            inventory.SetActive (true);
            menu.SetActive (false);
            Destroy (menu.GetComponent<TweenScale> ());
            StoreTweenScale (inventory, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
            inventorycount = 0;
            for (int i = 0; i < inGameItems.Length; i++) {
                if (PlayerPrefs.GetInt ("inGameItems" + i) == 1) {
                    inventoryMouthItemsSprite [i].gameObject.SetActive (true);
                    inventoryQuestionMarkSprite [i].gameObject.SetActive (false);
                    inventorycount = inventorycount + 1;
                    // With 2 items collected out of 12 sprites the label reads "2/12". The
                    // denominator comes from inventoryMouthItemsSprite, not inGameItems. With
                    // nothing collected, the label is not rewritten.
                    inventorycounttext.text = inventorycount + "/" + inventoryMouthItemsSprite.Length;
                }
            }
        }
        if (room2.activeSelf) {
            inventoryroom2.SetActive (true);
            menu.SetActive (false);
            Destroy (menu.GetComponent<TweenScale> ());
            StoreTweenScale (inventoryroom2, new Vector3 (1.5f, 1.5f, 1.5f), new Vector3 (1.4f, 1.4f, 1.4f));
            inventorycountRoom2 = 0;
            for (int i = 0; i < inGameItemsRoom2.Length; i++) {
                if (PlayerPrefs.GetInt ("inGameItems2ndRoom" + i) == 1) {
                    inventoryMouthItemsSpriteRoom2 [i].gameObject.SetActive (true);
                    inventoryQuestionMarkSpriteRoom2 [i].gameObject.SetActive (false);
                    inventorycountRoom2 = inventorycountRoom2 + 1;
                    // Room 2 counts from the "inGameItems2ndRoom" keys and divides by the length
                    // of its own sprite array.
                    inventorycounttextRoom2.text = inventorycountRoom2 + "/" + inventoryMouthItemsSpriteRoom2.Length;
                }
            }
        }
    }

    /// <summary>
    /// Hides the room 1 inventory and destroys its tween. Room 2 uses inventoryRoom2Close for its
    /// own panel.
    /// </summary>
    public void inventoryClose(){
        inventory.SetActive (false);
        Destroy (inventory.GetComponent<TweenScale> ());
    }

    public void inventoryRoom2Close(){
        inventoryroom2.SetActive (false);
        Destroy (inventoryroom2.GetComponent<TweenScale> ());
    }
}
