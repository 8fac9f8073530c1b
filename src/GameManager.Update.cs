/*
 * Drives GameManager's per-frame behaviour. Update polls bool flags and PlayerPrefs keys set
 * elsewhere, and for each one that is set it does one step of work: a slide of a pug or helper, a
 * camera pan, an alpha fade or a one-shot state reset. Each slide or pan clears its own flag once
 * it reaches its target. Many blocks come in room 1 and room 2 pairs, and both rooms use the same
 * helper objects. PlayerPrefs acts as shared, persistent state: sendout, item, heart, coin and
 * price keys are read each frame to refresh labels, sprites and buttons. A finished camera pan
 * hands off to PufAnimation, and the small handlers at the end close the review and quit dialogs.
 */
using UnityEngine;
using System;
using Prime31;


public partial class GameManager : MonoBehaviour

{
    /// <summary>
    /// Runs once per frame. The blocks are independent ifs, so several can act in the same frame,
    /// and their order matters. Snaps and clamps come after the slides they correct, so a position
    /// pushed past a limit is fixed before the frame renders. Translate uses Time.deltaTime, so
    /// slide speed does not depend on frame rate.
    /// </summary>
    private void Update()
    {
       

        //pug move down (Quick) translate
        if (pugtranslate == true)
        {
            // Downward slide for the room 1 pug. The flag stays set until localPosition.y is no
            // longer above -400, and then it clears itself so the block does nothing until some
            // other code sets it again.
            if ((player.transform.localPosition.y > -400f))
            {
                player.transform.Translate(Vector3.down * Time.deltaTime);

            }
            else
            {
                pugtranslate = false;
            }

        }
        
        //pug move down (Quick)translateNew generate
        if (pugtranslatenewGenerate == true)
        {
            // Same slide, but it stops higher, at -360 instead of -400. For example, a pug at y =
            // -350 keeps moving, and at y = -361 the flag clears.
            if ((player.transform.localPosition.y > -360f))
            {
                player.transform.Translate(Vector3.down * Time.deltaTime);

            }
            else
            {
                pugtranslatenewGenerate = false; 
            }

        }
        //pug move down (Quick)Helper1 translate
        if (pugtranslateHelper1 == true)
        {
            // Helper slides use the same -400 floor as the main pug. The snap blocks below then
            // pin any helper that ends up just under that line.
            if ((helper1child.transform.localPosition.y > -400f))
            {
                helper1child.transform.Translate(Vector3.down * Time.deltaTime);

            }
            else
            {
                pugtranslateHelper1 = false;
            }

        }
        //pug move down (Quick)Helper2 translate
        if (pugtranslateHelper2 == true)
        {
            if ((helper2child.transform.localPosition.y > -400f))
            {
                helper2child.transform.Translate(Vector3.down * Time.deltaTime);

            }
            else
            {
                pugtranslateHelper2 = false;
            }

        }

        //pug move down helper1
        if (helper1child.transform.localPosition.y > -450f)
        {
            // When helper1 sits between -450 and -395 it is snapped to exactly (0, -400, 0) and
            // its parent object is hidden. For example, y = -398 becomes -400 and helper1 goes
            // inactive. A helper already at -400 still matches this range, so the check repeats
            // every frame. Because it runs before the upward moves further down, those moves may
            // show helper1 again later in the same frame.
            if (helper1child.transform.localPosition.y < -395f)
            {
                helper1child.transform.localPosition = new Vector3(0, -400, 0);
                helper1.SetActive(false);
                
            }
            
        }
        //pug move down helper2
        if (helper2child.transform.localPosition.y > -450f)
        {
            // The helper2 snap works the same way as the helper1 snap above: pin to -400 and hide
            // helper2.
            if (helper2child.transform.localPosition.y < -395f)
            {
                helper2child.transform.localPosition = new Vector3(0, -400, 0);
                helper2.SetActive(false);
                
            }
            
        }

        //pug move down (Quick) translate room2
        if (pugtranslateroom2 == true)
        {
            // Room 2 copy of the quick downward slide, with its own flag and the same -400 floor.
            if ((playerRoom2.transform.localPosition.y > -400f))
            {
                playerRoom2.transform.Translate(Vector3.down * Time.deltaTime);

            }
            else
            {
                pugtranslateroom2 = false;
            }

        }

        //pug move down (Quick)translateNew generate room2
        if (pugtranslatenewGenerateRoom2 == true)
        {
            // Room 2 copy of the -360 slide.
            if ((playerRoom2.transform.localPosition.y > -360f))
            {
                playerRoom2.transform.Translate(Vector3.down * Time.deltaTime);

            }
            else
            {
                pugtranslatenewGenerateRoom2 = false;
            }

        }
        //pug move up (Quick)pugOrgPos room1
        if (pugOrgPos == true)
        {
            // Upward return for the room 1 pug. The first time this runs with ExitBoolPug false,
            // it moves the pug one step and then jumps it straight to y = 7.1. It also clears both
            // pugOrgPos and pugtranslate, so the downward slide cannot pull against it.
            // ExitBoolPug is never reset in this code, so later returns climb step by step
            // instead. The clamp further down then pulls the 7.1 back to 7 in the same frame.
            if ((player.transform.localPosition.y < 7f))
            {
                player.transform.Translate(Vector3.up * Time.deltaTime);
                if (ExitBoolPug == false)
                {
                    player.transform.localPosition = new Vector3(0, 7.1f, 0);
                    ExitBoolPug = true;
                    pugOrgPos = false;
                    pugtranslate = false;
                }
               
               

            }
            else
            {
                // Already at or above 7, so there is nothing to climb and the request is dropped.
                pugOrgPos = false;
                
            }

        }

        //pug move up (Quick)pugOrgPos room2
        if (pugOrgPosRoom2 == true)
        {
            // Room 2 copy of the return, using its own ExitBoolPugRoom2 latch and clearing
            // pugtranslateroom2.
            if ((playerRoom2.transform.localPosition.y < 7f))
            {
                playerRoom2.transform.Translate(Vector3.up * Time.deltaTime);
                if (ExitBoolPugRoom2 == false)
                {
                    playerRoom2.transform.localPosition = new Vector3(0, 7.1f, 0);
                    ExitBoolPugRoom2 = true;
                    pugOrgPosRoom2 = false;
                    pugtranslateroom2 = false;
                }



            }
            else
            {
                pugOrgPosRoom2 = false;

            }

        }

        //pugOrgPosother
        if (pugOrgPosother == true)
        {
            // One-shot reset that runs for a single frame because the flag clears at the end. It
            // turns off the main pug's collider, starts both helpers sliding down with their
            // colliders on, and hides and repositions the hand and the bath objects. It also
            // destroys the TweenScale components on the tap menus and clears the startOnce flags,
            // which stops any pending helper rise.
            playerMouthitem = true;
         
            player.transform.GetComponent<BoxCollider>().enabled = false;
            pugtranslateHelper1 = true;
            helper1child.transform.GetComponent<BoxCollider>().enabled = true;
            pugtranslateHelper2 = true;
            helper2child.transform.GetComponent<BoxCollider>().enabled = true;
            petHand.SetActive(false);
            petHand.transform.localPosition = new Vector3(0, 0, 0);
            petHand.transform.GetComponent<UISprite>().enabled = false;
            Bath.SetActive(false);
            Bath.transform.localPosition = new Vector3(0, 25f, 0);
            helper1Bath.SetActive(false);
            helper1Bath.transform.localPosition = new Vector3(0, 30, 0);
            helper2Bath.SetActive(false);
            helper2Bath.transform.localPosition = new Vector3(0, 30, 0);
            pugBathBool = false;
            pugBathHelper1Bool = false;
            pugBathHelper2Bool = false;
            pugtapMenu.SetActive(false);
            Destroy(pugtapMenu.GetComponent<TweenScale>());
            pugtapTreat.SetActive(false);
            Destroy(pugtapTreat.GetComponent<TweenScale>());
            pugtranslateHelper1startOnce = false;
            pugtranslateHelper2startOnce = false;
            // These writes persist across sessions. The chat window below is shown only while its
            // key is still 0, then the key is set to 1, so it appears once per install.
            PlayerPrefs.SetInt("firstpugtimer", 0);
            PlayerPrefs.SetInt("firsttime", 1);
            pugwaitFirst.SetActive(false);
            if (PlayerPrefs.GetInt("pugChatWindowback") == 0)
            {
                pugChatWindowback.SetActive(true);
                PlayerPrefs.SetInt("pugChatWindowback", 1);
            }
            videoAdPopup.SetActive(false);
            // Random.Range with ints excludes the upper bound, so rand is 2 or 3 and one of those
            // two clips plays.
            int rand = UnityEngine.Random.Range(2, 4);
            audio.PlayOneShot(IngameAudios[rand]);
            // Sets mainpugsendout back to 0. This hides the minigame button below and allows the
            // normal upward slide again.
            PlayerPrefs.SetInt("mainpugsendout", 0);
            pugOrgPosother = false;
        }

        //pugOrgPosotherRoom2
        if (pugOrgPosotherRoom2 == true)
        {
            // Room 2 version of the reset. It touches the same helpers, hand and baths, but it
            // does not write the first-time keys and does not open the back chat window.
            playerMouthitemRoom2 = true;

            playerRoom2.transform.GetComponent<BoxCollider>().enabled = false;
            pugtranslateHelper1 = true;
            helper1child.transform.GetComponent<BoxCollider>().enabled = true;
            pugtranslateHelper2 = true;
            helper2child.transform.GetComponent<BoxCollider>().enabled = true;
            petHand.SetActive(false);
            petHand.transform.localPosition = new Vector3(0, 0, 0);
            petHand.transform.GetComponent<UISprite>().enabled = false;
            Bath.SetActive(false);
            Bath.transform.localPosition = new Vector3(0, 25f, 0);
            helper1Bath.SetActive(false);
            helper1Bath.transform.localPosition = new Vector3(0, 30, 0);
            helper2Bath.SetActive(false);
            helper2Bath.transform.localPosition = new Vector3(0, 30, 0);
            pugBathBool = false;
            pugBathHelper1Bool = false;
            pugBathHelper2Bool = false;
            pugtapMenu.SetActive(false);
            Destroy(pugtapMenu.GetComponent<TweenScale>());
            pugtapTreat.SetActive(false);
            Destroy(pugtapTreat.GetComponent<TweenScale>());
            pugtranslateHelper1startOnce = false;
            pugtranslateHelper2startOnce = false;
            pugwaitFirst.SetActive(false);
            videoAdPopup.SetActive(false);
            int rand = UnityEngine.Random.Range(2, 4);
            audio.PlayOneShot(IngameAudios[rand]);
            PlayerPrefs.SetInt("mainpugsendoutroom2", 0);
            pugOrgPosotherRoom2 = false;
        }

        //pugOrgPoshelper1
        if (pugOrgPoshelper1 == true)
        {
            // One-frame handler that marks helper1 as no longer sent out. Chat window 6 is shown
            // the first time only and is tracked by its own PlayerPrefs key.
            PlayerPrefs.SetInt("helper1pugsendout", 0);
            pugOrgPoshelper1= false;
            
            if (PlayerPrefs.GetInt("pugChatWindow6") == 0)
            {
                pugChatWindow6.SetActive(true);
                PlayerPrefs.SetInt("pugChatWindow6", 1);
            }
        }

        //pugOrgPoshelper2
        if (pugOrgPoshelper2 == true)
        {
            // Helper2 counterpart of the handler above, without a chat window.
            PlayerPrefs.SetInt("helper2pugsendout", 0);
            pugOrgPoshelper2 = false;

        }

        //pug move up (Quick)pugOrgPoshelper1Waiting
        if (pugOrgPoshelper1Waiting == true)
        {
            // Raises helper1 toward y = 6.5 and keeps its parent active on every step. The flag
            // clears once y reaches 6.5.
            if ((helper1child.transform.localPosition.y < 6.5f))
            {
                helper1.SetActive(true);
                helper1child.transform.Translate(Vector3.up * Time.deltaTime);

            }
            else
            {
                pugOrgPoshelper1Waiting = false;
            }
            
        }

        //pugOrgPoshelper1WaitingPlayerprefs
        if (pugOrgPoshelper1WaitingPlayerprefs == true)
        {
            // Single write of helper1Item = 0. The notifier check below picks it up in the same
            // frame.
            PlayerPrefs.SetInt("helper1Item", 0);
            pugOrgPoshelper1WaitingPlayerprefs = false;

        }

        //pug move up (Quick)pugOrgPoshelper2Waiting
        if (pugOrgPoshelper2Waiting == true)
        {
            // Helper2 copy of the rise to 6.5.
            if ((helper2child.transform.localPosition.y < 6.5f))
            {
                helper2.SetActive(true);
                helper2child.transform.Translate(Vector3.up * Time.deltaTime);

            }
            else
            {
                pugOrgPoshelper2Waiting = false;
            }
        }

        //pugOrgPoshelper2WaitingPlayerprefs
        if (pugOrgPoshelper2WaitingPlayerprefs == true)
        {
            // Single write of helper2Item = 0.
            PlayerPrefs.SetInt("helper2Item", 0);
            pugOrgPoshelper2WaitingPlayerprefs = false;

        }

        //pug check for helper1 item or helper2 item
        if (PlayerPrefs.GetInt("helper1Item") == 0 && PlayerPrefs.GetInt("helper2Item") == 0)
        {
            // Both helper item keys are 0, so the badge is hidden and the sound latch is re-armed.
            helperpugsNotifySprite.SetActive(false);
            helperpugsNotifyplayoncevalue = false;
           
        } else
        {
            helperpugsNotifySprite.SetActive(true);
            // At least one helper item is set. The badge is shown and a sound is requested on
            // every such frame.
            helperpugsNotifyplayonce = true;
        }

        // Two flags make the sound play once per change from no items to some items. For example:
        // items appear, the sound plays and playoncevalue becomes true. On later frames the
        // request is set again but blocked. Only after both keys return to 0 does playoncevalue
        // reset, so the sound can play again.
        if (helperpugsNotifyplayonce == true && helperpugsNotifyplayoncevalue == false)
        {
            audio.PlayOneShot(IngameAudios[0]);
            helperpugsNotifyplayoncevalue = true;
            helperpugsNotifyplayonce = false;
        }
        //pug move up (Quick)pugtranslateNormal
        if (pugtranslateNormal == true)
        {
            // Normal rise to 6.5. It is cancelled at once if mainpugsendout is not 0, which keeps
            // a pug that has been sent out from coming back up.
            if ((player.transform.localPosition.y < 6.5f) && (PlayerPrefs.GetInt("mainpugsendout") == 0))
            {
                player.transform.Translate(Vector3.up * Time.deltaTime);

            }
            else
            {
                pugtranslateNormal = false;
            }

        }
        //pug move up (Quick)pugtranslateNormal Room2
        if (pugtranslateNormalRoom2 == true)
        {
            // Room 2 copy, gated by mainpugsendoutroom2.
            if ((playerRoom2.transform.localPosition.y < 6.5f) && (PlayerPrefs.GetInt("mainpugsendoutroom2") == 0))
            {
                playerRoom2.transform.Translate(Vector3.up * Time.deltaTime);

            }
            else
            {
                pugtranslateNormalRoom2 = false;
            }

        }

        //pug if reached y>7 and to avoid while first item puged mouth
        if (pugOrgPos == false)
        {
            // Only runs while no return is in progress. Any y strictly between 7 and 99 is pulled
            // down to 7, and values of 99 or more are left alone. For example, 7.1 becomes 7,
            // while 120 stays 120.
            if (player.transform.localPosition.y > 7)
            {
                if (player.transform.localPosition.y < 99)
                {
                    player.transform.localPosition = new Vector3(0, 7, 0);
                }
               


                

            }
        }
        //pug if reached y>7 and to avoid while first item puged mouth Room2
        if (pugOrgPosRoom2 == false)
        {
            // Room 2 copy of the clamp, skipped while pugOrgPosRoom2 is set.
            if (playerRoom2.transform.localPosition.y > 7)
            {
                if (playerRoom2.transform.localPosition.y < 99)
                {
                    playerRoom2.transform.localPosition = new Vector3(0, 7, 0);
                }




            }
        }
        //pug helper1 if reached y>7 and to avoid while first item puged mouth
        if (helper1child.transform.localPosition.y > 7)
        {
            // Helpers are clamped to 6.5, not 7, which is the same height their rise blocks stop
            // at. Only values between 7 and 99 are changed.
            if (helper1child.transform.localPosition.y < 99)
            {
                helper1child.transform.localPosition = new Vector3(0, 6.5f, 0);
            }




        }

        //pug helper2 if reached y>7 and to avoid while first item puged mouth
        if (helper2child.transform.localPosition.y > 7)
        {
            // Helper2 copy of the 6.5 clamp.
            if (helper2child.transform.localPosition.y < 99)
            {
                helper2child.transform.localPosition = new Vector3(0, 6.5f, 0);
            }




        }


        //pug move up (Quick)pugtranslateHelper1start
        if (pugtranslateHelper1start == true)
        {
            // The rise only continues while pugtranslateHelper1startOnce is true. Since the reset
            // block clears that flag, a start request that is still running ends on the next frame
            // it is checked.
            if ((helper1child.transform.localPosition.y < 6.5f) && (pugtranslateHelper1startOnce == true))
            {
                helper1child.transform.Translate(Vector3.up * Time.deltaTime);
                helper1.SetActive(true);

            }
            else
            {
                pugtranslateHelper1start = false;
            }

        }

        //pug move up (Quick)pugtranslateHelper2start
        if (pugtranslateHelper2start == true)
        {
            // Helper2 copy, gated by pugtranslateHelper2startOnce.
            if ((helper2child.transform.localPosition.y < 6.5f) && (pugtranslateHelper2startOnce == true))
            {
                helper2child.transform.Translate(Vector3.up * Time.deltaTime);
                helper2.SetActive(true);

            }
            else
            {
                pugtranslateHelper2start = false;
            }

        }


        //heart percent 
        if (PlayerPrefs.GetInt("heartpercent") > 100)
        {
            // Only values above 100 change the label here. At 100 or below the text is left as
            // some other code set it.
            heartPercent.text = "100 %";
        }
        // Each band picks a sprite name, for example heartpercent 42 gives "Partly_normal" and 95
        // gives "happy". A negative value matches no band and the sprite keeps its last name.
        if (PlayerPrefs.GetInt("heartpercent") >= 0 && PlayerPrefs.GetInt("heartpercent") <= 15)
        {
            heartSprite.spriteName = "sad";
        }
        else if (PlayerPrefs.GetInt("heartpercent") >= 16 && PlayerPrefs.GetInt("heartpercent") <= 35)
        {
            heartSprite.spriteName = "partly_sad";
        }
        else if (PlayerPrefs.GetInt("heartpercent") >= 36 && PlayerPrefs.GetInt("heartpercent") <= 50)
        {
            heartSprite.spriteName = "Partly_normal";
        }
        else if (PlayerPrefs.GetInt("heartpercent") >= 51 && PlayerPrefs.GetInt("heartpercent") <= 70)
        {
            heartSprite.spriteName = "partly_happy";
        }
        else if (PlayerPrefs.GetInt("heartpercent") >= 71 && PlayerPrefs.GetInt("heartpercent") <= 90)
        {
            heartSprite.spriteName = "normal";
        }
        else if (PlayerPrefs.GetInt("heartpercent") >= 91)
        {
            heartSprite.spriteName = "happy";
        }


        //camera 1st move x = 6.5,y = 3.8
        if (ScreenCoordinates1 == true)
        {
            // Pans the camera toward (6.5, 3.8). It moves diagonally while both axes are short of
            // their targets, then along the one axis still short. The up+right vector is not
            // normalised, so each axis moves 5 units per second. Since the checks use < and >, the
            // last step can overshoot slightly before the flag clears.
            if (gamecamera.transform.localPosition.x < 6.5)
            {
                if (gamecamera.transform.localPosition.y < 3.8)
                {
                    gamecamera.transform.Translate((Vector3.up + Vector3.right) * Time.deltaTime * 5f);
                }
                else
                {
                    gamecamera.transform.Translate(Vector3.right * Time.deltaTime * 5f);
                }
            }
            else if (gamecamera.transform.localPosition.y < 3.8)
            {
                gamecamera.transform.Translate(Vector3.up * Time.deltaTime * 5f);
            }
            else
            {
                ScreenCoordinates1 = false;
            }
            // The fade runs on every frame of the pan, including the frame that ends it, so the
            // pugs dim while the camera moves.
            PugAlphadisAppear();

        }
        else if (ScreenCoordinates1 == false && PufAnim1 == true)
        {
            PufAnimation();
               
        }
        //camera 2nd move x = -6.5,y = 3.8
        if (ScreenCoordinates2 == true)
        {
            // Mirror pan toward (-6.5, 3.8).
            if (gamecamera.transform.localPosition.x > -6.5)
            {
                if (gamecamera.transform.localPosition.y < 3.8)
                {
                    gamecamera.transform.Translate((Vector3.up + Vector3.left) * Time.deltaTime * 5f);
                }
                else
                {
                    gamecamera.transform.Translate(Vector3.left * Time.deltaTime * 5f);
                }
            }
           
            else if(gamecamera.transform.localPosition.y < 3.8)
            {
                gamecamera.transform.Translate(Vector3.up * Time.deltaTime * 5f);
            }
            else
            {
                ScreenCoordinates2 = false;
            }
            PugAlphadisAppear();
        }
        else if (ScreenCoordinates2 == false && PufAnim2 == true)
        {
            PufAnimation();
        }
        //camera 3rd move x = -6.5,y = -3.8
        if (ScreenCoordinates3 == true)
        {
            // Pan toward (-6.5, -3.8), moving downward.
            if (gamecamera.transform.localPosition.x > -6.5)
            {
                if (gamecamera.transform.localPosition.y > -3.8)
                {
                    gamecamera.transform.Translate((Vector3.down + Vector3.left) * Time.deltaTime * 5f);
                }
                else
                {
                    gamecamera.transform.Translate(Vector3.left * Time.deltaTime * 5f);
                }
            }
            
            else if (gamecamera.transform.localPosition.y > -3.8)
            {
                gamecamera.transform.Translate(Vector3.down * Time.deltaTime * 5f);
            }
            else
            {
                ScreenCoordinates3 = false;
            }
            PugAlphadisAppear();
        }
        else if (ScreenCoordinates3 == false && PufAnim3 == true)
        {
            PufAnimation();
        }

        //camera 4th move x = 6.5,y = -3.8
        if (ScreenCoordinates4 == true)
        {
            // Pan toward (6.5, -3.8).
            if (gamecamera.transform.localPosition.x < 6.5)
            {
                if (gamecamera.transform.localPosition.y > -3.8)
                {
                    gamecamera.transform.Translate((Vector3.down + Vector3.right) * Time.deltaTime * 5f);
                }
                else
                {
                    gamecamera.transform.Translate(Vector3.right * Time.deltaTime * 5f);
                }
            }
           
            else if (gamecamera.transform.localPosition.y > -3.8)
            {
                gamecamera.transform.Translate(Vector3.down * Time.deltaTime * 5f);
            }
            else
            {
                ScreenCoordinates4 = false;
            }
            PugAlphadisAppear();
        }
        else if (ScreenCoordinates4 == false && PufAnim4 == true)
        {
            PufAnimation();
        }


        // The minigame button is shown only when the pug of the room currently on screen has been
        // sent out. Any other case hides it.
        if (PlayerPrefs.GetInt("mainpugsendout") == 1 && room1.activeSelf == true)
        {
            minigameBtn.SetActive(true);
        }
        else if(PlayerPrefs.GetInt("mainpugsendoutroom2") == 1 && room2.activeSelf == true)
        {
            minigameBtn.SetActive(true);
        }
        else
        {
            minigameBtn.SetActive(false);
        }


        //helper label 
        if (PlayerPrefs.GetInt("helper1pugsendout") == 0 && PlayerPrefs.GetInt("helper2pugsendout") == 0)
        {
            if (helper2.activeSelf == false && helper1.activeSelf == false)
            {
                helperpugscountlabel.text = "2";
                helperpugscountlabel.color = new Color(0f, 1f, 0f);
            }
            else
            {
                helperpugscountlabel.text = "1";
                helperpugscountlabel.color = new Color(0f, 1f, 0f);
            }
        }
        if (PlayerPrefs.GetInt("helper1pugsendout") == 1 && PlayerPrefs.GetInt("helper2pugsendout") == 0)
        {
            if (helper2.activeSelf == false)
            {
                helperpugscountlabel.text = "1";
                helperpugscountlabel.color = new Color(0f, 1f, 0f);
            }
            else
            {
                helperpugscountlabel.text = "0";
                helperpugscountlabel.color = new Color(1f, 0f, 0f);
            }
        }
        if (PlayerPrefs.GetInt("helper2pugsendout") == 1 && PlayerPrefs.GetInt("helper1pugsendout") == 0)
        {
            if (helper1.activeSelf == false)
            {
                helperpugscountlabel.text = "1";
                helperpugscountlabel.color = new Color(0f, 1f, 0f);
            }
            else
            {
                helperpugscountlabel.text = "0";
                helperpugscountlabel.color = new Color(1f, 0f, 0f);
            }
        }
        if (PlayerPrefs.GetInt("helper2pugsendout") == 1 && PlayerPrefs.GetInt("helper1pugsendout") == 1)
        {
            helperpugscountlabel.text = "0";
            helperpugscountlabel.color = new Color(1f, 0f, 0f);
        }


        /////////////////ingame player/////////////////


        //DISAPPEAR AND DEACTIVE****APPEAR AND ACTIVE
        if (reapprarPug == true)
        {
            // Fades each frame until PugAlphaReAppear clears reapprarPug.
            PugAlphaReAppear();
        }
       



        //quit dialog when touch keyback
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // The Escape key, which is the Android back button, opens the quit dialog. An ad is
            // shown only while purchasedpawnoads is 0: the AdMob interstitial if one is loaded,
            // otherwise showApplovin.
            QuitApplication.SetActive(true);
            if (PlayerPrefs.GetInt("purchasedpawnoads") == 0)
            {
                bool adready = AdMob.isInterstitialReady();
                if (adready == true)
                {
                    AdMob.displayInterstitial();
                }
                else
                {
                        showApplovin();
                  
                }
            }

           
        }

        //coin purchase gif after coins >1000
        if(coinpurchase == false && PlayerPrefs.GetInt("gameCoins") > 1000)
        {
            pugChatWindow10.SetActive(true);
            StoreTweenScale(pugChatWindow10, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
            coinpurchase = true;
        }

        //RayCast to get offline coins
        if (Input.GetMouseButtonDown(0) && !menu.activeSelf && !emporium.activeSelf && !pugtalog.activeSelf
            && !settings.activeSelf &&
        !inventory.activeSelf && !dailyRewards.activeSelf && !storeMenu.activeSelf &&
        !yesNoPopupCaps.activeSelf && !yesNoPopupEyes.activeSelf &&
        !yesNoPopupMouth.activeSelf && !yesNoPopupNeck.activeSelf && !yesNoPopupTail.activeSelf 
        && !petHand.activeSelf && !treats[0].activeSelf && !treats[1].activeSelf && !treats[2].activeSelf
        && !treats[3].activeSelf && !treats[4].activeSelf && !commonPopup.activeSelf && !pugtapMenu.activeSelf 
        && !pugtapTreat.activeSelf && !Bath.activeSelf && !helper1Bath.activeSelf && !helper2Bath.activeSelf
        && !review.activeSelf && !newPugmenu.activeSelf && !TreatYesNopopup.activeSelf
        && !heartChatWindow.activeSelf && !menuChatWindow.activeSelf && !oursChatWindow.activeSelf
        && !pugChatWindow9.activeSelf && !pugChatWindow10.activeSelf
        && !newRoomPopUp.activeSelf && !pugChatWindow11.activeSelf && !Room1HelperPopup.activeSelf
        && !Room2HelperPopup.activeSelf && !pugtalogroom2.activeSelf && !inventoryroom2.activeSelf
        && !finishPopUp.activeSelf && !finishPopUpRoom2.activeSelf && !yesnoRoomPurchase.activeSelf)
        {
            RaycastHit hit;
            Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);

            // The ray from mycamera reaches 20 units. Only hits tagged "poof" count. Each one is
            // destroyed, adds 2 coins to the saved total, refreshes the label, plays clip 4 and
            // spawns a half-scale effect under myobjectposPoof.
            if (Physics.Raycast(ray, out hit, 20.0f))
            {
                if (hit.transform.tag == "poof")
                {
                    Destroy(hit.transform.gameObject);
                    gamescore = PlayerPrefs.GetInt("gameCoins") + 2;
                    PlayerPrefs.SetInt("gameCoins", gamescore);
                    coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
                    audio.PlayOneShot(IngameAudios[4]);
                    GameObject smokespark = Instantiate(coineffectPoof, transform.position, Quaternion.identity) as GameObject;
                    smokespark.transform.parent = myobjectposPoof.transform;

                    smokespark.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                    smokespark.transform.localPosition = hit.transform.position;
                }

            }

        }
          

     

        //total price of all items in the cart
        commonTotalCoinsLabel.text = (PlayerPrefs.GetInt("capTotalCoin") + PlayerPrefs.GetInt("neckTotalCoin") +
           PlayerPrefs.GetInt("mouthTotalCoin") + PlayerPrefs.GetInt("eyesTotalCoin") + PlayerPrefs.GetInt("tailTotalCoin") + PlayerPrefs.GetInt("clothTotalCoin"))
            .ToString();

        commonTotalPawLabel.text = (PlayerPrefs.GetInt("capTotalPaw") + PlayerPrefs.GetInt("neckTotalPaw") + PlayerPrefs.GetInt("mouthTotalPaw") +
                        PlayerPrefs.GetInt("eyesTotalPaw") + PlayerPrefs.GetInt("tailTotalPaw") + PlayerPrefs.GetInt("clothTotalPaw"))
        .ToString();

        int getallinTotalCoins = PlayerPrefs.GetInt("capTotalCoin") + PlayerPrefs.GetInt("neckTotalCoin") + PlayerPrefs.GetInt("mouthTotalCoin")
            + PlayerPrefs.GetInt("eyesTotalCoin") + PlayerPrefs.GetInt("tailTotalCoin") + PlayerPrefs.GetInt("clothTotalCoin");

        int getallinTotalPaws = PlayerPrefs.GetInt("capTotalPaw") + PlayerPrefs.GetInt("neckTotalPaw") + PlayerPrefs.GetInt("mouthTotalPaw") + PlayerPrefs.GetInt("eyesTotalPaw") + PlayerPrefs.GetInt("tailTotalPaw") + PlayerPrefs.GetInt("clothTotalPaw");
        // The cart sprite shows as affordable only when both currencies cover their totals. For
        // example, 500 coins against a 300 total but 2 paws against 5 gives "cart_all_insuf".
        if (PlayerPrefs.GetInt("gameCoins") >= getallinTotalCoins && PlayerPrefs.GetInt("gamePaws") >= getallinTotalPaws)
        {
            cartAllInSuff.spriteName = "cart_all";
        }
        else
        {
            cartAllInSuff.spriteName = "cart_all_insuf";
        }

        /////////////////////////////////helper pugs///////////////////////////////////////////

        if (PlayerPrefs.GetInt("pugsentfirsttime") == 1)
        {
            if (PlayerPrefs.GetInt("purchasedhelperPugs") == 1)
            {
                helperpugs.SetActive(true);
                helperpugsLocked.SetActive(false);
            }
            else
            {
                helperpugs.SetActive(false);
                helperpugsLocked.SetActive(true);
            }
        }

        /////////////////notifier////////////////////
        if (PlayerPrefs.GetInt("pugmouthitem") == 1 && room1.activeSelf == false)
        {
            room1Room2NofifySprite.gameObject.SetActive(true);
        }
        else if((PlayerPrefs.GetInt("pugmouthitemroom2") == 1 && room2.activeSelf == false))
        {
            room1Room2NofifySprite.gameObject.SetActive(true);
        }
        else
        {
            room1Room2NofifySprite.gameObject.SetActive(false);
        }

        /////////bannerads/////////
        if (GoogleIABEventListener.boolnoads == true)
        {
            if(PlayerPrefs.GetInt("purchasedpawnoads") == 0)
            {
                for (int i = 0; i < bannerGameobjects.Length; i++)
                {
                    bannerGameobjects[i].transform.localPosition = new Vector3(0, -100, 0);
                }
            }
            else if (PlayerPrefs.GetInt("purchasedpawnoads") == 1)
            {
                for (int i = 0; i < bannerGameobjects.Length; i++)
                {
                    if (mycamera.aspect >= 0.46 && mycamera.aspect < 0.47)
                    {
                        bannerGameobjects[i].transform.localPosition = new Vector3(0, -100, 0);
                    }
                    else
                    {
                        bannerGameobjects[i].transform.localPosition = new Vector3(0, 0, 0);
                    }
                }
            }
          


            GoogleIABEventListener.boolnoads = false;
        }
        
    }

    /// <summary>
    /// Opens the Play Store review page through the Prime31 Android plugin, hides the prompt,
    /// removes its tween and sets menuclickCount to 23. The decline handler writes the same 23,
    /// while "remind me later" resets it to 0.
    /// </summary>
    public void reviewOfCourceClick()
    {
        EtceteraAndroid.openReviewPageInPlayStore(false);
        review.SetActive(false);
        Destroy(review.GetComponent<TweenScale>());
         
        PlayerPrefs.SetInt("menuclickCount", 23);
    }
    /// <summary>
    /// Hides the review prompt and resets menuclickCount to 0.
    /// </summary>
    public void reviewRemindMeLaterClick()
    {
        review.SetActive(false);
        Destroy(review.GetComponent<TweenScale>());
        
        PlayerPrefs.SetInt("menuclickCount", 0);
    }

    /// <summary>
    /// Hides the prompt like the accept handler and writes the same count of 23, but does not open
    /// the store.
    /// </summary>
    public void reviewNoIDontClick()
    {
        review.SetActive(false);
        Destroy(review.GetComponent<TweenScale>());
        PlayerPrefs.SetInt("menuclickCount", 23);
    }

    /// <summary>
    /// Button handler for confirming quit from the dialog opened by the Escape key.
    /// </summary>
    public void applicationQuitYesClick()
    {
      

        Application.Quit();

        
        
    }
    /// <summary>
    /// Closes the quit dialog without changing any other state.
    /// </summary>
    public void applicationQuitYesClose()
    {
     
        QuitApplication.SetActive(false);
    }
    /// <summary>
    /// Called once after a camera pan ends. It spawns the puff prefab at PufGameobject and then
    /// reveals the in-game item for ingameitemvalue in whichever room is active, or in both if both
    /// are active. It clears all four PufAnim flags so that no Update branch repeats the puff, and
    /// finishes by starting the waitTillPuff coroutine with 1.0.
    /// </summary>
    private void PufAnimation()
    {
        GameObject pufObject = Instantiate(pufanimation, transform.localPosition, Quaternion.identity) as GameObject;
        pufObject.transform.localScale = new Vector3(1, 1, 1);
        pufObject.transform.localPosition = PufGameobject;
        
        if (room1.activeSelf == true)
        {
            inGameItems[ingameitemvalue].SetActive(true); 
        }
        if (room2.activeSelf == true)
        {
            inGameItemsRoom2[ingameitemvalue].SetActive(true);
        }
        PufAnim1 = false;
        PufAnim2 = false;
        PufAnim3 = false;
        PufAnim4 = false;

        StartCoroutine(waitTillPuff(1.0f));
    }


    /// <summary>
    /// Lowers each of the four widgets' alpha by 0.1 per call while it is at least 0.5. The step is
    /// per frame, not per second. From 1.0 it takes about five or six frames to drop below 0.5, and
    /// it stays there.
    /// </summary>
    private void PugAlphadisAppear()
    {
        if (pugDeactivate.GetComponent<UIWidget>().alpha >= 0.5f)
        {
            pugDeactivate.GetComponent<UIWidget>().alpha -= 0.1f;
        }
        if (pugRoom2Deactivate.GetComponent<UIWidget>().alpha >= 0.5f)
        {
            pugRoom2Deactivate.GetComponent<UIWidget>().alpha -= 0.1f;
        }

        if (helper1.GetComponent<UIWidget>().alpha >= 0.5f)
        {
            helper1.GetComponent<UIWidget>().alpha -= 0.1f;
        }
        if (helper2.GetComponent<UIWidget>().alpha >= 0.5f)
        {
            helper2.GetComponent<UIWidget>().alpha -= 0.1f;
        }
    }


    /// <summary>
    /// Raises each alpha by 0.1 per call while it is at most 1.0. reapprarPug is cleared only in an
    /// else branch, which means a widget's alpha must read above 1.0. Whichever of the four gets
    /// there first ends the fade for all of them.
    /// </summary>
    private void PugAlphaReAppear()
    {
        if (pugDeactivate.GetComponent<UIWidget>().alpha <= 1.0f)
        {
            pugDeactivate.GetComponent<UIWidget>().alpha += 0.1f;
        }
        else if (pugDeactivate.GetComponent<UIWidget>().alpha >= 1.0f)
        {
            reapprarPug = false;
        }

        if (pugRoom2Deactivate.GetComponent<UIWidget>().alpha <= 1.0f)
        {
            pugRoom2Deactivate.GetComponent<UIWidget>().alpha += 0.1f;
        }
        else if (pugRoom2Deactivate.GetComponent<UIWidget>().alpha >= 1.0f)
        {
            reapprarPug = false;
        }

        if (helper1.GetComponent<UIWidget>().alpha <= 1.0f)
        {
            helper1.GetComponent<UIWidget>().alpha += 0.1f;
        }
        else if (helper1.GetComponent<UIWidget>().alpha >= 1.0f)
        {
            reapprarPug = false;
        }

        if (helper2.GetComponent<UIWidget>().alpha <= 1.0f)
        {
            helper2.GetComponent<UIWidget>().alpha += 0.1f;
        }
        else if(helper2.GetComponent<UIWidget>().alpha >= 1.0f)
        {
            reapprarPug = false;
        }
    }
}
