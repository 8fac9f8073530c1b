/*
 * Click handlers for cap shop buttons 38 through 74, one per cap, all following the same pattern.
 * Each reads the saved int "ispurchasedCaps" plus its number. A value of 0, which
 * PlayerPrefs.GetInt also returns for a key that was never saved, leads to the offer path; any
 * other value hands the number to commonEmporiumCap. The offer path calls
 * EmporiumCapYesNoPlayerprefs with the number, fills price slot 0 with the price text and a
 * "coins" or "paw" sprite, shows only that cap's entry in pugEmporiumCapShop, and saves the price
 * into capTotalCoin and capTotalPaw. Each price is a literal inside its method and is written
 * twice: once as label text and once as a saved int.
 */
using UnityEngine;
public partial class GameManager : MonoBehaviour 
{

   
   #region   
    
    //cap shop scripts
     
    public void EmporiumCapBtn38()
    {        
		// Cap 38 costs 200 coins. The test is for exactly 0, so a stored 1 or any other nonzero
		// value counts as purchased and skips the whole offer block.
		if(PlayerPrefs.GetInt("ispurchasedCaps38") == 0)
			  {  
			    // This call comes before the price label is filled. The number passed here must
			    // match the key read above, the array index below and the fallback call. Otherwise
			    // the prompt, the preview and the saved state would point at different caps.
			    EmporiumCapYesNoPlayerprefs(38);
				// Every handler here uses only slot 0 of the three parallel arrays, so
				// smallLabelShopsObjects, smallLabelShopLabels and smallLabelShopSprites each need
				// at least one element.
				smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "200";
				// The sprite name picks the currency icon shown beside the price. In these
				// handlers it is either "coins" or "paw", and it matches whichever of the two
				// saved totals receives the nonzero value.
				smallLabelShopSprites[0].spriteName = "coins";
								
                     // Hides every cap preview, including index 38 itself, so a cap shown by an
                     // earlier button press does not stay visible alongside the new one. The loop
                     // covers the whole array, whatever its length.
                     for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}          
                    
                    // This must come after the loop, because the loop would otherwise switch it
                    // straight back off.
                    pugEmporiumCapShop[38].gameObject.SetActive(true);
                                      
                    // The saved price is a plain int and has to equal the label text above; for
                    // cap 38 both are 200.
                    PlayerPrefs.SetInt("capTotalCoin", 200);
                    // The paw total is set to zero rather than left alone, so a paw price saved by
                    // an earlier paw-priced cap does not sit next to this coin price. After any
                    // offer path, exactly one of the two totals is nonzero.
                    PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				// Owned caps skip the price label, the preview switch and the saved totals. This
				// method leaves all of those as an earlier handler set them and passes only the
				// number 38 on.
				commonEmporiumCap(38);
			  }
    }



    /// <summary>
    /// Same flow for cap 39 at 200 coins. The key, the EmporiumCapYesNoPlayerprefs call, the
    /// preview index and the fallback all use 39.
    /// </summary>
    public void EmporiumCapBtn39()
    {   
		if(PlayerPrefs.GetInt("ispurchasedCaps39") == 0)
			  {     
			    EmporiumCapYesNoPlayerprefs(39);
				smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "200";
				smallLabelShopSprites[0].spriteName = "coins";
				
                 for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
                
                // After the hide loop, entry 39 is the only preview left active.
                pugEmporiumCapShop[39].gameObject.SetActive(true);
                
                PlayerPrefs.SetInt("capTotalCoin", 200);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				// If cap 39 is owned, this method writes neither capTotalCoin nor capTotalPaw.
				commonEmporiumCap(39);
			  }
        
    }


    /// <summary>
    /// Cap 40 costs 200 coins. Its structure is identical to the handlers for 38 and 39, so any
    /// change to the shared pattern has to be repeated in each of these methods by hand.
    /// </summary>
    public void EmporiumCapBtn40()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps40") == 0)
    	  {     
			    EmporiumCapYesNoPlayerprefs(40);
				smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "200";
				smallLabelShopSprites[0].spriteName = "coins";
				
                 for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
                
                pugEmporiumCapShop[40].gameObject.SetActive(true);                

                PlayerPrefs.SetInt("capTotalCoin", 200);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
		        commonEmporiumCap(40);
			  }
    }


    public void EmporiumCapBtn41()
    {
		// The key is a string literal in each method rather than built from the number. Changing
		// the key pattern therefore means editing every handler.
		if(PlayerPrefs.GetInt("ispurchasedCaps41") == 0)
			  {    
			    EmporiumCapYesNoPlayerprefs(41);
				smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "200";
				smallLabelShopSprites[0].spriteName = "coins";
				
                 for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
                
                pugEmporiumCapShop[41].gameObject.SetActive(true);                
                
                // Traced for cap 41 through the offer path: label "200", sprite "coins", only
                // preview 41 active, capTotalCoin 200, capTotalPaw 0.
                PlayerPrefs.SetInt("capTotalCoin", 200);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(41);
			  }
    }



    /// <summary>
    /// Cap 42 starts a run of four caps, 42 to 45, priced at 600 coins each.
    /// </summary>
    public void EmporiumCapBtn42()
    {
		if(PlayerPrefs.GetInt("ispurchasedCaps42") == 0)
			  {    
			    EmporiumCapYesNoPlayerprefs(42);
				smallLabelShopsObjects[0].SetActive(true);
				// The label text and the saved capTotalCoin below are both 600 here. Editing one
				// without the other would show one price and store another.
				smallLabelShopLabels[0].text = "600";
				smallLabelShopSprites[0].spriteName = "coins";
				
                for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
                
                pugEmporiumCapShop[42].gameObject.SetActive(true);                
                                
                PlayerPrefs.SetInt("capTotalCoin", 600);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(42);
			  }
        
    }


    /// <summary>
    /// Cap 43 costs 600 coins.
    /// </summary>
    public void EmporiumCapBtn43()
    {
		if(PlayerPrefs.GetInt("ispurchasedCaps43") == 0)
			  {      
			    EmporiumCapYesNoPlayerprefs(43);
				smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "600";
				smallLabelShopSprites[0].spriteName = "coins";
				
                for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
				
				pugEmporiumCapShop[43].gameObject.SetActive(true);
				
				PlayerPrefs.SetInt("capTotalCoin", 600);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(43);
			  }
        
    }


    /// <summary>
    /// Cap 44 costs 600 coins.
    /// </summary>
    public void EmporiumCapBtn44()
    {
		if(PlayerPrefs.GetInt("ispurchasedCaps44") == 0)
			  {
			    EmporiumCapYesNoPlayerprefs(44);
				smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "600";
				smallLabelShopSprites[0].spriteName = "coins";
				 
                 for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
                
                pugEmporiumCapShop[44].gameObject.SetActive(true);				
				
				PlayerPrefs.SetInt("capTotalCoin", 600);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
			  
				commonEmporiumCap(44);
			  }
        
    }


    /// <summary>
    /// Cap 45 costs 600 coins and is the last of the 600-coin run.
    /// </summary>
    public void EmporiumCapBtn45()
    {
		if(PlayerPrefs.GetInt("ispurchasedCaps45") == 0)
			  {      
			    EmporiumCapYesNoPlayerprefs(45);
				smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "600";
				smallLabelShopSprites[0].spriteName = "coins";
				
				 for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
                
                pugEmporiumCapShop[45].gameObject.SetActive(true);
				
				PlayerPrefs.SetInt("capTotalCoin", 600);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(45);
			  }
        
    }




    /// <summary>
    /// Cap 46 drops back to 200 coins.
    /// </summary>
    public void EmporiumCapBtn46()
    {
		if(PlayerPrefs.GetInt("ispurchasedCaps46") == 0)
			  {  
			    EmporiumCapYesNoPlayerprefs(46);
				smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "200";
				smallLabelShopSprites[0].spriteName = "coins";
				
                 for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
				
				pugEmporiumCapShop[46].gameObject.SetActive(true);
				
				PlayerPrefs.SetInt("capTotalCoin", 200);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(46);
			  }
        
    }


    /// <summary>
    /// Cap 47 costs 500 coins, a price it shares with caps 58 and 64.
    /// </summary>
    public void EmporiumCapBtn47()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps47") == 0)
            {
			    EmporiumCapYesNoPlayerprefs(47);
				smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "500";
				smallLabelShopSprites[0].spriteName = "coins";
			     
                 for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
                
                pugEmporiumCapShop[47].gameObject.SetActive(true);
			
		        PlayerPrefs.SetInt("capTotalCoin", 500);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(47);
			  }
        
    }


    /// <summary>
    /// Cap 48 costs 180 coins; no other handler in this range uses that price.
    /// </summary>
    public void EmporiumCapBtn48()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps48") == 0)
      	  {    
		    EmporiumCapYesNoPlayerprefs(48);
			smallLabelShopsObjects[0].SetActive(true);
			smallLabelShopLabels[0].text = "180";
			smallLabelShopSprites[0].spriteName = "coins";
			 
			  for(var i=0;i<pugEmporiumCapShop.Length;i++)
				{
					pugEmporiumCapShop[i].gameObject.SetActive(false);	
				}   
				
			pugEmporiumCapShop[48].gameObject.SetActive(true);
			
			PlayerPrefs.SetInt("capTotalCoin", 180);
            PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(48);
			  }
        
    }


    /// <summary>
    /// Cap 49 costs 200 coins.
    /// </summary>
    public void EmporiumCapBtn49()
    {
       if (PlayerPrefs.GetInt("ispurchasedCaps49") == 0)
        {
      
		    EmporiumCapYesNoPlayerprefs(49);
			smallLabelShopsObjects[0].SetActive(true);
			smallLabelShopLabels[0].text = "200";
			smallLabelShopSprites[0].spriteName = "coins";
			
				 for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}   
					
			pugEmporiumCapShop[49].gameObject.SetActive(true);
			
			PlayerPrefs.SetInt("capTotalCoin", 200);
            PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(49);
			  }
    }


    /// <summary>
    /// Cap 50 costs 200 coins.
    /// </summary>
    public void EmporiumCapBtn50()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps50") == 0)
      	  { 

		    EmporiumCapYesNoPlayerprefs(50);
			smallLabelShopsObjects[0].SetActive(true);
			smallLabelShopLabels[0].text = "200";
			smallLabelShopSprites[0].spriteName = "coins";
			
				 for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}   
					
			pugEmporiumCapShop[50].gameObject.SetActive(true);
			
			PlayerPrefs.SetInt("capTotalCoin", 200);
            PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(50);
			  }
        
    }


    /// <summary>
    /// Cap 51 is priced in paws rather than coins, at 5 paws.
    /// </summary>
    public void EmporiumCapBtn51()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps51") == 0)
    	  {
  				    
					EmporiumCapYesNoPlayerprefs(51);
				    		
					 smallLabelShopsObjects[0].SetActive(true);
					 smallLabelShopLabels[0].text = "5";
					// With "paw" as the sprite, the label "5" reads as a paw amount rather than
					// coins.
					smallLabelShopSprites[0].spriteName = "paw";
					
					for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}  
					 
					pugEmporiumCapShop[51].gameObject.SetActive(true);
				    
				     // Paw-priced handlers write capTotalPaw first and then zero capTotalCoin, the
				     // reverse of the coin handlers' order. The two keys are independent, so the
				     // end state is the same either way: capTotalPaw 5 and capTotalCoin 0.
				     PlayerPrefs.SetInt("capTotalPaw", 5);
                     PlayerPrefs.SetInt("capTotalCoin", 0);
			  }
			   else
			  {
				commonEmporiumCap(51);
			  }
        
    }


    /// <summary>
    /// Cap 52 begins a run of 130-coin caps covering 52 to 55; cap 72 uses the same price.
    /// </summary>
    public void EmporiumCapBtn52()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps52") == 0)
    	  {
				    
					EmporiumCapYesNoPlayerprefs(52);
				     
					smallLabelShopsObjects[0].SetActive(true);
					smallLabelShopLabels[0].text = "130";
					smallLabelShopSprites[0].spriteName = "coins";
					
					for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}     
					
					pugEmporiumCapShop[52].gameObject.SetActive(true);
					
				     PlayerPrefs.SetInt("capTotalCoin", 130);
                     PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(52);
			  }
        
    }



    /// <summary>
    /// Cap 53 costs 130 coins.
    /// </summary>
    public void EmporiumCapBtn53()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps53") == 0)
    	  {    

		EmporiumCapYesNoPlayerprefs(53);
		 smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "130";
				smallLabelShopSprites[0].spriteName = "coins";
				
				for(var i=0;i<pugEmporiumCapShop.Length;i++)
				{
					pugEmporiumCapShop[i].gameObject.SetActive(false);	
				}       
				
				pugEmporiumCapShop[53].gameObject.SetActive(true);
				
				PlayerPrefs.SetInt("capTotalCoin", 130);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(53);
			  }
    }

    
    /// <summary>
    /// Cap 54 costs 130 coins.
    /// </summary>
    public void EmporiumCapBtn54()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps54") == 0)
      	  {    
		
		    EmporiumCapYesNoPlayerprefs(54);
			smallLabelShopsObjects[0].SetActive(true);
			smallLabelShopLabels[0].text = "130";
			smallLabelShopSprites[0].spriteName = "coins";
			
			for(var i=0;i<pugEmporiumCapShop.Length;i++)
			{
				pugEmporiumCapShop[i].gameObject.SetActive(false);	
			}
			
			pugEmporiumCapShop[54].gameObject.SetActive(true);
	
			PlayerPrefs.SetInt("capTotalCoin", 130);
            PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(54);
			  }
        
        
    }




    /// <summary>
    /// Cap 55 costs 130 coins and is the last of that run.
    /// </summary>
    public void EmporiumCapBtn55()
    {
		if(PlayerPrefs.GetInt("ispurchasedCaps55") == 0)
			  {        
			
			    EmporiumCapYesNoPlayerprefs(55);
				smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "130";
				smallLabelShopSprites[0].spriteName = "coins";
				
				for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
					
				pugEmporiumCapShop[55].gameObject.SetActive(true);
				
			    PlayerPrefs.SetInt("capTotalCoin", 130);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(55);
			  }
        
    }


    /// <summary>
    /// At 800 coins, cap 56 has the highest coin price in this range.
    /// </summary>
    public void EmporiumCapBtn56()
    {
		if(PlayerPrefs.GetInt("ispurchasedCaps56") == 0)
			  {
			    EmporiumCapYesNoPlayerprefs(56);		
				smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "800";
				smallLabelShopSprites[0].spriteName = "coins";
				
				for(var i=0;i<pugEmporiumCapShop.Length;i++)
				{
					pugEmporiumCapShop[i].gameObject.SetActive(false);	
				}
				
				pugEmporiumCapShop[56].gameObject.SetActive(true);
				
			    PlayerPrefs.SetInt("capTotalCoin", 800);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(56);
			  }
        
        
    }




    /// <summary>
    /// Cap 57 costs 666 coins, in both the label and the saved capTotalCoin.
    /// </summary>
    public void EmporiumCapBtn57()
    {
		if(PlayerPrefs.GetInt("ispurchasedCaps57") == 0)
			  {
			    EmporiumCapYesNoPlayerprefs(57);		
				smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "666";
				smallLabelShopSprites[0].spriteName = "coins";
					
				for(var i=0;i<pugEmporiumCapShop.Length;i++)
				{
					pugEmporiumCapShop[i].gameObject.SetActive(false);	
				}
				
				pugEmporiumCapShop[57].gameObject.SetActive(true);
				
			    PlayerPrefs.SetInt("capTotalCoin", 666);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(57);
			  }
        
        
        
    }




    /// <summary>
    /// Cap 58 costs 500 coins.
    /// </summary>
    public void EmporiumCapBtn58()
    {
		if(PlayerPrefs.GetInt("ispurchasedCaps58") == 0)
			  {     

				EmporiumCapYesNoPlayerprefs(58);		
				smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "500";
				smallLabelShopSprites[0].spriteName = "coins";
				
				for(var i=0;i<pugEmporiumCapShop.Length;i++)
				{
					pugEmporiumCapShop[i].gameObject.SetActive(false);	
				}
				
				pugEmporiumCapShop[58].gameObject.SetActive(true);
				
			    PlayerPrefs.SetInt("capTotalCoin", 500);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(58);
			  }
        
        
    }



    /// <summary>
    /// Cap 59 costs 5 paws and is the second paw-priced cap, after 51.
    /// </summary>
    public void EmporiumCapBtn59()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps59") == 0)
    	  {
    			    EmporiumCapYesNoPlayerprefs(59);		
					 smallLabelShopsObjects[0].SetActive(true);
					 smallLabelShopLabels[0].text = "5";
					smallLabelShopSprites[0].spriteName = "paw";
				
					for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
					
					pugEmporiumCapShop[59].gameObject.SetActive(true);
				
					// Traced for cap 59: capTotalPaw 5, capTotalCoin 0, sprite "paw".
					PlayerPrefs.SetInt("capTotalPaw", 5);
                    PlayerPrefs.SetInt("capTotalCoin", 0);
			  }
			   else
			  {
				commonEmporiumCap(59);
			  }
        
    }


    /// <summary>
    /// Cap 60 starts a run of three 700-coin caps, 60 to 62.
    /// </summary>
    public void EmporiumCapBtn60()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps60") == 0)
    	  {
				    
					EmporiumCapYesNoPlayerprefs(60);
					
					 smallLabelShopsObjects[0].SetActive(true);
					 smallLabelShopLabels[0].text = "700";
					smallLabelShopSprites[0].spriteName = "coins";
				
					for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
					
					pugEmporiumCapShop[60].gameObject.SetActive(true);
					
				    PlayerPrefs.SetInt("capTotalCoin", 700);
                    PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(60);
			  }
        
    }


    /// <summary>
    /// Cap 61 costs 700 coins.
    /// </summary>
    public void EmporiumCapBtn61()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps61") == 0)
    	  {
				    
					EmporiumCapYesNoPlayerprefs(61);		
				     
					smallLabelShopsObjects[0].SetActive(true);
					smallLabelShopLabels[0].text = "700";
					smallLabelShopSprites[0].spriteName = "coins";
				
					for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}     
					
					pugEmporiumCapShop[61].gameObject.SetActive(true);
					
				    PlayerPrefs.SetInt("capTotalCoin", 700);
                    PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(61);
			  }
        
    }


    /// <summary>
    /// Cap 62 costs 700 coins and ends that run.
    /// </summary>
    public void EmporiumCapBtn62()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps62") == 0)
    	  {    

			  EmporiumCapYesNoPlayerprefs(62);		
			   smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "700";
				smallLabelShopSprites[0].spriteName = "coins";
				
				for(var i=0;i<pugEmporiumCapShop.Length;i++)
				{
					pugEmporiumCapShop[i].gameObject.SetActive(false);	
				}       
				
				pugEmporiumCapShop[62].gameObject.SetActive(true);
				
			    PlayerPrefs.SetInt("capTotalCoin", 700);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(62);
			  }
    }

    
    /// <summary>
    /// Cap 63 costs 200 coins.
    /// </summary>
    public void EmporiumCapBtn63()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps63") == 0)
      	  {    
			
			EmporiumCapYesNoPlayerprefs(63);		
			 smallLabelShopsObjects[0].SetActive(true);
			smallLabelShopLabels[0].text = "200";
			smallLabelShopSprites[0].spriteName = "coins";
			
			for(var i=0;i<pugEmporiumCapShop.Length;i++)
			{
				pugEmporiumCapShop[i].gameObject.SetActive(false);	
			}
			
			pugEmporiumCapShop[63].gameObject.SetActive(true);
			
			PlayerPrefs.SetInt("capTotalCoin", 200);
            PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(63);
			  }
        
        
    }




    /// <summary>
    /// Cap 64 costs 500 coins.
    /// </summary>
    public void EmporiumCapBtn64()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps64") == 0)
    	  {
				    
			EmporiumCapYesNoPlayerprefs(64);		               
			 smallLabelShopsObjects[0].SetActive(true);
			smallLabelShopLabels[0].text = "500";
			smallLabelShopSprites[0].spriteName = "coins";
			
			for(var i=0;i<pugEmporiumCapShop.Length;i++)
			{
				pugEmporiumCapShop[i].gameObject.SetActive(false);	
			}
			
			pugEmporiumCapShop[64].gameObject.SetActive(true);
			
			PlayerPrefs.SetInt("capTotalCoin", 500);
            PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(64);
			  }
        
    }


    /// <summary>
    /// Cap 65 costs 5 paws.
    /// </summary>
    public void EmporiumCapBtn65()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps65") == 0)
    	  {   

		   EmporiumCapYesNoPlayerprefs(65);
		    smallLabelShopsObjects[0].SetActive(true);
					 smallLabelShopLabels[0].text = "5";
					smallLabelShopSprites[0].spriteName = "paw";
					
					for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
					
					pugEmporiumCapShop[65].gameObject.SetActive(true);
					
					PlayerPrefs.SetInt("capTotalPaw", 5);
                    PlayerPrefs.SetInt("capTotalCoin", 0);
			  }
			   else
			  {
				commonEmporiumCap(65);
			  }
    }


    /// <summary>
    /// Cap 66 costs a single paw, the lowest paw price here. The label reads "1" and capTotalPaw is
    /// saved as 1.
    /// </summary>
    public void EmporiumCapBtn66()
    {
		if(PlayerPrefs.GetInt("ispurchasedCaps66") == 0)
			  {
		
			EmporiumCapYesNoPlayerprefs(66);
			 smallLabelShopsObjects[0].SetActive(true);
					 smallLabelShopLabels[0].text = "1";
					smallLabelShopSprites[0].spriteName = "paw";
				
					for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
					
					pugEmporiumCapShop[66].gameObject.SetActive(true);
					
					PlayerPrefs.SetInt("capTotalPaw", 1);
                    PlayerPrefs.SetInt("capTotalCoin", 0);
			  }
			   else
			  {
				commonEmporiumCap(66);
			  }
        
    }


    /// <summary>
    /// Cap 67 costs 120 coins, the same as cap 69.
    /// </summary>
    public void EmporiumCapBtn67()
    {
		if(PlayerPrefs.GetInt("ispurchasedCaps67") == 0)
			  { 

				EmporiumCapYesNoPlayerprefs(67);
				smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "120";
				smallLabelShopSprites[0].spriteName = "coins";
				
				for(var i=0;i<pugEmporiumCapShop.Length;i++)
				{
					pugEmporiumCapShop[i].gameObject.SetActive(false);	
				}
				
				pugEmporiumCapShop[67].gameObject.SetActive(true);

				PlayerPrefs.SetInt("capTotalCoin", 120);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(67);
			  }
        
    }



    /// <summary>
    /// Cap 68 costs 5 paws. Caps 51, 59, 65 and 68 are the four 5-paw caps in this range.
    /// </summary>
    public void EmporiumCapBtn68()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps68") == 0)
    	  {
				    
					EmporiumCapYesNoPlayerprefs(68);
					
					 smallLabelShopsObjects[0].SetActive(true);
					 smallLabelShopLabels[0].text = "5";
					smallLabelShopSprites[0].spriteName = "paw";
				
					for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
					
					pugEmporiumCapShop[68].gameObject.SetActive(true);
					
				     PlayerPrefs.SetInt("capTotalPaw", 5);
                     PlayerPrefs.SetInt("capTotalCoin", 0);
			  }
			   else
			  {
				commonEmporiumCap(68);
			  }
        
    }



    /// <summary>
    /// Cap 69 costs 120 coins.
    /// </summary>
    public void EmporiumCapBtn69()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps69") == 0)
    	  {
		
			EmporiumCapYesNoPlayerprefs(69);
			 smallLabelShopsObjects[0].SetActive(true);
			smallLabelShopLabels[0].text = "120";
			smallLabelShopSprites[0].spriteName = "coins";
			
				 for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
					
				pugEmporiumCapShop[69].gameObject.SetActive(true);
				
				PlayerPrefs.SetInt("capTotalCoin", 120);
                PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(69);
			  }
        
    }



    /// <summary>
    /// Cap 70 costs 100 coins.
    /// </summary>
    public void EmporiumCapBtn70()
    {
		if(PlayerPrefs.GetInt("ispurchasedCaps70") == 0)
			  {
			    EmporiumCapYesNoPlayerprefs(70);
			     smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "100";
				smallLabelShopSprites[0].spriteName = "coins";
				
				 for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
					
				pugEmporiumCapShop[70].gameObject.SetActive(true);
				
				 PlayerPrefs.SetInt("capTotalCoin", 100);
                 PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(70);
			  }
        
    }



    /// <summary>
    /// At 50 coins, cap 71 is the cheapest coin-priced cap in this range.
    /// </summary>
    public void EmporiumCapBtn71()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps71") == 0)
    	  {
				    
					EmporiumCapYesNoPlayerprefs(71);	
					 smallLabelShopsObjects[0].SetActive(true);
					 smallLabelShopLabels[0].text = "50";
					smallLabelShopSprites[0].spriteName = "coins";
				
					for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}
					
					pugEmporiumCapShop[71].gameObject.SetActive(true);
				
				     PlayerPrefs.SetInt("capTotalCoin", 50);
                     PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(71);
			  }
        
    }


    /// <summary>
    /// Cap 72 costs 130 coins.
    /// </summary>
    public void EmporiumCapBtn72()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps72") == 0)
    	  {
				    
					EmporiumCapYesNoPlayerprefs(72);		
				     
					 smallLabelShopsObjects[0].SetActive(true);
					 smallLabelShopLabels[0].text = "130";
					smallLabelShopSprites[0].spriteName = "coins";

					for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}     
					
					pugEmporiumCapShop[72].gameObject.SetActive(true);
					
				     PlayerPrefs.SetInt("capTotalCoin", 130);
                     PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(72);
			  }
    }


    
    /// <summary>
    /// Cap 73 costs 200 coins.
    /// </summary>
    public void EmporiumCapBtn73()
    {
		if(PlayerPrefs.GetInt("ispurchasedCaps73") == 0)
			  {
				    
					EmporiumCapYesNoPlayerprefs(73);		
				     
					 smallLabelShopsObjects[0].SetActive(true);
					 smallLabelShopLabels[0].text = "200";
					smallLabelShopSprites[0].spriteName = "coins";
				
					for(var i=0;i<pugEmporiumCapShop.Length;i++)
					{
						pugEmporiumCapShop[i].gameObject.SetActive(false);	
					}          
				                
                    pugEmporiumCapShop[73].gameObject.SetActive(true);
					
				    PlayerPrefs.SetInt("capTotalCoin", 200);
                    PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(73);
			  }
        
    }


    /// <summary>
    /// Cap 74 costs 80 coins and is the last handler here. Index 74 is the largest used into
    /// pugEmporiumCapShop, so that array needs at least 75 entries for every handler in this range
    /// to run without an index error.
    /// </summary>
    public void EmporiumCapBtn74()
    {
        if (PlayerPrefs.GetInt("ispurchasedCaps74") == 0)
    	  {
               
               EmporiumCapYesNoPlayerprefs(74);
			   smallLabelShopsObjects[0].SetActive(true);
				smallLabelShopLabels[0].text = "80";
				smallLabelShopSprites[0].spriteName = "coins";
			 for(var i=0;i<pugEmporiumCapShop.Length;i++)
				{
					pugEmporiumCapShop[i].gameObject.SetActive(false);	
				}
					
					// As in every handler, this is activated after the hide loop, so it ends up as
					// the only visible preview.
					pugEmporiumCapShop[74].gameObject.SetActive(true);
				
					PlayerPrefs.SetInt("capTotalCoin", 80);
                    PlayerPrefs.SetInt("capTotalPaw", 0);
			  }
			   else
			  {
				commonEmporiumCap(74);
			  }
    }

    #endregion //cap shop scripts
    
    
}
