/*
 * Runs the in-game store: each buy button shows a wait popup, starts a Prime31 IAP purchase, and
 * its callback adds paws or coins and sets unlock flags such as no-ads or helper pugs. The
 * callback then updates the labels and hides the popup whether the purchase worked or not.
 * Restoring re-applies those unlock flags through a callback that is registered before the Google
 * inventory query is sent. The daily-deal methods move a small state kept under
 * specialdealoffercloseonce from 0 to 1 to 2 and set up two countdown timers. The room methods
 * unlock the second room for 25 paws and switch which room, items, pugs and timer widget are
 * shown. PlayerPrefs holds the real totals: amounts are read from it, changed and written back,
 * and the gamePaws and gamescore fields are overwritten from it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;



using UnityEngine.Advertisements;

using Prime31;

#pragma warning disable 0618

public partial class GameManager : MonoBehaviour{

#region IAP
    /// <summary>
    /// Waits waitTime seconds, then asks Unity's Social API to sign in the local user. The result
    /// is only logged, and nothing else here reads it.
    /// </summary>
    IEnumerator waitforLBGameLaunch(float waitTime)
    {
        yield return new WaitForSeconds (waitTime);
        Social.localUser.Authenticate (success => Debug.Log ("signed in: " + success));
    }


    /// <summary>
    /// Calls dayCheck after waitTime seconds. As a coroutine it does nothing unless started with
    /// StartCoroutine, because a plain call only creates the iterator.
    /// </summary>
    IEnumerator DailyrewardCheck(float waitTime)
    {
        yield return new WaitForSeconds (waitTime);
        dayCheck ();
    }
    /// <summary>
    /// Buys the 10-paw consumable pack. The paws30click, paws80click and paws200click methods below
    /// use the same flow with different amounts.
    /// </summary>
    public void paws10click()
    {
        // The wait popup goes up before the request, and both callback branches take it down, so
        // it stays visible until the store reports back.
        storeWaitPopUp.SetActive(true);
        var productId = "10paws";
         
        IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
        {
            // The callback closes over productId, so the log names the product that this button
            // asked for.
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if(didSucceed)
            {
                // Adds to the saved count rather than the field, so an old gamePaws value is not
                // written back. For example, a saved 15 becomes 25, which is shown on the label
                // and then saved.
                gamePaws = PlayerPrefs.GetInt("gamePaws") + 10;
                pawsLabel.text = gamePaws.ToString();
                PlayerPrefs.SetInt("gamePaws",gamePaws);	
                storeWaitPopUp.SetActive(false);
            }

            // A failed purchase only logs the error and hides the popup. No currency or flag
            // changes.
            if( !didSucceed ) {
                Debug.Log( "purchase error: " + error );
                storeWaitPopUp.SetActive(false);
            }
        });
    }
    public void paws30click()
    {
        storeWaitPopUp.SetActive(true);
        var productId = "30paws";
         
        IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if(didSucceed)
            {
                // Same flow as paws10click, adding 30; a saved 15 becomes 45.
                gamePaws = PlayerPrefs.GetInt("gamePaws") + 30;
                pawsLabel.text = gamePaws.ToString();
                PlayerPrefs.SetInt("gamePaws",gamePaws);	
                storeWaitPopUp.SetActive(false);
            }
            if( !didSucceed ) {
                Debug.Log( "purchase error: " + error );
                storeWaitPopUp.SetActive(false);
            }
        });

    }

    public void paws80click()
    {
        storeWaitPopUp.SetActive(true);
        var productId = "80paws";
         
        IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if(didSucceed)
            {
                // Same flow, adding 80 to the saved paws.
                gamePaws = PlayerPrefs.GetInt("gamePaws") + 80;
                pawsLabel.text = gamePaws.ToString();
                PlayerPrefs.SetInt("gamePaws",gamePaws);	
                storeWaitPopUp.SetActive(false);
            }
            if( !didSucceed ) {
                Debug.Log( "purchase error: " + error );
                storeWaitPopUp.SetActive(false);
            }
        });

    }

    public void paws200click()
    {
        storeWaitPopUp.SetActive(true);
        var productId = "200paws";
         
        IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if(didSucceed)
            {
                // Same flow, adding 200 to the saved paws.
                gamePaws = PlayerPrefs.GetInt("gamePaws") + 200;
                pawsLabel.text = gamePaws.ToString();
                PlayerPrefs.SetInt("gamePaws",gamePaws);	
                storeWaitPopUp.SetActive(false);
            }
            if( !didSucceed ) {
                Debug.Log( "purchase error: " + error );
                storeWaitPopUp.SetActive(false);
            }
        });

    }


    /// <summary>
    /// Buys 10000 coins. The coin packs below differ only in the product id and the amount added.
    /// </summary>
    public void coins10000click()
    {
        storeWaitPopUp.SetActive(true);
        var productId = "10000coins";
         
        IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if(didSucceed)
            {
                // The new total is saved first and the label is read back from PlayerPrefs, so
                // both show the same number; a saved 2500 becomes 12500. coinpurchase is set true
                // after a successful buy, and nothing in these methods sets it back.
                gamescore = PlayerPrefs.GetInt("gameCoins") + 10000;
                PlayerPrefs.SetInt("gameCoins",gamescore);
                coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();

                coinpurchase = true;
                storeWaitPopUp.SetActive(false);
            }
            if( !didSucceed ) {
                Debug.Log( "purchase error: " + error );
                storeWaitPopUp.SetActive(false);
            }
        });
    }

    public void coins20000click()
    {
        storeWaitPopUp.SetActive(true);

        var productId = "20000coins";
         
        IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if(didSucceed)
            {
                // Same flow, adding 20000 to the saved coins.
                gamescore = PlayerPrefs.GetInt("gameCoins") + 20000;
                PlayerPrefs.SetInt("gameCoins",gamescore);
                coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();

                coinpurchase = true;
                storeWaitPopUp.SetActive(false);
            }
            if( !didSucceed ) {
                Debug.Log( "purchase error: " + error );
                storeWaitPopUp.SetActive(false);
            }
        });
    }

    public void coins35000click()
    {
        storeWaitPopUp.SetActive(true);
        var productId = "35000coins";
         
        IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if(didSucceed)
            {
                // Same flow, adding 35000 to the saved coins.
                gamescore = PlayerPrefs.GetInt("gameCoins") + 35000;
                PlayerPrefs.SetInt("gameCoins",gamescore);
                coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
                coinpurchase = true;
                storeWaitPopUp.SetActive(false);
            }
            if( !didSucceed ) {
                Debug.Log( "purchase error: " + error );
                storeWaitPopUp.SetActive(false);
            }
        });
    }

    public void coins60000click()
    {
        storeWaitPopUp.SetActive(true);

        var productId = "60000coins";
         
        IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if(didSucceed)
            {
                // Same flow, adding 60000 to the saved coins.
                gamescore = PlayerPrefs.GetInt("gameCoins") + 60000;
                PlayerPrefs.SetInt("gameCoins",gamescore);
                coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
                coinpurchase = true;
                storeWaitPopUp.SetActive(false);
            }
            if( !didSucceed ) {
                Debug.Log( "purchase error: " + error );
                storeWaitPopUp.SetActive(false);
            }
        });
    }

    /// <summary>
    /// Buys the helper-pugs unlock. Success only sets purchasedhelperPugs to 1, the same flag that
    /// Restoreclick and the best-deal bundles set.
    /// </summary>
    public void helperpawsclick()
    {
        storeWaitPopUp.SetActive(true);
        var productId = "helperpugs";
         
        // Uses the non-consumable purchase call, unlike the currency packs above.
        IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if( didSucceed )
            {
                PlayerPrefs.SetInt("purchasedhelperPugs",1);
                storeWaitPopUp.SetActive(false);
            }
            if( !didSucceed ) {
                Debug.Log( "purchase error: " + error );
                storeWaitPopUp.SetActive(false);
            }
        });
    }


    /// <summary>
    /// Buys the no-ads unlock. It saves the flag, removes the AdMob banner and moves the banner
    /// placeholder objects.
    /// </summary>
    public void noadsclick()
    {
        storeWaitPopUp.SetActive(true);
        var productId = "pawnoads";
       
        IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if( didSucceed )
            {   
                PlayerPrefs.SetInt("purchasedpawnoads",1);
                AdMob.destroyBanner();
                if(PlayerPrefs.GetInt("purchasedpawnoads") == 0)
                {
                    for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);
                    }
                }  
                else if(PlayerPrefs.GetInt("purchasedpawnoads") == 1)
                {
                     // With the flag at 1, each placeholder in bannerGameobjects moves to the
                     // local origin. On screens whose camera aspect is in [0.46, 0.47) it goes to
                     // y -100 instead; a 1080x2340 portrait screen has an aspect of about 0.4615
                     // and takes the -100 position.
                     for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        if(mycamera.aspect >= 0.46 && mycamera.aspect < 0.47)
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);

                        }
                        else
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,0f,0f);

                        }
                    }
                }
                storeWaitPopUp.SetActive(false);

            }
            if( !didSucceed ) {
                Debug.Log( "purchase error: " + error );   
                storeWaitPopUp.SetActive(false);
            }
        });
    }

    /// <summary>
    /// Restores earlier unlocks. It registers the restore callback first, then asks Google billing
    /// for the inventory of the six known SKUs.
    /// </summary>
    public void Restoreclick()
    {

		// Each call of this callback receives one product id and tests it with Contains, so one id
		// can enter more than one block. For example, starterpackpugscons50 matches both the
		// starterpackpugs block and its own block; both set the same flags, so the result is the
		// same.
		IAP.restoreCompletedTransactions( productId =>
		{
			Debug.Log( "restored purchased product: " + productId );

            // helperpugs restores only the helper-pugs flag and leaves ads alone.
            if (productId.Contains("helperpugs"))
            {
                PlayerPrefs.SetInt("purchasedhelperPugs",1);
            }
			// pawnoads restores the no-ads flag, removes the banner and moves the placeholders by
			// the same aspect rule as noadsclick.
			if (productId.Contains("pawnoads"))
            {
			    PlayerPrefs.SetInt("purchasedpawnoads",1);
                AdMob.destroyBanner();
                if(PlayerPrefs.GetInt("purchasedpawnoads") == 0)
                {
                    for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);
                    }
                }  
                else if(PlayerPrefs.GetInt("purchasedpawnoads") == 1)
                {
                     for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        if(mycamera.aspect >= 0.46 && mycamera.aspect < 0.47)
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);

                        }
                        else
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,0f,0f);

                        }
                    }
                }  
            }


            // The starter pack ids restore only the no-ads unlock. Their paws and coins are not
            // granted again here.
            if(productId.Contains("starterpackpugs"))
            {
                PlayerPrefs.SetInt("purchasedpawnoads",1);
                AdMob.destroyBanner();
                if(PlayerPrefs.GetInt("purchasedpawnoads") == 0)
                {
                    for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);
                    }
                }  
                else if(PlayerPrefs.GetInt("purchasedpawnoads") == 1)
                {
                     for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        if(mycamera.aspect >= 0.46 && mycamera.aspect < 0.47)
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);

                        }
                        else
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,0f,0f);

                        }
                    }
                }  
            }

            // The best deal ids restore both helper pugs and no-ads, which matches the unlocks
            // bestdealClick grants besides paws.
            if(productId.Contains("bestdealpugs"))
            {
                PlayerPrefs.SetInt("purchasedhelperPugs",1);
                PlayerPrefs.SetInt("purchasedpawnoads",1);
                AdMob.destroyBanner();

                if(PlayerPrefs.GetInt("purchasedpawnoads") == 0)
                {
                    for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);
                    }
                }  
                else if(PlayerPrefs.GetInt("purchasedpawnoads") == 1)
                {
                     for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        if(mycamera.aspect >= 0.46 && mycamera.aspect < 0.47)
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);

                        }
                        else
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,0f,0f);

                        }
                    }
                }  
            }

             if(productId.Contains("starterpackpugscons50"))
            {
                PlayerPrefs.SetInt("purchasedpawnoads",1);
                AdMob.destroyBanner();
                if(PlayerPrefs.GetInt("purchasedpawnoads") == 0)
                {
                    for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);
                    }
                }  
                else if(PlayerPrefs.GetInt("purchasedpawnoads") == 1)
                {
                     for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        if(mycamera.aspect >= 0.46 && mycamera.aspect < 0.47)
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);

                        }
                        else
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,0f,0f);

                        }
                    }
                }  
            }

             if(productId.Contains("bestdealpugscons50"))
            {
                PlayerPrefs.SetInt("purchasedhelperPugs",1);
                PlayerPrefs.SetInt("purchasedpawnoads",1);
                AdMob.destroyBanner();

                if(PlayerPrefs.GetInt("purchasedpawnoads") == 0)
                {
                    for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);
                    }
                }  
                else if(PlayerPrefs.GetInt("purchasedpawnoads") == 1)
                {
                     for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        if(mycamera.aspect >= 0.46 && mycamera.aspect < 0.47)
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);

                        }
                        else
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,0f,0f);

                        }
                    }
                }  
            }


		} );

		// These six SKUs are exactly the ids the callback above checks for.
		var restoreSkus = new string[]
		{
            "helperpugs",
			"pawnoads",
			"starterpackpugs",
            "bestdealpugs",
            "starterpackpugscons50",
            "bestdealpugscons50"	
		};
		// Sends the inventory query for the listed SKUs through Prime31's Google in-app billing
		// plugin.
		GoogleIAB.queryInventory( restoreSkus );    

    }

      /// <summary>
      /// Buys the starter pack as a consumable: paws, coins and the no-ads unlock in one purchase.
      /// </summary>
      public void starterpackClick()
    {
        storeWaitPopUp.SetActive(true);
        var productId = "starterpackpugs";
       
        IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if( didSucceed )
            {   gamePaws = PlayerPrefs.GetInt("gamePaws") + 80;
                pawsLabel.text = gamePaws.ToString();
                PlayerPrefs.SetInt("gamePaws",gamePaws);	

                gamescore = PlayerPrefs.GetInt("gameCoins") + 10000;
                PlayerPrefs.SetInt("gameCoins",gamescore);
                coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();

                coinpurchase = true;
                PlayerPrefs.SetInt("purchasedpawnoads",1);
                AdMob.destroyBanner();
                if(PlayerPrefs.GetInt("purchasedpawnoads") == 0)
                {
                    for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);
                    }
                }  
                else if(PlayerPrefs.GetInt("purchasedpawnoads") == 1)
                {
                     for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        if(mycamera.aspect >= 0.46 && mycamera.aspect < 0.47)
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);

                        }
                        else
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,0f,0f);

                        }
                    }
                }  
                storeWaitPopUp.SetActive(false);

            }
            if( !didSucceed ) {
                Debug.Log( "purchase error: " + error );   
                storeWaitPopUp.SetActive(false);
            }
        });
    }

    /// <summary>
    /// Buys the best deal bundle as a consumable.
    /// </summary>
    public void bestdealClick()
    {
        storeWaitPopUp.SetActive(true);
        var productId = "bestdealpugs";
       
        IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if( didSucceed )
            {
                // Grants 200 paws plus both the helper-pugs and no-ads flags, but no coins.
                gamePaws = PlayerPrefs.GetInt("gamePaws") + 200;
                pawsLabel.text = gamePaws.ToString();
                PlayerPrefs.SetInt("gamePaws",gamePaws);	
                PlayerPrefs.SetInt("purchasedhelperPugs",1);
                PlayerPrefs.SetInt("purchasedpawnoads",1);
                AdMob.destroyBanner();

                if(PlayerPrefs.GetInt("purchasedpawnoads") == 0)
                {
                    for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);
                    }
                }  
                else if(PlayerPrefs.GetInt("purchasedpawnoads") == 1)
                {
                     for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        if(mycamera.aspect >= 0.46 && mycamera.aspect < 0.47)
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);

                        }
                        else
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,0f,0f);

                        }
                    }
                }  
                storeWaitPopUp.SetActive(false);

            }
            if( !didSucceed ) {
                Debug.Log( "purchase error: " + error );   
                storeWaitPopUp.SetActive(false);
            }
        });
    }

    public void starterpack50offClick()
    {
        storeWaitPopUp.SetActive(true);
        var productId = "starterpackpugscons50";
       
        IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if( didSucceed )
            {   gamePaws = PlayerPrefs.GetInt("gamePaws") + 80;
                pawsLabel.text = gamePaws.ToString();
                PlayerPrefs.SetInt("gamePaws",gamePaws);	

                gamescore = PlayerPrefs.GetInt("gameCoins") + 10000;
                PlayerPrefs.SetInt("gameCoins",gamescore);
                coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();

                coinpurchase = true;
                PlayerPrefs.SetInt("purchasedpawnoads",1);
                AdMob.destroyBanner();

                if(PlayerPrefs.GetInt("purchasedpawnoads") == 0)
                {
                    for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);
                    }
                }  
                else if(PlayerPrefs.GetInt("purchasedpawnoads") == 1)
                {
                     for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        if(mycamera.aspect >= 0.46 && mycamera.aspect < 0.47)
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);

                        }
                        else
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,0f,0f);

                        }
                    }
                }  
                storeWaitPopUp.SetActive(false);

            }
            if( !didSucceed ) {
                Debug.Log( "purchase error: " + error );   
                storeWaitPopUp.SetActive(false);
            }
        });
    }

    public void bestdeal50offClick()
    {
        storeWaitPopUp.SetActive(true);
        var productId = "bestdealpugscons50";
       
        IAP.purchaseConsumableProduct( productId, ( didSucceed, error ) =>
        {
            Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
            if( didSucceed )
            {
                // Same grants as bestdealClick, under the bestdealpugscons50 product id.
                gamePaws = PlayerPrefs.GetInt("gamePaws") + 200;
                pawsLabel.text = gamePaws.ToString();
                PlayerPrefs.SetInt("gamePaws",gamePaws);	
                PlayerPrefs.SetInt("purchasedhelperPugs",1);
                PlayerPrefs.SetInt("purchasedpawnoads",1);
                AdMob.destroyBanner();

                if(PlayerPrefs.GetInt("purchasedpawnoads") == 0)
                {
                    for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);
                    }
                }  
                else if(PlayerPrefs.GetInt("purchasedpawnoads") == 1)
                {
                     for(int i = 0;i<bannerGameobjects.Length;i++)
                    {
                        if(mycamera.aspect >= 0.46 && mycamera.aspect < 0.47)
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,-100f,0f);

                        }
                        else
                        {
                            bannerGameobjects[i].transform.localPosition = new Vector3(0f,0f,0f);

                        }
                    }
                }  
                storeWaitPopUp.SetActive(false);

            }
            if( !didSucceed ) {
                Debug.Log( "purchase error: " + error );   
                storeWaitPopUp.SetActive(false);
            }
        });
    }

	#endregion
	#region IAP-DailyDeals
    public void specialDealPopupClick()
    {
        // The popup opens only when none of the listed menus, the pet hand, the five treats or any
        // bath is active, so it never opens over another overlay. The treats array needs at least
        // five entries for this check.
        if(!pugtapMenu.activeSelf && !pugtapTreat.activeSelf && !emporium.activeSelf && !pugtalog.activeSelf && !settings.activeSelf
        && !inventory.activeSelf && !dailyRewards.activeSelf && !storeMenu.activeSelf && !petHand.activeSelf && 
        !treats[0].activeSelf && !treats[1].activeSelf &&!treats[2].activeSelf && !treats[3].activeSelf && !treats[4].activeSelf && 
        !Bath.activeSelf && !helper1Bath.activeSelf && !helper2Bath.activeSelf)
        {

            specialDealPopup.SetActive(true);
            
            // d1 is shown in state 1 and d2 in state 2. In state 0 neither is touched, so both
            // keep their current active state.
            if(PlayerPrefs.GetInt("specialdealoffercloseonce") == 1)
            {
                d1.SetActive(true);
                d2.SetActive(false);
            }
            else if(PlayerPrefs.GetInt("specialdealoffercloseonce") == 2)
            {
                d2.SetActive(true);
                d1.SetActive(false);
            }
        }
       
    }

    /// <summary>
    /// Closing the popup moves the deal state forward. State 0 goes to 1 and starts both timers.
    /// State 1 goes to 2 only once specialfoodtimer has reached zero or below. In every other case
    /// the popup just closes. specialDealObject is shown in all cases.
    /// </summary>
    public void specialDealPopupClose()
    {  
            specialDealPopup.SetActive(false);
            specialDealObject.SetActive(true);
            if(PlayerPrefs.GetInt("specialdealoffercloseonce") == 0)
            {  CountDownTimerDeal1.instance.counterValue = 86400;
               CountDownTimerDeal1.instance.activatetimer = true;
               PlayerPrefs.SetInt("specialdealoffercloseonce",1); //day 1 deal
               PlayerPrefs.SetInt("specialfoodtimer",86400);
               
               CountDownTimerDeal2.instance.counterValue = 172800;
               CountDownTimerDeal2.instance.activatetimer = true;
               PlayerPrefs.SetInt("specialtwofoodtimer",172800);
               PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
               
               // dealOnce is set back to 0 each time the state leaves 0.
               PlayerPrefs.SetInt("dealOnce",0);
            }
                      
            else if(PlayerPrefs.GetInt("specialdealoffercloseonce") == 1 && PlayerPrefs.GetInt("specialfoodtimer") <= 0)
            {  
               // Restarts the first timer at 172800 seconds and saves its start time under
               // sysStringSpecialfood. Once the state is 2, neither branch runs on later closes.
               CountDownTimerDeal1.instance.counterValue = 172800;
               CountDownTimerDeal1.instance.activatetimer = true; 
               PlayerPrefs.SetInt("specialdealoffercloseonce",2); //day 2 deal
               PlayerPrefs.SetInt("specialfoodtimer",172800);
               PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
               
            }
    
    }
	#endregion
    #region Room2
	/// <summary>
	/// Shows the helper-pugs chat window unless the pet hand, a treat or a bath is active. Unlike
	/// the popup checks elsewhere in this file, it does not check the menus.
	/// </summary>
	public void helperpugslockedClick()
    {
        if(!petHand.activeSelf && !treats[0].activeSelf && !treats[1].activeSelf && !treats[2].activeSelf && !treats[3].activeSelf && !treats[4].activeSelf && 
        !Bath.activeSelf && !helper1Bath.activeSelf && !helper2Bath.activeSelf)
        {

            pugChatWindow9.SetActive(true);
            StoreTweenScale(pugChatWindow9,new Vector3(1.5f,1.5f,1.5f),new Vector3(1.4f,1.4f,1.4f));
            
         }
    }

    /// <summary>
    /// Opens the room popup under the same overlay check as the special deal popup.
    /// </summary>
    public void newRoomPopUpClick()
    {
        if(!pugtapMenu.activeSelf && !pugtapTreat.activeSelf && !emporium.activeSelf && !pugtalog.activeSelf && !settings.activeSelf
        && !inventory.activeSelf && !dailyRewards.activeSelf && !storeMenu.activeSelf && !petHand.activeSelf && 
        !treats[0].activeSelf && !treats[1].activeSelf &&!treats[2].activeSelf && !treats[3].activeSelf && !treats[4].activeSelf && 
        !Bath.activeSelf && !helper1Bath.activeSelf && !helper2Bath.activeSelf)
        {

            newRoomPopUp.SetActive(true);
            StoreTweenScale(newRoomPopUp,new Vector3(1.1f,1.1f,1.1f),new Vector3(1f,1f,1f));
        }

        // The lock visuals are set from purchased2ndRoom even when the popup stays closed, so they
        // are already correct the next time it opens.
        if(PlayerPrefs.GetInt("purchased2ndRoom") == 1)
        {
            room2unlocked.SetActive(true);
            room2Locked.SetActive(false);
        }
        else
        {
            room2unlocked.SetActive(false);		
            room2Locked.SetActive(true);		
        }
    }

    /// <summary>
    /// Room 2 costs 25 paws, checked against the saved count. At 24 or fewer the player is sent to
    /// the store instead. That path closes the room popup and any confirm dialog and removes their
    /// TweenScale components.
    /// </summary>
    public void purchaseRoom2Click()
    {
        if(PlayerPrefs.GetInt("gamePaws") >= 25)
        {
            yesnoRoomPurchase.SetActive(true);
            StoreTweenScale(yesnoRoomPurchase,new Vector3(1.5f,1.5f,1.5f),new Vector3(1.4f,1.4f,1.4f));
        }
        else
        {
            storeMenu.SetActive(true);
            newRoomPopUp.SetActive(false);
            Destroy(newRoomPopUp.GetComponent<TweenScale>());
            StoreTweenScale(storeMenu,new Vector3(1.5f,1.5f,1.5f),new Vector3(1.4f,1.4f,1.4f));
            yesnoRoomPurchase.SetActive(false);
            Destroy(yesnoRoomPurchase.GetComponent<TweenScale>());
        }
    }

    public void purchaseRoom2YesClick()
    {

        // Takes 25 from the saved paws; 40 leaves 15. There is no balance check here, so this
        // relies on purchaseRoom2Click showing the dialog only at 25 or more.
        gamePaws = PlayerPrefs.GetInt("gamePaws") - 25;
        pawsLabel.text = gamePaws.ToString();
        PlayerPrefs.SetInt("gamePaws",gamePaws);
        PlayerPrefs.SetInt("purchased2ndRoom",1);
        room2unlocked.SetActive(true);
        room2Locked.SetActive(false);
        yesnoRoomPurchase.SetActive(false);
        // Removing the TweenScale on close means the dialog has no tween component left before
        // StoreTweenScale is used on it again. The close methods below do the same for their
        // windows.
        Destroy(yesnoRoomPurchase.GetComponent<TweenScale>());
        
    }
    

    /// <summary>
    /// Declining only closes the dialog; no paws or flags change.
    /// </summary>
    public void purchaseRoom2NoClick()
    {
        yesnoRoomPurchase.SetActive(false);
        Destroy(yesnoRoomPurchase.GetComponent<TweenScale>());
    }

    /// <summary>
    /// Closes the room popup without changing the room or the lock state.
    /// </summary>
    public void newRoomPopUpClose()
    {
        newRoomPopUp.SetActive(false);
        Destroy(newRoomPopUp.GetComponent<TweenScale>());
    }

    /// <summary>
    /// Closes the helper-pugs chat window opened by helperpugslockedClick.
    /// </summary>
    public void helperpugslockedClose()
    {
        pugChatWindow9.SetActive(false);
        Destroy(pugChatWindow9.GetComponent<TweenScale>());
    }

    /// <summary>
    /// newRoom1Click and newRoom2Click mirror each other. Each shows its own room, items and pugs
    /// and hides the other room's, closes the room and video ad popups, and reruns
    /// emporiumStartUps. Each also sets both pugtranslateHelper flags and hides both helpers.
    /// </summary>
    public void newRoom1Click()
    {
        room1.SetActive(true);
        room2.SetActive(false);
        inGameItemsRoom1Object.SetActive(true);
        inGamePugsRoom1Object.SetActive(true);
        inGameItemsRoom2Object.SetActive(false);
        inGamePugsRoom2Object.SetActive(false);
        newRoomPopUp.SetActive(false);
        pugDeactivate.SetActive(true);
        pugRoom2Deactivate.SetActive(false);
        emporiumStartUps();
        // The new-pug menu icon differs per room: new_pug here, new_pug_6paw in room 2.
        newPugMenuImage.spriteName = "new_pug";
        videoAdPopup.SetActive(false);
        pugtranslateHelper1 = true;
        pugtranslateHelper2 = true;
        helper1.SetActive(false);
        helper2.SetActive(false);

        (CountDownTimer.instance.activateObject.transform).GetComponent<UIWidget>().alpha = 1;
        (CountDownTimerRoom2.instance.activateObject.transform).GetComponent<UIWidget>().alpha = 0;
        // The two countdown widgets above are switched only by alpha, 1 for this room and 0 for
        // the other, not by deactivating them. The status object is hidden when mainpugsendout is
        // 1 and shown for any other value, including 0 when the key is unset.
        if(PlayerPrefs.GetInt("mainpugsendout") == 1)
        {
            status.SetActive(false);
        }
        else
        {
            status.SetActive(true);       
        }
		

    }

    /// <summary>
    /// Switches to room 2. It is the mirror of newRoom1Click, with the room 2 objects, icon and
    /// timer widget made visible.
    /// </summary>
    public void newRoom2Click()
    {
        room1.SetActive(false);
        room2.SetActive(true);
        inGameItemsRoom1Object.SetActive(false);
        inGamePugsRoom1Object.SetActive(false);
        inGameItemsRoom2Object.SetActive(true);
        inGamePugsRoom2Object.SetActive(true);
        newRoomPopUp.SetActive(false);
        pugDeactivate.SetActive(false);
        pugRoom2Deactivate.SetActive(true);
        emporiumStartUps();
        newPugMenuImage.spriteName = "new_pug_6paw";
        videoAdPopup.SetActive(false);
        pugtranslateHelper1 = true;
        pugtranslateHelper2 = true;
        helper1.SetActive(false);
        helper2.SetActive(false);
        (CountDownTimer.instance.activateObject.transform).GetComponent<UIWidget>().alpha = 0;
        (CountDownTimerRoom2.instance.activateObject.transform).GetComponent<UIWidget>().alpha = 1;
        // Room 2 reads its own flag, mainpugsendoutroom2, so each room's status object depends
        // only on that room's value.
        if(PlayerPrefs.GetInt("mainpugsendoutroom2") == 1)
        {
            status.SetActive(false);
        }
        else
        {
            status.SetActive(true);     
        }
		
    }
 #endregion
}
