/*
 * Handles two groups of player actions, all persisted through PlayerPrefs. The first sends a pug
 * out of whichever room is active: it resets the heart meter, picks the main pug or one of the two
 * helper pugs, rolls a countdown, records the start time and arms the matching timer singleton.
 * The second group marks shop items as bought and subtracts coins or paws, keeping the on-screen
 * labels in step with the stored totals.
 */
using System;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    public void sendPugOut()
    {
        // Closes the tap menu and removes its TweenScale, then sets the mood to zero percent with
        // the sad sprite and clears all three bath flags, whichever pug is sent.
        pugtapMenu.SetActive(false);
        Destroy(pugtapMenu.GetComponent<TweenScale>());

        PlayerPrefs.SetInt("heartpercent", 0);
        heartPercent.text = PlayerPrefs.GetInt("heartpercent").ToString() + " " + "%";
        heartSprite.spriteName = "sad";
        pugBathBool = pugBathHelper1Bool = pugBathHelper2Bool = false;

        // The room checks are separate ifs, so if both rooms were active both would run. Room1's
        // branch could then set the shared helper keys before room2 reads them.
        if (room1.activeSelf)
        {
            // Sending order within a room: main pug first, then helper1, then helper2. If all
            // three are already out, no branch matches and only the heart reset above takes
            // effect.
            if (PlayerPrefs.GetInt("helper2pugsendout") == 0 && PlayerPrefs.GetInt("helper1pugsendout") == 1
                && PlayerPrefs.GetInt("mainpugsendout") == 1)
            {
                PlayerPrefs.SetInt("helper2pugsendout", 1);
                PlayerPrefs.SetInt("heler2room1", 1);
                pugtranslateHelper2 = true;
                // Random.Range with ints excludes the upper bound, so helper timers are 1500 to
                // 3000.
                PlayerPrefs.SetInt("helper2Pugtime", UnityEngine.Random.Range(1500, 3001));
                CountDownTimerHelper2.instance.counterValue = PlayerPrefs.GetInt("helper2Pugtime");
                // The start moment is stored as DateTime.ToBinary text, a form DateTime.FromBinary
                // can turn back into the same DateTime.
                PlayerPrefs.SetString("help2String", System.DateTime.Now.ToBinary().ToString());
                CountDownTimerHelper2.instance.activatetimerh2 = true;
                status.SetActive(false);
                videoAdPopup.SetActive(true);
                // Cleared together with raising pugtranslateHelper2, so code watching these flags
                // sees a fresh send.
                pugtranslateHelper2startOnce = false;
            }

            else if (PlayerPrefs.GetInt("helper1pugsendout") == 0 && PlayerPrefs.GetInt
                ("mainpugsendout") == 1)
            {
                PlayerPrefs.SetInt("helper1pugsendout", 1);
                PlayerPrefs.SetInt("heler1room1", 1);
                pugtranslateHelper1 = true;
                PlayerPrefs.SetInt("helper1Pugtime", UnityEngine.Random.Range(1500, 3001));
                CountDownTimerHelper1.instance.counterValue = PlayerPrefs.GetInt("helper1Pugtime");
                PlayerPrefs.SetString("help1String", System.DateTime.Now.ToBinary().ToString());
                CountDownTimerHelper1.instance.activatetimerh1 = true;
                status.SetActive(false);
                videoAdPopup.SetActive(true);
                pugtranslateHelper1startOnce = false;
            }

            else if (PlayerPrefs.GetInt("mainpugsendout") == 0)
            {
                PlayerPrefs.SetInt("mainpugsendout", 1);
                pugtranslate = true;

                // The timer length grows with the "sendmainpugout" count, which this method reads
                // but never changes. For example, a count of 7 hits the second tier:
                // Random.Range(36, 60) gives 36 to 59. A negative count matches no tier and leaves
                // the earlier "playerPugtime" in place.
                if (PlayerPrefs.GetInt("sendmainpugout") >= 0 && PlayerPrefs.GetInt("sendmainpugout") <= 4)
                {
                    PlayerPrefs.SetInt("playerPugtime", UnityEngine.Random.Range(10, 15));
                }

                else if (PlayerPrefs.GetInt("sendmainpugout") >= 5 && PlayerPrefs.GetInt("sendmainpugout") <= 10)
                {
                    PlayerPrefs.SetInt("playerPugtime", UnityEngine.Random.Range(36, 60));
                }

                else if (PlayerPrefs.GetInt("sendmainpugout") >= 11 && PlayerPrefs.GetInt("sendmainpugout") <= 15)
                {
                    PlayerPrefs.SetInt("playerPugtime", UnityEngine.Random.Range(120, 360));
                }

                else if (PlayerPrefs.GetInt("sendmainpugout") >= 16 && PlayerPrefs.GetInt("sendmainpugout") <= 18)
                {
                    PlayerPrefs.SetInt("playerPugtime", UnityEngine.Random.Range(600, 900));
                }

                else if (PlayerPrefs.GetInt("sendmainpugout") >= 19)
                {
                    PlayerPrefs.SetInt("playerPugtime", UnityEngine.Random.Range(1500, 3001));
                }

                // The counter is loaded from the stored value, not the local roll, so the no-tier
                // case above reuses the last saved time.
                CountDownTimer.instance.counterValue = PlayerPrefs.GetInt("playerPugtime");

                PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
                CountDownTimer.instance.activatetimer = true;
                status.SetActive(false);
                videoAdPopup.SetActive(true);
            }
        }

        // Mirrors the room1 branch using the room2 main pug keys, CountDownTimerRoom2 and
        // "sysStringroom2", while still writing the shared helper keys.
        if (room2.activeSelf)
        {
            if (PlayerPrefs.GetInt("helper2pugsendout") == 0 && PlayerPrefs.GetInt("helper1pugsendout") == 1
                && PlayerPrefs.GetInt("mainpugsendoutroom2") == 1)
            {
                PlayerPrefs.SetInt("helper2pugsendout", 1);
                PlayerPrefs.SetInt("heler2room2", 1);
                pugtranslateHelper2 = true;
                PlayerPrefs.SetInt("helper2Pugtime", UnityEngine.Random.Range(1500, 3001));
                CountDownTimerHelper2.instance.counterValue = PlayerPrefs.GetInt("helper2Pugtime");
                PlayerPrefs.SetString("help2String", System.DateTime.Now.ToBinary().ToString());
                CountDownTimerHelper2.instance.activatetimerh2 = true;
                status.SetActive(false);
                videoAdPopup.SetActive(true);
                pugtranslateHelper2startOnce = false;
            }

            else if (PlayerPrefs.GetInt("helper1pugsendout") == 0 && PlayerPrefs.GetInt
                ("mainpugsendoutroom2") == 1)
            {
                PlayerPrefs.SetInt("helper1pugsendout", 1);
                PlayerPrefs.SetInt("heler1room2", 1);
                pugtranslateHelper1 = true;
                PlayerPrefs.SetInt("helper1Pugtime", UnityEngine.Random.Range(1500, 3001));
                CountDownTimerHelper1.instance.counterValue = PlayerPrefs.GetInt("helper1Pugtime");
                PlayerPrefs.SetString("help1String", System.DateTime.Now.ToBinary().ToString());
                CountDownTimerHelper1.instance.activatetimerh1 = true;
                status.SetActive(false);
                videoAdPopup.SetActive(true);
                pugtranslateHelper1startOnce = false;
            }

            else if (PlayerPrefs.GetInt("mainpugsendoutroom2") == 0)
            {
                PlayerPrefs.SetInt("mainpugsendoutroom2", 1);
                pugtranslateroom2 = true;

                if (PlayerPrefs.GetInt("sendmainpugoutroom2") >= 0 && PlayerPrefs.GetInt("sendmainpugoutroom2") <= 4)
                {
                    PlayerPrefs.SetInt("playerPugtimeroom2", UnityEngine.Random.Range(10, 15));
                }

                else if (PlayerPrefs.GetInt("sendmainpugoutroom2") >= 5 && PlayerPrefs.GetInt("sendmainpugoutroom2") <= 10)
                {
                    // In room2 this tier starts at 35, where room1's starts at 36.
                    PlayerPrefs.SetInt("playerPugtimeroom2", UnityEngine.Random.Range(35, 60));
                }

                else if (PlayerPrefs.GetInt("sendmainpugoutroom2") >= 11 && PlayerPrefs.GetInt("sendmainpugoutroom2") <= 15)
                {
                    PlayerPrefs.SetInt("playerPugtimeroom2", UnityEngine.Random.Range(120, 360));
                }

                else if (PlayerPrefs.GetInt("sendmainpugoutroom2") >= 16 && PlayerPrefs.GetInt("sendmainpugoutroom2") <= 18)
                {
                    PlayerPrefs.SetInt("playerPugtimeroom2", UnityEngine.Random.Range(600, 900));
                }

                else if (PlayerPrefs.GetInt("sendmainpugoutroom2") >= 19)
                {
                    PlayerPrefs.SetInt("playerPugtimeroom2", UnityEngine.Random.Range(1500, 3001));
                }

                CountDownTimerRoom2.instance.counterValue = PlayerPrefs.GetInt("playerPugtimeroom2");

                PlayerPrefs.SetString("sysStringroom2", System.DateTime.Now.ToBinary().ToString());
                CountDownTimerRoom2.instance.activatetimer = true;
                status.SetActive(false);
                videoAdPopup.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Each of these six methods confirms a purchase for one accessory slot. It builds keys by
    /// appending the item index, so a value of 3 writes "ispurchasedCaps3" = 1 and sets "Capsbtn3"
    /// and "CapsYesNo3" to 0. Repeating a call for the same index just writes the same values
    /// again.
    /// </summary>
    private void commonCapsYesclick(int value)
    {
        PlayerPrefs.SetInt("ispurchasedCaps" + value, 1);
        PlayerPrefs.SetInt("Capsbtn" + value, 0);
        PlayerPrefs.SetInt("CapsYesNo" + value, 0);
    }

    private void commonNeckYesclick(int value)
    {
        PlayerPrefs.SetInt("ispurchasedNeck" + value, 1);
        PlayerPrefs.SetInt("Neckbtn" + value, 0);
        PlayerPrefs.SetInt("NeckYesNo" + value, 0);
    }

    private void commonMouthYesclick(int value)
    {
        PlayerPrefs.SetInt("ispurchasedMouth" + value, 1);
        PlayerPrefs.SetInt("Mouthbtn" + value, 0);
        PlayerPrefs.SetInt("MouthYesNo" + value, 0);
    }

    private void commonEyesYesclick(int value)
    {
        PlayerPrefs.SetInt("ispurchasedEyes" + value, 1);
        PlayerPrefs.SetInt("Eyesbtn" + value, 0);
        PlayerPrefs.SetInt("EyesYesNo" + value, 0);
    }

    private void commonTailYesclick(int value)
    {
        PlayerPrefs.SetInt("ispurchasedTail" + value, 1);
        PlayerPrefs.SetInt("Tailbtn" + value, 0);
        PlayerPrefs.SetInt("TailYesNo" + value, 0);
    }

    private void commonClothYesclick(int value)
    {
        PlayerPrefs.SetInt("ispurchasedCloth" + value, 1);
        PlayerPrefs.SetInt("Clothbtn" + value, 0);
        PlayerPrefs.SetInt("ClothYesNo" + value, 0);
    }

    /// <summary>
    /// Reads the stored balance, not the gamescore field, subtracts, then saves and shows the
    /// result. Nothing here stops it going below zero: with 20 coins and a value of 50, it stores
    /// -30.
    /// </summary>
    private void coinsDeduct(int value)
    {
        gamescore = PlayerPrefs.GetInt("gameCoins") - value;
        PlayerPrefs.SetInt("gameCoins", gamescore);
        coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
    }

    private void pawsDeduct(int value)
    {
        // Same scheme as coinsDeduct for paws. The label is set from the computed value before
        // saving, and since both use gamePaws they always show the same number.
        gamePaws = PlayerPrefs.GetInt("gamePaws") - value;
        pawsLabel.text = gamePaws.ToString();
        PlayerPrefs.SetInt("gamePaws", gamePaws);
    }
}
