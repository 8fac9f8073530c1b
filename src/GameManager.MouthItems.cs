/*
 * Handles two kinds of taps on a Unity game object. The first kind picks one of the emporium cloth
 * items 32 to 37. The second collects an item shown in the mouth of the pug or one of its two
 * helpers, in room 1 or room 2. A cloth button either stages a preview priced at six paws or
 * passes straight to commonEmporiumCloth once that item's ispurchasedCloth key is nonzero. Each
 * inGameMouthItem wrapper passes a fixed index to commonInGameItems. That method hides the item,
 * pays out rewards flagged in shared fields, sets a quadrant flag from the item's position, saves
 * the item as collected and unlocks room 2 once enough room-1 items are saved. Nearly all progress
 * lives in PlayerPrefs keys, and the reward flags such as PugCoins and Pugpaws must be set before
 * the tap for anything to be paid.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// A missing ispurchasedCloth32 key reads as 0, so a fresh save always takes the preview
    /// branch. The else branch runs only once the key holds a nonzero value.
    /// </summary>
    public void EmporiumClothBtn32()
    {
        if (PlayerPrefs.GetInt("ispurchasedCloth32") == 0)
        {
            EmporiumClothYesNoPlayerprefs(32);
            // Slot 5 of the three small-label arrays serves as the price tag: it is shown with the
            // text 6 and the paw sprite. Index 5 must therefore exist in smallLabelShopsObjects,
            // smallLabelShopLabels and smallLabelShopSprites.
            smallLabelShopsObjects[5].SetActive(true);
            smallLabelShopLabels[5].text = "6";
            smallLabelShopSprites[5].spriteName = "paw";
            // Hiding every preview first leaves only entry 32 visible. Without the loop, a cloth
            // previewed earlier would stay shown beside this one. pugEmporiumClothShop needs at
            // least 33 entries here.
            for (int i = 0; i < pugEmporiumClothShop.Length; i++)
            {
                pugEmporiumClothShop[i].gameObject.SetActive(false);
            }
            pugEmporiumClothShop[32].gameObject.SetActive(true);
            // Saves the pending price as 6 paws and 0 coins. Writing the coin price as 0
            // overwrites any coin price saved by a cloth previewed before this one.
            PlayerPrefs.SetInt("clothTotalPaw", 6);
            PlayerPrefs.SetInt("clothTotalCoin", 0);
        }
        else
        {
            // A cloth already marked as bought skips the price preview and goes to the shared
            // handler with the same index.
            commonEmporiumCloth(32);
        }
    }

    /// <summary>
    /// Same steps as EmporiumClothBtn32, with 33 used for the purchase key, the shown preview and
    /// the shared handler. The price stays at 6 paws.
    /// </summary>
    public void EmporiumClothBtn33()
    {
        if (PlayerPrefs.GetInt("ispurchasedCloth33") == 0)
        {
            EmporiumClothYesNoPlayerprefs(33);
            smallLabelShopsObjects[5].SetActive(true);
            smallLabelShopLabels[5].text = "6";
            smallLabelShopSprites[5].spriteName = "paw";
            for (int i = 0; i < pugEmporiumClothShop.Length; i++)
            {
                pugEmporiumClothShop[i].gameObject.SetActive(false);
            }
            pugEmporiumClothShop[33].gameObject.SetActive(true);
            PlayerPrefs.SetInt("clothTotalPaw", 6);
            PlayerPrefs.SetInt("clothTotalCoin", 0);
        }
        else
        {
            commonEmporiumCloth(33);
        }
    }

    /// <summary>
    /// Index 34 follows the same pattern. The key name, the preview index and the handler argument
    /// must all carry the same number, or the preview and the purchase check would refer to
    /// different cloths.
    /// </summary>
    public void EmporiumClothBtn34()
    {
        
        if (PlayerPrefs.GetInt("ispurchasedCloth34") == 0)
        {
            EmporiumClothYesNoPlayerprefs(34);
            smallLabelShopsObjects[5].SetActive(true);
            smallLabelShopLabels[5].text = "6";
            smallLabelShopSprites[5].spriteName = "paw";
            for (int i = 0; i < pugEmporiumClothShop.Length; i++)
            {
                pugEmporiumClothShop[i].gameObject.SetActive(false);
            }
            pugEmporiumClothShop[34].gameObject.SetActive(true);
            PlayerPrefs.SetInt("clothTotalPaw", 6);
            PlayerPrefs.SetInt("clothTotalCoin", 0);
        }
        else
        {
            commonEmporiumCloth(34);
        }
    }

    /// <summary>
    /// Index 35 version of the same preview-or-handler choice, again priced at 6 paws and 0 coins.
    /// </summary>
    public void EmporiumClothBtn35()
    {
        if (PlayerPrefs.GetInt("ispurchasedCloth35") == 0)
        {
            EmporiumClothYesNoPlayerprefs(35);
            smallLabelShopsObjects[5].SetActive(true);
            smallLabelShopLabels[5].text = "6";
            smallLabelShopSprites[5].spriteName = "paw";
            for (int i = 0; i < pugEmporiumClothShop.Length; i++)
            {
                pugEmporiumClothShop[i].gameObject.SetActive(false);
            }
            pugEmporiumClothShop[35].gameObject.SetActive(true);
            PlayerPrefs.SetInt("clothTotalPaw", 6);
            PlayerPrefs.SetInt("clothTotalCoin", 0);
        }
        else
        {
            commonEmporiumCloth(35);
        }
    }

    /// <summary>
    /// Index 36 version. Because the loop hides every entry before showing this one, tapping
    /// buttons in any order still leaves a single preview visible.
    /// </summary>
    public void EmporiumClothBtn36()
    {
        if (PlayerPrefs.GetInt("ispurchasedCloth36") == 0)
        {
            EmporiumClothYesNoPlayerprefs(36);
            smallLabelShopsObjects[5].SetActive(true);
            smallLabelShopLabels[5].text = "6";
            smallLabelShopSprites[5].spriteName = "paw";
            for (int i = 0; i < pugEmporiumClothShop.Length; i++)
            {
                pugEmporiumClothShop[i].gameObject.SetActive(false);
            }
            pugEmporiumClothShop[36].gameObject.SetActive(true);
            PlayerPrefs.SetInt("clothTotalPaw", 6);
            PlayerPrefs.SetInt("clothTotalCoin", 0);
        }
        else
        {
            commonEmporiumCloth(36);
        }
    }

    /// <summary>
    /// Highest cloth index handled by these buttons. pugEmporiumClothShop must hold at least 38
    /// entries, or this branch throws IndexOutOfRangeException.
    /// </summary>
    public void EmporiumClothBtn37()
    {
        if (PlayerPrefs.GetInt("ispurchasedCloth37") == 0)
        {
            EmporiumClothYesNoPlayerprefs(37);
            smallLabelShopsObjects[5].SetActive(true);
            smallLabelShopLabels[5].text = "6";
            smallLabelShopSprites[5].spriteName = "paw";
            for (int i = 0; i < pugEmporiumClothShop.Length; i++)
            {
                pugEmporiumClothShop[i].gameObject.SetActive(false);
            }
            pugEmporiumClothShop[37].gameObject.SetActive(true);
            PlayerPrefs.SetInt("clothTotalPaw", 6);
            PlayerPrefs.SetInt("clothTotalCoin", 0);
        }
        else
        {
            commonEmporiumCloth(37);
        }
    }




    //In Game Shop Items

    void commonInGameItems(int value)
    {

        // value indexes inGameItems and the three mouth-item arrays in parallel, so all four need
        // at least value+1 entries. The item is hidden for the pug and both helpers at once,
        // whichever of them was showing it.
        inGameMouthItems[value].SetActive(false);
        inGameMouthItemsHelper1[value].SetActive(false);
        inGameMouthItemsHelper2[value].SetActive(false);


        // All three bring-coin indicators are turned off on every call, not only the one that was
        // showing.
        pugBringCoin.gameObject.SetActive(false);
        helper1BringCoin.gameObject.SetActive(false);
        helper2BringCoin.gameObject.SetActive(false);

        pugChatWindowback.SetActive(false);

        // The paw branch needs both the saved secondtime key at 1 and the playerMouthitem field
        // true. If either is missing, no paws are added and no paw effect is spawned.
        if (PlayerPrefs.GetInt("secondtime") == 1 && playerMouthitem)
        {
            pugBringPaw.gameObject.SetActive(false);
            // Pugpaws pays the 4-paw credit once, because it is cleared right after saving. The
            // total is read back from PlayerPrefs instead of the field. For example, a stored 10
            // becomes 14, and both the label and the saved value show 14.
            if (Pugpaws)
            {
                gamePaws = PlayerPrefs.GetInt("gamePaws") + 4;
                pawsLabel.text = gamePaws.ToString();
                PlayerPrefs.SetInt("gamePaws", gamePaws);
                Pugpaws = false;
            }

            // The paw effect spawns whenever the outer condition holds, even if Pugpaws was
            // already false and no paws were added. It is parented under myobjectpos at local (48,
            // -473, 0) and scale 35, so its place on screen follows that parent's transform.
            GameObject paweffects = Instantiate(paweffect, transform.position, Quaternion.identity) as GameObject;
            paweffects.transform.parent = myobjectpos.transform;
            paweffects.transform.localScale = new Vector3(35, 35, 35);
            paweffects.transform.localPosition = new Vector3(48, -473, 0);


        }

        // The status object is shown only when the saved pugsentfirsttime key is 1. Nothing here
        // hides it otherwise.
        if (PlayerPrefs.GetInt("pugsentfirsttime") == 1)
        {
            status.SetActive(true);
        }

        mainMenu.SetActive(false);
        
        // ingameitemvalue and PufGameobject keep the collected index and its world position in
        // fields, where they remain after this method returns.
        ingameitemvalue = value;

        PufGameobject = inGameItems[value].transform.position;

        // These four checks sort the item's world position by the signs of x and y. x>0,y>0 sets
        // group 1; x<0,y>0 sets group 2; x<0,y<0 sets group 3; x>0,y<0 sets group 4. For example,
        // an item at (-2, 3) sets ScreenCoordinates2, PufAnim2 and pufAnimOnceBool. An item with x
        // or y exactly 0 matches no check, so nothing is set.
        if (inGameItems[value].transform.position.x > 0)
        {
            if (inGameItems[value].transform.position.y > 0)
            {
                ScreenCoordinates1 = true;
                PufAnim1 = true;
                pufAnimOnceBool = true;
            }
        }


        if (inGameItems[value].transform.position.x < 0)
        {
            if (inGameItems[value].transform.position.y > 0)
            {
                ScreenCoordinates2 = true;
                PufAnim2 = true;
                pufAnimOnceBool = true;
            }

        }


        if (inGameItems[value].transform.position.x < 0)
        {
            if (inGameItems[value].transform.position.y < 0)
            {
                ScreenCoordinates3 = true;
                PufAnim3 = true;
                pufAnimOnceBool = true;
            }
        }

        if (inGameItems[value].transform.position.x > 0)
        {
            if (inGameItems[value].transform.position.y < 0)
            {
                ScreenCoordinates4 = true;
                PufAnim4 = true;
                pufAnimOnceBool = true;
            }
        }

        // Marks this index as collected. This is the key the completion scan below reads, so it
        // must be written before the scan. Collecting the same index again writes 1 again and does
        // not raise the count.
        PlayerPrefs.SetInt("inGameItems" + value, 1);


        // All three outlines go back to the normal expression sprite, which is loaded from
        // Resources on every call.
        pugOutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        helper1PugOutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        helper2PugOutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");


        // Random.Range with int arguments excludes the upper bound, so the pug pays 3 to 59 coins
        // and each helper 1 to 3. Each branch reads gameCoins from PlayerPrefs and saves before
        // the next branch runs, so several flags add up. For example, a stored 100 with a pug roll
        // of 20 and a helper roll of 2 ends at 122.
        if (PugCoins)
        {
            gamescore = PlayerPrefs.GetInt("gameCoins") + UnityEngine.Random.Range(3, 60);
            coinsLabel.text = gamescore.ToString();
            PlayerPrefs.SetInt("gameCoins", gamescore);
            PugCoins = false;

        }
        if (helper1pugcoins)
        {
            gamescore = PlayerPrefs.GetInt("gameCoins") + UnityEngine.Random.Range(1, 4);
            coinsLabel.text = gamescore.ToString();
            PlayerPrefs.SetInt("gameCoins", gamescore);
            helper1pugcoins = false;

        }
        if (helper2pugcoins)
        {
            gamescore = PlayerPrefs.GetInt("gameCoins") + UnityEngine.Random.Range(1, 4);
            coinsLabel.text = gamescore.ToString();
            PlayerPrefs.SetInt("gameCoins", gamescore);
            helper2pugcoins = false;

        }

        // Chat windows 7 and 8 are hidden only the first time a helper's item is collected. Once
        // the saved key is 1, later calls leave the window alone.
        if (helper1pugMouthItem)
        {
            if (PlayerPrefs.GetInt("pugChatWindow7") == 0)
            {
                pugChatWindow7.SetActive(false);
                PlayerPrefs.SetInt("pugChatWindow7", 1);
            }

        }

        if (helper2pugMouthItem)
        {
            if (PlayerPrefs.GetInt("pugChatWindow8") == 0)
            {
                pugChatWindow8.SetActive(false);
                PlayerPrefs.SetInt("pugChatWindow8", 1);
            }
        }

        // A coin effect spawns on every call, even when no coin flag was set. It goes under the
        // same parent as the paw effect, at local (-116, -473, 0).
        GameObject coineffects = Instantiate(coineffect, transform.position, Quaternion.identity) as GameObject;
        coineffects.transform.parent = myobjectpos.transform;
        coineffects.transform.localScale = new Vector3(35, 35, 35);
        coineffects.transform.localPosition = new Vector3(-116, -473, 0);


        // The count restarts at 0 and rescans every inGameItems key on each call. After
        // finishgameroom1 is saved as 1, the scan is skipped and totalinventorycount stays 0.
        totalinventorycount = 0;
        if (PlayerPrefs.GetInt("finishgameroom1") == 0)
        {
            for (int j = 0; j < inGameItems.Length; j++)
            {
                if (PlayerPrefs.GetInt("inGameItems" + j) == 1)
                {
                    totalinventorycount = totalinventorycount + 1;

                    // Room 1 counts as finished when the number of collected keys reaches the
                    // length of inventoryMouthItemsSprite, not of inGameItems. For example, with 3
                    // sprites and items 0, 4 and 7 collected, the count reaches 3 at j = 7. That
                    // shows the popup, saves room 2 as unlocked, swaps its locked and unlocked
                    // objects and sets finishgameroom1.
                    if (totalinventorycount >= inventoryMouthItemsSprite.Length)
                    {
                        finishPopUpRoom2.SetActive(true);
                        
                        PlayerPrefs.SetInt("purchased2ndRoom", 1);
                        room2unlocked.SetActive(true);
                        room2Locked.SetActive(false);
                        PlayerPrefs.SetInt("finishgameroom1", 1);
                    }
                }
            }
        }

    }

    /// <summary>
    /// Room-2 version of commonInGameItems. It repeats the hiding, quadrant, outline, coin and
    /// effect steps on the Room2 arrays and saves under inGameItems2ndRoom keys. It has no paw
    /// reward and no chat-window step, and value must fit inGameItemsRoom2 and the three Room2
    /// mouth arrays.
    /// </summary>
    void commonInGameItemsRoom2(int value)
    {


        inGameMouthItemsRoom2[value].SetActive(false);
        inGameMouthItemsHelper1Room2[value].SetActive(false);
        inGameMouthItemsHelper2Room2[value].SetActive(false);

        // Only the pug's coin indicator has a Room2 version. The helper indicators turned off
        // here, and the helper outlines reset below, are the same objects room 1 uses.
        pugBringCoinRoom2.gameObject.SetActive(false);
        helper1BringCoin.gameObject.SetActive(false);
        helper2BringCoin.gameObject.SetActive(false);

        pugChatWindowback.SetActive(false);

        if (PlayerPrefs.GetInt("pugsentfirsttime") == 1)
        {
            status.SetActive(true);
        }

        mainMenu.SetActive(false);
       
        ingameitemvalue = value;

        // The quadrant flags are the same fields room 1 sets, with the same sign rules. An item at
        // (4, -1) sets ScreenCoordinates4 and PufAnim4, and an item lying on an axis sets none.
        PufGameobject = inGameItemsRoom2[value].transform.position;

        if (inGameItemsRoom2[value].transform.position.x > 0)
        {
            if (inGameItemsRoom2[value].transform.position.y > 0)
            {
                ScreenCoordinates1 = true;
                PufAnim1 = true;
                pufAnimOnceBool = true;
            }
        }


        if (inGameItemsRoom2[value].transform.position.x < 0)
        {
            if (inGameItemsRoom2[value].transform.position.y > 0)
            {
                ScreenCoordinates2 = true;
                PufAnim2 = true;
                pufAnimOnceBool = true;
            }

        }


        if (inGameItemsRoom2[value].transform.position.x < 0)
        {
            if (inGameItemsRoom2[value].transform.position.y < 0)
            {
                ScreenCoordinates3 = true;
                PufAnim3 = true;
                pufAnimOnceBool = true;
            }
        }

        if (inGameItemsRoom2[value].transform.position.x > 0)
        {
            if (inGameItemsRoom2[value].transform.position.y < 0)
            {
                ScreenCoordinates4 = true;
                PufAnim4 = true;
                pufAnimOnceBool = true;
            }
        }

        // Room-2 progress uses its own key prefix, so index 3 here is stored as
        // inGameItems2ndRoom3. It never touches room 1's inGameItems3.
        PlayerPrefs.SetInt("inGameItems2ndRoom" + value, 1);


        pugOutlineRoom2.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        helper1PugOutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");
        helper2PugOutline.sprite2D = Resources.Load<Sprite>("pugs/Pug_Expression/normal");


        // Same payouts as room 1: 3 to 59 coins for the pug and 1 to 3 for each helper. Each is
        // saved before the next is read, so they add up.
        if (PugCoins)
        {
            gamescore = PlayerPrefs.GetInt("gameCoins") + UnityEngine.Random.Range(3, 60);
            coinsLabel.text = gamescore.ToString();
            PlayerPrefs.SetInt("gameCoins", gamescore);
            PugCoins = false;

        }
        if (helper1pugcoins)
        {
            gamescore = PlayerPrefs.GetInt("gameCoins") + UnityEngine.Random.Range(1, 4);
            coinsLabel.text = gamescore.ToString();
            PlayerPrefs.SetInt("gameCoins", gamescore);
            helper1pugcoins = false;

        }
        if (helper2pugcoins)
        {
            gamescore = PlayerPrefs.GetInt("gameCoins") + UnityEngine.Random.Range(1, 4);
            coinsLabel.text = gamescore.ToString();
            PlayerPrefs.SetInt("gameCoins", gamescore);
            helper2pugcoins = false;

        }


        // The coin effect is spawned on every room-2 collection, at the same local spot and scale
        // as in room 1.
        GameObject coineffects = Instantiate(coineffect, transform.position, Quaternion.identity) as GameObject;
        coineffects.transform.parent = myobjectpos.transform;
        coineffects.transform.localScale = new Vector3(35, 35, 35);
        coineffects.transform.localPosition = new Vector3(-116, -473, 0);

        totalinventorycountRoom2 = 0;

        // Completion compares the collected count with inventoryMouthItemsSpriteRoom2.Length. When
        // it is reached, finishPopUp is shown and finishgameroom2 is saved as 1; no further room
        // is unlocked here. After that, later calls skip the scan and leave the count at 0.
        if (PlayerPrefs.GetInt("finishgameroom2") == 0)
        {
            for (int j = 0; j < inGameItemsRoom2.Length; j++)
            {
                if (PlayerPrefs.GetInt("inGameItems2ndRoom" + j) == 1)
                {
                    totalinventorycountRoom2 = totalinventorycountRoom2 + 1;

                    if (totalinventorycountRoom2 >= inventoryMouthItemsSpriteRoom2.Length)
                    {
                        finishPopUp.SetActive(true);
                        PlayerPrefs.SetInt("finishgameroom2", 1);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Hides finishPopUp, the popup shown when room 2's items are complete. The method name follows
    /// the finished room, while the field names follow the room each popup belongs to.
    /// </summary>
    public void finishPpoUproom2Close()
    {
        finishPopUp.SetActive(false);
    }

    /// <summary>
    /// Hides finishPopUpRoom2, which commonInGameItems shows when room 1 is finished and room 2
    /// unlocks.
    /// </summary>
    public void finishPpoUproom1Close()
    {
        finishPopUpRoom2.SetActive(false);
    }


    /// <summary>
    /// Each inGameMouthItem wrapper takes no arguments and passes its own fixed index to
    /// commonInGameItems. A callback without parameters can therefore still collect one specific
    /// room-1 item.
    /// </summary>
    public void inGameMouthItem0()
    {
        commonInGameItems(0);
    }

    public void inGameMouthItem1()
    {
        commonInGameItems(1);
    }

    public void inGameMouthItem2()
    {
        commonInGameItems(2);
    }
    public void inGameMouthItem3()
    {
        commonInGameItems(3);
    }
    public void inGameMouthItem4()
    {
        commonInGameItems(4);
    }
    public void inGameMouthItem5()
    {
        commonInGameItems(5);
    }
    public void inGameMouthItem6()
    {
        commonInGameItems(6);
    }
    public void inGameMouthItem7()
    {
        commonInGameItems(7);
    }
    public void inGameMouthItem8()
    {
        commonInGameItems(8);
    }

    public void inGameMouthItem9()
    {
        commonInGameItems(9);
    }
    public void inGameMouthItem10()
    {
        commonInGameItems(10);
    }
    public void inGameMouthItem11()
    {
        commonInGameItems(11);
    }
    public void inGameMouthItem12()
    {
        commonInGameItems(12);
    }
    public void inGameMouthItem13()
    {
        commonInGameItems(13);
    }
    public void inGameMouthItem14()
    {
        commonInGameItems(14);
    }
    public void inGameMouthItem15()
    {
        commonInGameItems(15);
    } 
    public void inGameMouthItem16()
    {
        commonInGameItems(16);
    }
    public void inGameMouthItem17()
    {
        commonInGameItems(17);
    }

    public void inGameMouthItem18()
    {
        commonInGameItems(18);
    }
    public void inGameMouthItem19()
    {
        commonInGameItems(19);
    }
    public void inGameMouthItem20()
    {
        commonInGameItems(20);
    }
    public void inGameMouthItem21()
    {
        commonInGameItems(21);
    }
    public void inGameMouthItem22()
    {
        commonInGameItems(22);
    }
    public void inGameMouthItem23()
    {
        commonInGameItems(23);
    }
    public void inGameMouthItem24()
    {
        commonInGameItems(24);
    }
    public void inGameMouthItem25()
    {
        commonInGameItems(25);
    }
    public void inGameMouthItem26()
    {
        commonInGameItems(26);
    }

    public void inGameMouthItem27()
    {
        commonInGameItems(27);
    }
    public void inGameMouthItem28()
    {
        commonInGameItems(28);
    }
    public void inGameMouthItem29()
    {
        commonInGameItems(29);
    }
    public void inGameMouthItem30()
    {
        commonInGameItems(30);
    }
    public void inGameMouthItem31()
    {
        commonInGameItems(31);
    }

    /// <summary>
    /// Indices 32 to 37 here are unrelated to the cloth buttons above. These calls write
    /// inGameItems32 and on, never the ispurchasedCloth keys.
    /// </summary>
    public void inGameMouthItem32()
    {
        commonInGameItems(32);
    }
    public void inGameMouthItem33()
    {
        commonInGameItems(33);
    }
    public void inGameMouthItem34()
    {
        commonInGameItems(34);
    }
    public void inGameMouthItem35()
    {
        commonInGameItems(35);
    }
    public void inGameMouthItem36()
    {
        commonInGameItems(36);
    }
    public void inGameMouthItem37()
    {
        commonInGameItems(37);
    }

    public void inGameMouthItem38()
    {
        commonInGameItems(38);
    }
    public void inGameMouthItem39()
    {
        commonInGameItems(39);
    }
    public void inGameMouthItem40()
    {
        commonInGameItems(40);
    }
    public void inGameMouthItem41()
    {
        commonInGameItems(41);
    }
    public void inGameMouthItem42()
    {
        commonInGameItems(42);
    }
    public void inGameMouthItem43()
    {
        commonInGameItems(43);
    }

    public void inGameMouthItem44()
    {
        commonInGameItems(44);
    }
    public void inGameMouthItem45()
    {
        commonInGameItems(45);
    }
    public void inGameMouthItem46()
    {
        commonInGameItems(46);
    }
    public void inGameMouthItem47()
    {
        commonInGameItems(47);
    }
    public void inGameMouthItem48()
    {
        commonInGameItems(48);
    }
    public void inGameMouthItem49()
    {
        commonInGameItems(49);
    }

    public void inGameMouthItem50()
    {
        commonInGameItems(50);
    }
    public void inGameMouthItem51()
    {
        commonInGameItems(51);
    }
    public void inGameMouthItem52()
    {
        commonInGameItems(52);
    }
    public void inGameMouthItem53()
    {
        commonInGameItems(53);
    }
    public void inGameMouthItem54()
    {
        commonInGameItems(54);
    }
    public void inGameMouthItem55()
    {
        commonInGameItems(55);
    }

    public void inGameMouthItem56()
    {
        commonInGameItems(56);
    }
    public void inGameMouthItem57()
    {
        commonInGameItems(57);
    }
    public void inGameMouthItem58()
    {
        commonInGameItems(58);
    }
    public void inGameMouthItem59()
    {
        commonInGameItems(59);
    }
    public void inGameMouthItem60()
    {
        commonInGameItems(60);
    }
    public void inGameMouthItem61()
    {
        commonInGameItems(61);
    }


    /// <summary>
    /// Calls for different indices share the quadrant flags. A later item adds its own flag without
    /// clearing one set by an earlier item in this method, so two groups can be true at once.
    /// </summary>
    public void inGameMouthItem62()
    {
        commonInGameItems(62);
    }
    public void inGameMouthItem63()
    {
        commonInGameItems(63);
    }
    public void inGameMouthItem64()
    {
        commonInGameItems(64);
    }
    public void inGameMouthItem65()
    {
        commonInGameItems(65);
    }
    public void inGameMouthItem66()
    {
        commonInGameItems(66);
    }
    public void inGameMouthItem67()
    {
        commonInGameItems(67);
    }

    public void inGameMouthItem68()
    {
        commonInGameItems(68);
    }
    public void inGameMouthItem69()
    {
        commonInGameItems(69);
    }
    public void inGameMouthItem70()
    {
        commonInGameItems(70);
    }
    public void inGameMouthItem71()
    {
        commonInGameItems(71);
    }
    public void inGameMouthItem72()
    {
        commonInGameItems(72);
    }
    public void inGameMouthItem73()
    {
        commonInGameItems(73);
    }

    public void inGameMouthItem74()
    {
        commonInGameItems(74);
    }
    public void inGameMouthItem75()
    {
        commonInGameItems(75);
    }
    public void inGameMouthItem76()
    {
        commonInGameItems(76);
    }
    public void inGameMouthItem77()
    {
        commonInGameItems(77);
    }
    public void inGameMouthItem78()
    {
        commonInGameItems(78);
    }
    public void inGameMouthItem79()
    {
        commonInGameItems(79);
    }

    public void inGameMouthItem80()
    {
        commonInGameItems(80);
    }
    public void inGameMouthItem81()
    {
        commonInGameItems(81);
    }
    public void inGameMouthItem82()
    {
        commonInGameItems(82);
    }
    public void inGameMouthItem83()
    {
        commonInGameItems(83);
    }
    public void inGameMouthItem84()
    {
        commonInGameItems(84);
    }
    public void inGameMouthItem85()
    {
        commonInGameItems(85);
    }

    public void inGameMouthItem86()
    {
        commonInGameItems(86);
    }
    public void inGameMouthItem87()
    {
        commonInGameItems(87);
    }
    public void inGameMouthItem88()
    {
        commonInGameItems(88);
    }
    public void inGameMouthItem89()
    {
        commonInGameItems(89);
    }
    public void inGameMouthItem90()
    {
        commonInGameItems(90);
    }
    public void inGameMouthItem91()
    {
        commonInGameItems(91);
    }

    public void inGameMouthItem92()
    {
        commonInGameItems(92);
    }
    public void inGameMouthItem93()
    {
        commonInGameItems(93);
    }
    public void inGameMouthItem94()
    {
        commonInGameItems(94);
    }
    public void inGameMouthItem95()
    {
        commonInGameItems(95);
    }
    public void inGameMouthItem96()
    {
        commonInGameItems(96);
    }
    public void inGameMouthItem97()
    {
        commonInGameItems(97);
    }

    public void inGameMouthItem98()
    {
        commonInGameItems(98);
    }
    public void inGameMouthItem99()
    {
        commonInGameItems(99);
    }
    public void inGameMouthItem100()
    {
        commonInGameItems(100);
    }
    public void inGameMouthItem101()
    {
        commonInGameItems(101);
    }
    public void inGameMouthItem102()
    {
        commonInGameItems(102);
    }
    public void inGameMouthItem103()
    {
        commonInGameItems(103);
    }

    public void inGameMouthItem104()
    {
        commonInGameItems(104);
    }
    public void inGameMouthItem105()
    {
        commonInGameItems(105);
    }
    public void inGameMouthItem106()
    {
        commonInGameItems(106);
    }
    public void inGameMouthItem107()
    {
        commonInGameItems(107);
    }
    public void inGameMouthItem108()
    {
        commonInGameItems(108);
    }
    public void inGameMouthItem109()
    {
        commonInGameItems(109);
    }

    public void inGameMouthItem110()
    {
        commonInGameItems(110);
    }
    public void inGameMouthItem111()
    {
        commonInGameItems(111);
    }
    public void inGameMouthItem112()
    {
        commonInGameItems(112);
    }
    public void inGameMouthItem113()
    {
        commonInGameItems(113);
    }
    public void inGameMouthItem114()
    {
        commonInGameItems(114);
    }
    public void inGameMouthItem115()
    {
        commonInGameItems(115);
    }

    public void inGameMouthItem116()
    {
        commonInGameItems(116);
    }
    public void inGameMouthItem117()
    {
        commonInGameItems(117);
    }
    public void inGameMouthItem118()
    {
        commonInGameItems(118);
    }
    public void inGameMouthItem119()
    {
        commonInGameItems(119);
    }
    public void inGameMouthItem120()
    {
        commonInGameItems(120);
    }
    public void inGameMouthItem121()
    {
        commonInGameItems(121);
    }

    public void inGameMouthItem122()
    {
        commonInGameItems(122);
    }
    public void inGameMouthItem123()
    {
        commonInGameItems(123);
    }
    public void inGameMouthItem124()
    {
        commonInGameItems(124);
    }
    public void inGameMouthItem125()
    {
        commonInGameItems(125);
    }
    public void inGameMouthItem126()
    {
        commonInGameItems(126);
    }
    public void inGameMouthItem127()
    {
        commonInGameItems(127);
    }

    public void inGameMouthItem128()
    {
        commonInGameItems(128);
    }
    public void inGameMouthItem129()
    {
        commonInGameItems(129);
    }
    /// <summary>
    /// Tapping the same wrapper again reruns the whole path. The saved key is already 1, so the
    /// room count does not grow, but a new coin effect spawns and any coin flag set since the last
    /// call pays out.
    /// </summary>
    public void inGameMouthItem130()
    {
        commonInGameItems(130);
    }
    public void inGameMouthItem131()
    {
        commonInGameItems(131);
    }
    public void inGameMouthItem132()
    {
        commonInGameItems(132);
    }
    public void inGameMouthItem133()
    {
        commonInGameItems(133);
    }

    public void inGameMouthItem134()
    {
        commonInGameItems(134);
    }
    public void inGameMouthItem135()
    {
        commonInGameItems(135);
    }
    public void inGameMouthItem136()
    {
        commonInGameItems(136);
    }
    public void inGameMouthItem137()
    {
        commonInGameItems(137);
    }
    public void inGameMouthItem138()
    {
        commonInGameItems(138);
    }
    public void inGameMouthItem139()
    {
        commonInGameItems(139);
    }

    public void inGameMouthItem140()
    {
        commonInGameItems(140);
    }
    public void inGameMouthItem141()
    {
        commonInGameItems(141);
    }
    public void inGameMouthItem142()
    {
        commonInGameItems(142);
    }
    public void inGameMouthItem143()
    {
        commonInGameItems(143);
    }
    public void inGameMouthItem144()
    {
        commonInGameItems(144);
    }
    public void inGameMouthItem145()
    {
        commonInGameItems(145);
    }

    public void inGameMouthItem146()
    {
        commonInGameItems(146);
    }
    public void inGameMouthItem147()
    {
        commonInGameItems(147);
    }
    public void inGameMouthItem148()
    {
        commonInGameItems(148);
    }
    public void inGameMouthItem149()
    {
        commonInGameItems(149);
    }
    public void inGameMouthItem150()
    {
        commonInGameItems(150);
    }
    public void inGameMouthItem151()
    {
        commonInGameItems(151);
    }

    public void inGameMouthItem152()
    {
        commonInGameItems(152);
    }
    public void inGameMouthItem153()
    {
        commonInGameItems(153);
    }
    public void inGameMouthItem154()
    {
        commonInGameItems(154);
    }
    public void inGameMouthItem155()
    {
        commonInGameItems(155);
    }
    public void inGameMouthItem156()
    {
        commonInGameItems(156);
    }
    public void inGameMouthItem157()
    {
        commonInGameItems(157);
    }

    public void inGameMouthItem158()
    {
        commonInGameItems(158);
    }
    public void inGameMouthItem159()
    {
        commonInGameItems(159);
    }
    public void inGameMouthItem160()
    {
        commonInGameItems(160);
    }
    public void inGameMouthItem161()
    {
        commonInGameItems(161);
    }
    public void inGameMouthItem162()
    {
        commonInGameItems(162);
    }
    public void inGameMouthItem163()
    {
        commonInGameItems(163);
    }

    public void inGameMouthItem164()
    {
        commonInGameItems(164);
    }
    public void inGameMouthItem165()
    {
        commonInGameItems(165);
    }
    public void inGameMouthItem166()
    {
        commonInGameItems(166);
    }
    public void inGameMouthItem167()
    {
        commonInGameItems(167);
    }
    public void inGameMouthItem168()
    {
        commonInGameItems(168);
    }
    public void inGameMouthItem169()
    {
        commonInGameItems(169);
    }

    public void inGameMouthItem170()
    {
        commonInGameItems(170);
    }
    public void inGameMouthItem171()
    {
        commonInGameItems(171);
    }
    public void inGameMouthItem172()
    {
        commonInGameItems(172);
    }
    public void inGameMouthItem173()
    {
        commonInGameItems(173);
    }
    public void inGameMouthItem174()
    {
        commonInGameItems(174);
    }
    public void inGameMouthItem175()
    {
        commonInGameItems(175);
    }

    public void inGameMouthItem176()
    {
        commonInGameItems(176);
    }
    public void inGameMouthItem177()
    {
        commonInGameItems(177);
    }
    public void inGameMouthItem178()
    {
        commonInGameItems(178);
    }
    public void inGameMouthItem179()
    {
        commonInGameItems(179);
    }
    public void inGameMouthItem180()
    {
        commonInGameItems(180);
    }
    public void inGameMouthItem181()
    {
        commonInGameItems(181);
    }

    public void inGameMouthItem182()
    {
        commonInGameItems(182);
    }
    public void inGameMouthItem183()
    {
        commonInGameItems(183);
    }
    public void inGameMouthItem184()
    {
        commonInGameItems(184);
    }
    public void inGameMouthItem185()
    {
        commonInGameItems(185);
    }
    public void inGameMouthItem186()
    {
        commonInGameItems(186);
    }
    public void inGameMouthItem187()
    {
        commonInGameItems(187);
    }

    public void inGameMouthItem188()
    {
        commonInGameItems(188);
    }
    public void inGameMouthItem189()
    {
        commonInGameItems(189);
    }
    public void inGameMouthItem190()
    {
        commonInGameItems(190);
    }
    public void inGameMouthItem191()
    {
        commonInGameItems(191);
    }
    public void inGameMouthItem192()
    {
        commonInGameItems(192);
    }
    public void inGameMouthItem193()
    {
        commonInGameItems(193);
    }
    public void inGameMouthItem194()
    {
        commonInGameItems(194);
    }
    public void inGameMouthItem195()
    {
        commonInGameItems(195);
    }
    public void inGameMouthItem196()
    {
        commonInGameItems(196);
    }
    public void inGameMouthItem197()
    {
        commonInGameItems(197);
    }
    public void inGameMouthItem198()
    {
        commonInGameItems(198);
    }
    public void inGameMouthItem199()
    {
        commonInGameItems(199);
    }
    /// <summary>
    /// The index must be below inGameItems.Length and the three mouth-array lengths. The first
    /// array access in commonInGameItems throws IndexOutOfRangeException otherwise, before any key
    /// is saved.
    /// </summary>
    public void inGameMouthItem200()
    {
        commonInGameItems(200);
    }
    public void inGameMouthItem201()
    {
        commonInGameItems(201);
    }
    public void inGameMouthItem202()
    {
        commonInGameItems(202);
    }
    public void inGameMouthItem203()
    {
        commonInGameItems(203);
    }
    public void inGameMouthItem204()
    {
        commonInGameItems(204);
    }
    public void inGameMouthItem205()
    {
        commonInGameItems(205);
    }
    public void inGameMouthItem206()
    {
        commonInGameItems(206);
    }
    public void inGameMouthItem207()
    {
        commonInGameItems(207);
    }
    public void inGameMouthItem208()
    {
        commonInGameItems(208);
    }
    public void inGameMouthItem209()
    {
        commonInGameItems(209);
    }
    public void inGameMouthItem210()
    {
        commonInGameItems(210);
    }
    public void inGameMouthItem211()
    {
        commonInGameItems(211);
    }
    public void inGameMouthItem212()
    {
        commonInGameItems(212);
    }
    public void inGameMouthItem213()
    {
        commonInGameItems(213);
    }
    public void inGameMouthItem214()
    {
        commonInGameItems(214);
    }
    public void inGameMouthItem215()
    {
        commonInGameItems(215);
    }
    public void inGameMouthItem216()
    {
        commonInGameItems(216);
    }
    public void inGameMouthItem217()
    {
        commonInGameItems(217);
    }
    public void inGameMouthItem218()
    {
        commonInGameItems(218);
    }
    public void inGameMouthItem219()
    {
        commonInGameItems(219);
    }
    public void inGameMouthItem220()
    {
        commonInGameItems(220);
    }
    public void inGameMouthItem221()
    {
        commonInGameItems(221);
    }
    public void inGameMouthItem222()
    {
        commonInGameItems(222);
    }
    public void inGameMouthItem223()
    {
        commonInGameItems(223);
    }
    public void inGameMouthItem224()
    {
        commonInGameItems(224);
    }
    public void inGameMouthItem225()
    {
        commonInGameItems(225);
    }
    public void inGameMouthItem226()
    {
        commonInGameItems(226);
    }
    public void inGameMouthItem227()
    {
        commonInGameItems(227);
    }
    /// <summary>
    /// Highest index wired here is 228, so every array commonInGameItems indexes needs at least 229
    /// entries for all wrappers from 0 through 228 to run.
    /// </summary>
    public void inGameMouthItem228()
    {
        commonInGameItems(228);
    }
}
