/*
 * Handles taps on 37 cap entries in a shop screen. Each EmporiumCapBtnN reads the saved int
 * ispurchasedCapsN and branches on it. If the int is 0 or was never saved, the method calls
 * EmporiumCapYesNoPlayerprefs(N), fills the first small price label with the cap's price and a
 * coins or paw icon, hides every preview in pugEmporiumCapShop except slot N, and stores the price
 * in capTotalCoin and capTotalPaw. Otherwise it passes N to commonEmporiumCap. On each unbought
 * tap both price keys are written, one with the price and the other with 0, so the saved pair
 * describes the cap tapped last. Because slots 1 through 37 are used, pugEmporiumCapShop needs at
 * least 38 entries.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using DG.Tweening;

public partial class GameManager : MonoBehaviour
{  
    /// <summary>
    /// Cap 1 costs 150 coins and uses preview slot 1. PlayerPrefs.GetInt returns 0 for a key that
    /// was never saved, so a cap with no stored flag counts as unbought and takes the price branch.
    /// </summary>
    public void EmporiumCapBtn1()
    {
        // Only an exact 0 takes the price branch. A stored 1, 2 or -1 all send the tap to
        // commonEmporiumCap(1).
        if(PlayerPrefs.GetInt("ispurchasedCaps1")==0)
        {
            // Called first, with the same number as the button, before any label, preview or price
            // key is changed.
            EmporiumCapYesNoPlayerprefs(1);
            // Slot 0 is the single price label that every cap button in this class reuses.
            // Switching it on here is what makes the price visible for whichever cap was tapped.
            smallLabelShopsObjects[0].SetActive(true);
            // The price is written twice: once here as display text and once below as an int in
            // capTotalCoin. Changing a cap's price means editing both, or the label and the stored
            // value will disagree.
            smallLabelShopLabels[0].text="150";
            // The sprite name picks the currency icon. Caps 10, 14 and 19 set paw here, and every
            // other cap sets coins.
            smallLabelShopSprites[0].spriteName="coins";
            // Every preview is hidden before slot 1 is shown, so exactly one stays visible
            // whichever cap was displayed before this tap.
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            // Slot numbers match cap numbers starting at 1, so none of these buttons ever turns on
            // slot 0.
            pugEmporiumCapShop[1].gameObject.SetActive(true);
            // Worked case: tapping cap 10 and then cap 1 first stores coin 0 and paw 2, then coin
            // 150 and paw 0. The 0 written to capTotalPaw clears the paw price left over from cap
            // 10.
            PlayerPrefs.SetInt("capTotalCoin",150);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            // A bought cap skips all price and preview work in this method. The label, the visible
            // preview and the two price keys keep whatever the last unbought tap left in them.
            commonEmporiumCap(1);
        }
    }
    /// <summary>
    /// Cap 2 costs 250 coins and uses preview slot 2, following the same steps as cap 1 but with
    /// the key ispurchasedCaps2.
    /// </summary>
    public void EmporiumCapBtn2()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps2")==0)
        {
            EmporiumCapYesNoPlayerprefs(2);
            // This reuses the same label object that cap 1 turned on, so the text and sprite set
            // next overwrite whatever cap was shown before.
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="250";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[2].gameObject.SetActive(true);
            // The stored 250 must match the label text set a few steps above.
            PlayerPrefs.SetInt("capTotalCoin",250);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(2);
        }
    }
     /// <summary>
     /// Cap 3 costs 120 coins, the same price as caps 4 and 24, and uses preview slot 3.
     /// </summary>
     public void EmporiumCapBtn3()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps3")==0)
        {
            EmporiumCapYesNoPlayerprefs(3);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="120";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[3].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",120);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(3);
        }
    }
      /// <summary>
      /// Cap 4 costs 120 coins and uses preview slot 4. A flag of 0 in ispurchasedCaps4 shows the
      /// price, and any other value calls commonEmporiumCap(4).
      /// </summary>
      public void EmporiumCapBtn4()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps4")==0)
        {
            EmporiumCapYesNoPlayerprefs(4);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="120";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[4].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",120);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(4);
        }
    }
    /// <summary>
    /// Cap 5 is the only cap here priced at 100 coins, and it uses preview slot 5.
    /// </summary>
    public void EmporiumCapBtn5()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps5")==0)
        {
            EmporiumCapYesNoPlayerprefs(5);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="100";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            // After the loop hides all previews, only slot 5 is switched back on.
            pugEmporiumCapShop[5].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",100);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(5);
        }
    }
     /// <summary>
     /// Cap 6 costs 80 coins, the same as caps 25 and 28, and uses preview slot 6.
     /// </summary>
     public void EmporiumCapBtn6()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps6")==0)
        {
            EmporiumCapYesNoPlayerprefs(6);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="80";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[6].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",80);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(6);
        }
    }
     /// <summary>
     /// Cap 7 costs 500 coins and uses preview slot 7. Caps 8, 12, 13, 17 and 33 share this price.
     /// </summary>
     public void EmporiumCapBtn7()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps7")==0)
        {
            EmporiumCapYesNoPlayerprefs(7);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="500";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[7].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",500);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(7);
        }
    }
     /// <summary>
     /// Cap 8 matches cap 7 except for its flag key, its preview slot and the number passed to the
     /// two helper calls.
     /// </summary>
     public void EmporiumCapBtn8()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps8")==0)
        {
            EmporiumCapYesNoPlayerprefs(8);
             smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="500";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[8].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",500);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(8);
        }
    }
    /// <summary>
    /// Cap 9 is the only cap priced at 400 coins, and it uses preview slot 9.
    /// </summary>
    public void EmporiumCapBtn9()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps9")==0)
        {
            EmporiumCapYesNoPlayerprefs(9);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="400";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[9].gameObject.SetActive(true);
            // Tapping cap 9 right after a paw cap resets capTotalPaw from 2 to 0 in the next step.
            PlayerPrefs.SetInt("capTotalCoin",400);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(9);
        }
    }
     /// <summary>
     /// Cap 10 is priced in paw instead of coins: the label shows 2 with the paw sprite,
     /// capTotalPaw is 2 and capTotalCoin is 0. The paw key is written before the coin key, the
     /// reverse of the coin caps, but both keys are set either way.
     /// </summary>
     public void EmporiumCapBtn10()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps10")==0)
        {
            EmporiumCapYesNoPlayerprefs(10);
             smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="2";
            // The sprite switches to paw here. The next coin cap tapped switches it back to coins,
            // because every unbought branch sets the sprite name.
            smallLabelShopSprites[0].spriteName="paw";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[10].gameObject.SetActive(true);
            // After tapping cap 10 the stored pair is coin 0 and paw 2, so the saved price has no
            // coin part.
            PlayerPrefs.SetInt("capTotalPaw",2);
            PlayerPrefs.SetInt("capTotalCoin",0);
        }else{
            commonEmporiumCap(10);
        }
    }
    /// <summary>
    /// Cap 11 costs 650 coins, the highest coin price in this set, and uses preview slot 11.
    /// </summary>
    public void EmporiumCapBtn11()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps11")==0)
        {
            EmporiumCapYesNoPlayerprefs(11);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="650";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[11].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",650);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(11);
        }
    }
     /// <summary>
     /// Cap 12 costs 500 coins and uses preview slot 12.
     /// </summary>
     public void EmporiumCapBtn12()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps12")==0)
        {
            EmporiumCapYesNoPlayerprefs(12);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="500";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[12].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",500);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(12);
        }
    }
     /// <summary>
     /// Cap 13 costs 500 coins and uses preview slot 13. Once ispurchasedCaps13 is nonzero, taps go
     /// to commonEmporiumCap(13) instead.
     /// </summary>
     public void EmporiumCapBtn13()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps13")==0)
        {
            EmporiumCapYesNoPlayerprefs(13);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="500";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[13].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",500);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(13);
        }
    }
     /// <summary>
     /// Cap 14 is the second paw cap, priced at 2 paw with the coin key set to 0. Apart from its
     /// key, slot and the number passed to the helpers, it matches cap 10.
     /// </summary>
     public void EmporiumCapBtn14()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps14")==0)
        {
            EmporiumCapYesNoPlayerprefs(14);
             smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="2";
            smallLabelShopSprites[0].spriteName="paw";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[14].gameObject.SetActive(true);
            // Because capTotalPaw is written before capTotalCoin here, both keys hold the cap 14
            // pair once the method returns.
            PlayerPrefs.SetInt("capTotalPaw",2);
            PlayerPrefs.SetInt("capTotalCoin",0);
        }else{
            commonEmporiumCap(14);
        }
    }
     /// <summary>
     /// Cap 15 costs 150 coins, the same as caps 1 and 26, and uses preview slot 15.
     /// </summary>
     public void EmporiumCapBtn15()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps15")==0)
        {
            EmporiumCapYesNoPlayerprefs(15);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="150";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[15].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",150);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(15);
        }
    }
      /// <summary>
      /// Cap 16 costs 250 coins and uses preview slot 16.
      /// </summary>
      public void EmporiumCapBtn16()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps16")==0)
        {
            EmporiumCapYesNoPlayerprefs(16);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="250";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[16].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",250);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(16);
        }
    }
     /// <summary>
     /// Cap 17 costs 500 coins and uses preview slot 17.
     /// </summary>
     public void EmporiumCapBtn17()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps17")==0)
        {
            EmporiumCapYesNoPlayerprefs(17);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="500";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[17].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",500);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(17);
        }
    }
    /// <summary>
    /// Cap 18 costs 600 coins, second only to cap 11, and uses preview slot 18.
    /// </summary>
    public void EmporiumCapBtn18()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps18")==0)
        {
            EmporiumCapYesNoPlayerprefs(18);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="600";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[18].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",600);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(18);
        }
    }
     /// <summary>
     /// Cap 19 is the third and last paw cap, at 2 paw. capTotalCoin is reset to 0 after the paw
     /// value is written.
     /// </summary>
     public void EmporiumCapBtn19()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps19")==0)
        {
            EmporiumCapYesNoPlayerprefs(19);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="2";
            smallLabelShopSprites[0].spriteName="paw";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            // Only slot 19 is visible afterwards, because the loop above hid all the others.
            pugEmporiumCapShop[19].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalPaw",2);
            PlayerPrefs.SetInt("capTotalCoin",0);
        }else{
            commonEmporiumCap(19);
        }
    }
     /// <summary>
     /// Cap 20 costs 200 coins, the same as cap 27, and uses preview slot 20.
     /// </summary>
     public void EmporiumCapBtn20()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps20")==0)
        {
            EmporiumCapYesNoPlayerprefs(20);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="200";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[20].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",200);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(20);
        }
    }
     /// <summary>
     /// Cap 21 costs 250 coins and uses preview slot 21.
     /// </summary>
     public void EmporiumCapBtn21()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps21")==0)
        {
            EmporiumCapYesNoPlayerprefs(21);
           smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="250";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[21].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",250);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(21);
        }
    }
     /// <summary>
     /// Cap 22 costs 50 coins, the lowest coin price in this set, and uses preview slot 22.
     /// </summary>
     public void EmporiumCapBtn22()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps22")==0)
        {
            EmporiumCapYesNoPlayerprefs(22);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="50";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[22].gameObject.SetActive(true);
            // Example: tapping cap 22 after cap 11 lowers capTotalCoin from 650 to 50 and keeps
            // capTotalPaw at 0.
            PlayerPrefs.SetInt("capTotalCoin",50);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(22);
        }
    }
     /// <summary>
     /// Cap 23 costs 250 coins and uses preview slot 23.
     /// </summary>
     public void EmporiumCapBtn23()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps23")==0)
        {
            EmporiumCapYesNoPlayerprefs(23);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="250";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[23].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",250);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(23);
        }
    }
    /// <summary>
    /// Cap 24 costs 120 coins, like caps 3 and 4, and uses preview slot 24.
    /// </summary>
    public void EmporiumCapBtn24()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps24")==0)
        {
            EmporiumCapYesNoPlayerprefs(24);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="120";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[24].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",120);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(24);
        }
    }
      /// <summary>
      /// Cap 25 costs 80 coins and uses preview slot 25.
      /// </summary>
      public void EmporiumCapBtn25()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps25")==0)
        {
            EmporiumCapYesNoPlayerprefs(25);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="80";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[25].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",80);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(25);
        }
    }
     /// <summary>
     /// Cap 26 costs 150 coins and uses preview slot 26.
     /// </summary>
     public void EmporiumCapBtn26()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps26")==0)
        {
            EmporiumCapYesNoPlayerprefs(26);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="150";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[26].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",150);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(26);
        }
    }
    /// <summary>
    /// Cap 27 costs 200 coins and uses preview slot 27.
    /// </summary>
    public void EmporiumCapBtn27()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps27")==0)
        {
            EmporiumCapYesNoPlayerprefs(27);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="200";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[27].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",200);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(27);
        }
    }
     /// <summary>
     /// Cap 28 costs 80 coins, the last of the three caps at that price, and uses preview slot 28.
     /// </summary>
     public void EmporiumCapBtn28()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps28")==0)
        {
            EmporiumCapYesNoPlayerprefs(28);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="80";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[28].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",80);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(28);
        }
    }
     /// <summary>
     /// Caps 29 through 32 all cost 300 coins. This one uses preview slot 29.
     /// </summary>
     public void EmporiumCapBtn29()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps29")==0)
        {
            EmporiumCapYesNoPlayerprefs(29);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="300";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[29].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",300);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(29);
        }
    }
      /// <summary>
      /// Cap 30 costs 300 coins and uses preview slot 30. When ispurchasedCaps30 is nonzero, the
      /// tap goes to commonEmporiumCap(30).
      /// </summary>
      public void EmporiumCapBtn30()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps30")==0)
        {
            EmporiumCapYesNoPlayerprefs(30);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="300";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[30].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",300);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(30);
        }
    }
     /// <summary>
     /// Cap 31 costs 300 coins and uses preview slot 31.
     /// </summary>
     public void EmporiumCapBtn31()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps31")==0)
        {
            EmporiumCapYesNoPlayerprefs(31);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="300";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[31].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",300);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(31);
        }
    }
     /// <summary>
     /// Cap 32 costs 300 coins and uses preview slot 32.
     /// </summary>
     public void EmporiumCapBtn32()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps32")==0)
        {
            EmporiumCapYesNoPlayerprefs(32);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="300";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[32].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",300);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(32);
        }
    }
      /// <summary>
      /// Cap 33 costs 500 coins, the last of the six caps at that price, and uses preview slot 33.
      /// </summary>
      public void EmporiumCapBtn33()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps33")==0)
        {
            EmporiumCapYesNoPlayerprefs(33);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="500";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[33].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",500);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(33);
        }
    }
      /// <summary>
      /// Caps 34 through 37 all cost 250 coins. This one uses preview slot 34.
      /// </summary>
      public void EmporiumCapBtn34()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps34")==0)
        {
            EmporiumCapYesNoPlayerprefs(34);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="250";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[34].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",250);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(34);
        }
    }
     /// <summary>
     /// Cap 35 costs 250 coins and uses preview slot 35.
     /// </summary>
     public void EmporiumCapBtn35()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps35")==0)
        {
            EmporiumCapYesNoPlayerprefs(35);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="250";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[35].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",250);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(35);
        }
    }
     /// <summary>
     /// Cap 36 costs 250 coins and uses preview slot 36.
     /// </summary>
     public void EmporiumCapBtn36()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps36")==0)
        {
            EmporiumCapYesNoPlayerprefs(36);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="250";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            pugEmporiumCapShop[36].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",250);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(36);
        }
    }
     /// <summary>
     /// Cap 37 costs 250 coins and uses preview slot 37, the highest index these buttons touch.
     /// </summary>
     public void EmporiumCapBtn37()
    {
         if(PlayerPrefs.GetInt("ispurchasedCaps37")==0)
        {
            EmporiumCapYesNoPlayerprefs(37);
            smallLabelShopsObjects[0].SetActive(true);
            smallLabelShopLabels[0].text="250";
            smallLabelShopSprites[0].spriteName="coins";
            for(int i=0;i<pugEmporiumCapShop.Length;i++)
            {
                pugEmporiumCapShop[i].gameObject.SetActive(false);   
            }
            // Indexing slot 37 throws IndexOutOfRangeException unless pugEmporiumCapShop has at
            // least 38 entries.
            pugEmporiumCapShop[37].gameObject.SetActive(true);
            PlayerPrefs.SetInt("capTotalCoin",250);
            PlayerPrefs.SetInt("capTotalPaw",0);
        }else{
            commonEmporiumCap(37);
        }
    }
}
