/*
 * Settles a confirmed emporium purchase and then rebuilds the cap shop grid. CommonYesClick reads
 * a fixed list of per-item flags from PlayerPrefs in six categories, always in this order: caps,
 * necklaces, mouths, eyes, tails, cloths. For every flag equal to 1 it makes three calls with the
 * same index: the category's emporium call, a charge of a literal coin or paw price, then the
 * category's yes-click call. Once every category is handled, it closes the popup, shows the
 * emporium on the cap tab, zeroes the per-category coin and paw totals, and hides every preview
 * object. Last, it resets the shared capXpos, capYpos and CapXYpos counters and lays out the
 * unpurchased cap buttons in columns of three, once for each clicked pug in each active room.
 */
using UnityEngine;
using System.Security.Cryptography;

public partial class GameManager : MonoBehaviour
{
    
   /// <summary>
   /// Takes no argument because the whole selection comes from PlayerPrefs keys named CapsYesNoN,
   /// NeckYesNoN, MouthYesNoN, EyesYesNoN, TailYesNoN and ClothYesNoN. Each flag is tested in its
   /// own if, not an else-if chain, so several flagged items are all charged in one call, in the
   /// order the blocks appear. The method writes none of the YesNo keys itself. Calling it again
   /// while the flags are still 1 runs every flagged block a second time.
   /// </summary>
   public void CommonYesClick()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never set, so a missing flag just skips
        // the block. Only the exact value 1 triggers a purchase; 0, 2 or -1 all leave the item
        // untouched.
        if (PlayerPrefs.GetInt("CapsYesNo0") == 1)
        {
           
            // Every block makes the same three calls in the same order: emporium call with the
            // item index, then the charge, then the yes-click call with that index. Keep the
            // charge between the two calls when adding items, so each item's yes-click call runs
            // after its charge.
            commonEmporiumCap(0);
            // The price is a literal written into the block, not looked up anywhere. Changing what
            // an item costs means editing this number. The running totals zeroed further down are
            // never read for the charge.
            coinsDeduct(50);
            // The index here must match the one in the emporium call and in the flag key. A copied
            // block that updates only some of the three numbers would charge for one cap and pass
            // a different index to the other call.
            commonCapsYesclick(0);
        }

        // With caps 0 and 1 both flagged, coinsDeduct runs twice, first with 50 and then with 150.
        // That is 200 coins over two separate calls, not one combined charge.
        if (PlayerPrefs.GetInt("CapsYesNo1") == 1)
        {
           
            commonEmporiumCap(1);
            coinsDeduct(150);
            commonCapsYesclick(1);
        }

        // Caps 0 to 2 all flagged: 50 + 150 + 250 = 450 coins, taken in three calls in ascending
        // index order.
        if (PlayerPrefs.GetInt("CapsYesNo2") == 1)
        {
           
            commonEmporiumCap(2);
            coinsDeduct(250);
            commonCapsYesclick(2);
        }

        // Caps 3 and 4 share the price 120. If both are flagged, two identical calls are made, 240
        // coins in all.
        if (PlayerPrefs.GetInt("CapsYesNo3") == 1)
        {
           
            commonEmporiumCap(3);
            coinsDeduct(120);
            commonCapsYesclick(3);
        }

        if (PlayerPrefs.GetInt("CapsYesNo4") == 1)
        {
           
            commonEmporiumCap(4);
            coinsDeduct(120);
            commonCapsYesclick(4);
        }

        // Caps 5 and 6 cost 100 and 80 coins. The lowest cap coin price in this list is 50, used
        // by caps 0, 22 and 71.
        if (PlayerPrefs.GetInt("CapsYesNo5") == 1)
        {
           
            commonEmporiumCap(5);
            coinsDeduct(100);
            commonCapsYesclick(5);
        }

        if (PlayerPrefs.GetInt("CapsYesNo6") == 1)
        {
           
            commonEmporiumCap(6);
            coinsDeduct(80);
            commonCapsYesclick(6);
        }

        // Caps 7 and 8 each pass 500 to coinsDeduct. Flagging both charges 1000 coins over two
        // calls.
        if (PlayerPrefs.GetInt("CapsYesNo7") == 1)
        {
          
            commonEmporiumCap(7);
            coinsDeduct(500);
            commonCapsYesclick(7);
        }

        if (PlayerPrefs.GetInt("CapsYesNo8") == 1)
        {
          
            commonEmporiumCap(8);
            coinsDeduct(500);
            commonCapsYesclick(8);
        }
        
        // Cap 9 costs 400 coins, the same figure as caps 83, 84, 87, 120, 121 and 124.
        if (PlayerPrefs.GetInt("CapsYesNo9") == 1)
        {
          
            commonEmporiumCap(9);
            coinsDeduct(400);
            commonCapsYesclick(9);
        }

        // Cap 10 is the first item charged in paws instead of coins. Each item uses exactly one
        // currency. A selection of caps 0 and 10 therefore results in coinsDeduct(50) and
        // pawsDeduct(2), and the two balances are touched by separate calls.
        if (PlayerPrefs.GetInt("CapsYesNo10") == 1)
        {
          
            commonEmporiumCap(10);
            pawsDeduct(2);
            commonCapsYesclick(10);
        }

        // At 650 coins, cap 11 is the only cap with that price.
        if (PlayerPrefs.GetInt("CapsYesNo11") == 1)
        {
           
            commonEmporiumCap(11);
            coinsDeduct(650);
            commonCapsYesclick(11);
        }

        // Caps 12 and 13 both charge 500. Blocks never check one another, so these two plus caps 7
        // and 8 flagged together take 4 × 500 = 2000 coins in four calls.
        if (PlayerPrefs.GetInt("CapsYesNo12") == 1)
        {
          
            commonEmporiumCap(12);
            coinsDeduct(500);
            commonCapsYesclick(12);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo13") == 1)
        {
           
            commonEmporiumCap(13);
            coinsDeduct(500);
            commonCapsYesclick(13);
        }

        // Cap 14 is paid in paws, 2, like caps 10 and 19. A selection of just these three calls
        // pawsDeduct three times, 6 paws, and never calls coinsDeduct.
        if (PlayerPrefs.GetInt("CapsYesNo14") == 1)
        {
         
            commonEmporiumCap(14);
            pawsDeduct(2);
            commonCapsYesclick(14);
        }

        // Caps 15 to 18 rise through 150, 250, 500 and 600 coins; all four flagged take 1500
        // coins.
        if (PlayerPrefs.GetInt("CapsYesNo15") == 1)
        {
           
            commonEmporiumCap(15);
            coinsDeduct(150);
            commonCapsYesclick(15);
        }

        if (PlayerPrefs.GetInt("CapsYesNo16") == 1)
        {
         
            commonEmporiumCap(16);
            coinsDeduct(250);
            commonCapsYesclick(16);
        }

        if (PlayerPrefs.GetInt("CapsYesNo17") == 1)
        {
          
            commonEmporiumCap(17);
            coinsDeduct(500);
            commonCapsYesclick(17);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo18") == 1)
        {
          
            commonEmporiumCap(18);
            coinsDeduct(600);
            commonCapsYesclick(18);
        }

        if (PlayerPrefs.GetInt("CapsYesNo19") == 1)
        {
            
            commonEmporiumCap(19);
            pawsDeduct(2);
            commonCapsYesclick(19);
        }

        // Caps 20 and 21 cost 200 and 250 coins; cap 22 drops back to 50.
        if (PlayerPrefs.GetInt("CapsYesNo20") == 1)
        {
           
            commonEmporiumCap(20);
            coinsDeduct(200);
            commonCapsYesclick(20);
        }

        if (PlayerPrefs.GetInt("CapsYesNo21") == 1)
        {
          
            commonEmporiumCap(21);
            coinsDeduct(250);
            commonCapsYesclick(21);
        }

        if (PlayerPrefs.GetInt("CapsYesNo22") == 1)
        {
           
            commonEmporiumCap(22);
            coinsDeduct(50);
            commonCapsYesclick(22);
        }
       
        // Caps 23 to 28 cost 250, 120, 80, 150, 200 and 80 coins, 880 in total if all six are
        // flagged.
        if (PlayerPrefs.GetInt("CapsYesNo23") == 1)
        {
           
            commonEmporiumCap(23);
            coinsDeduct(250);
            commonCapsYesclick(23);
        }

        if (PlayerPrefs.GetInt("CapsYesNo24") == 1)
        {
          
            commonEmporiumCap(24);
            coinsDeduct(120);
            commonCapsYesclick(24);
        }

        if (PlayerPrefs.GetInt("CapsYesNo25") == 1)
        {
            
            commonEmporiumCap(25);
            coinsDeduct(80);
            commonCapsYesclick(25);
        }

        if (PlayerPrefs.GetInt("CapsYesNo26") == 1)
        {
           
            commonEmporiumCap(26);
            coinsDeduct(150);
            commonCapsYesclick(26);
        }

        if (PlayerPrefs.GetInt("CapsYesNo27") == 1)
        {
           
            commonEmporiumCap(27);
            coinsDeduct(200);
            commonCapsYesclick(27);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo28") == 1)
        {
           
            commonEmporiumCap(28);
            coinsDeduct(80);
            commonCapsYesclick(28);
        }

        // Caps 29 to 32 are a run of four at 300 coins each, 1200 in total when all are flagged.
        if (PlayerPrefs.GetInt("CapsYesNo29") == 1)
        {
            
            commonEmporiumCap(29);
            coinsDeduct(300);
            commonCapsYesclick(29);
        }

        if (PlayerPrefs.GetInt("CapsYesNo30") == 1)
        {
            
            commonEmporiumCap(30);
            coinsDeduct(300);
            commonCapsYesclick(30);
        }

        if (PlayerPrefs.GetInt("CapsYesNo31") == 1)
        {
            
            commonEmporiumCap(31);
            coinsDeduct(300);
            commonCapsYesclick(31);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo32") == 1)
        {
          
            commonEmporiumCap(32);
            coinsDeduct(300);
            commonCapsYesclick(32);
        }

        // Cap 33 costs 500. Caps 34 to 37 are four more at 250 each, 1000 for the group.
        if (PlayerPrefs.GetInt("CapsYesNo33") == 1)
        {
         
            commonEmporiumCap(33);
            coinsDeduct(500);
            commonCapsYesclick(33);
        }

        if (PlayerPrefs.GetInt("CapsYesNo34") == 1)
        {
           
            commonEmporiumCap(34);
            coinsDeduct(250);
            commonCapsYesclick(34);
        }

        if (PlayerPrefs.GetInt("CapsYesNo35") == 1)
        {
          
            commonEmporiumCap(35);
            coinsDeduct(250);
            commonCapsYesclick(35);
        }

        if (PlayerPrefs.GetInt("CapsYesNo36") == 1)
        {
         
            commonEmporiumCap(36);
            coinsDeduct(250);
            commonCapsYesclick(36);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo37") == 1)
        {
         
            commonEmporiumCap(37);
            coinsDeduct(250);
            commonCapsYesclick(37);
        }

        // Caps 38 to 41 are four at 200 coins, 800 together.
        if (PlayerPrefs.GetInt("CapsYesNo38") == 1)
        {
            
            commonEmporiumCap(38);
            coinsDeduct(200);
            commonCapsYesclick(38);
        }

        if (PlayerPrefs.GetInt("CapsYesNo39") == 1)
        {
          
            commonEmporiumCap(39);
            coinsDeduct(200);
            commonCapsYesclick(39);
        }

        if (PlayerPrefs.GetInt("CapsYesNo40") == 1)
        {
            
            commonEmporiumCap(40);
            coinsDeduct(200);
            commonCapsYesclick(40);
        }

        if (PlayerPrefs.GetInt("CapsYesNo41") == 1)
        {
            
            commonEmporiumCap(41);
            coinsDeduct(200);
            commonCapsYesclick(41);
        }
       
        // Caps 42 to 45 are four at 600, 2400 together. Even with a shared price, each item keeps
        // its own if, so each flag is read and charged separately.
        if (PlayerPrefs.GetInt("CapsYesNo42") == 1)
        {
           
            commonEmporiumCap(42);
            coinsDeduct(600);
            commonCapsYesclick(42);
        }

        if (PlayerPrefs.GetInt("CapsYesNo43") == 1)
        {
           
            commonEmporiumCap(43);
            coinsDeduct(600);
            commonCapsYesclick(43);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo44") == 1)
        {
            
            commonEmporiumCap(44);
            coinsDeduct(600);
            commonCapsYesclick(44);
        }

        if (PlayerPrefs.GetInt("CapsYesNo45") == 1)
        {
          
            commonEmporiumCap(45);
            coinsDeduct(600);
            commonCapsYesclick(45);
        }
       
        // Caps 46 to 50 charge 200, 500, 180, 200 and 200 coins, 1280 together. Cap 48's 180
        // appears nowhere else in the method.
        if (PlayerPrefs.GetInt("CapsYesNo46") == 1)
        {
          
            commonEmporiumCap(46);
            coinsDeduct(200);
            commonCapsYesclick(46);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo47") == 1)
        {
         
            commonEmporiumCap(47);
            coinsDeduct(500);
            commonCapsYesclick(47);
        }

        if (PlayerPrefs.GetInt("CapsYesNo48") == 1)
        {
           
            commonEmporiumCap(48);
            coinsDeduct(180);
            commonCapsYesclick(48);
        }

        if (PlayerPrefs.GetInt("CapsYesNo49") == 1)
        {
           
            commonEmporiumCap(49);
            coinsDeduct(200);
            commonCapsYesclick(49);
        }

        if (PlayerPrefs.GetInt("CapsYesNo50") == 1)
        {
           
            commonEmporiumCap(50);
            coinsDeduct(200);
            commonCapsYesclick(50);
        }
       
        // Cap 51 costs 5 paws, like caps 59, 65, 68, 125 and 126. Only caps 130 and 140 go higher
        // among caps, at 6.
        if (PlayerPrefs.GetInt("CapsYesNo51") == 1)
        {
          
            commonEmporiumCap(51);
            pawsDeduct(5);
            commonCapsYesclick(51);
        }

        // Caps 52 to 55 are four at 130 coins, 520 together; cap 72 also costs 130.
        if (PlayerPrefs.GetInt("CapsYesNo52") == 1)
        {
           
            commonEmporiumCap(52);
            coinsDeduct(130);
            commonCapsYesclick(52);
        }

        if (PlayerPrefs.GetInt("CapsYesNo53") == 1)
        {
           
            commonEmporiumCap(53);
            coinsDeduct(130);
            commonCapsYesclick(53);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo54") == 1)
        {
            
            commonEmporiumCap(54);
            coinsDeduct(130);
            commonCapsYesclick(54);
        }

        if (PlayerPrefs.GetInt("CapsYesNo55") == 1)
        {
         
            commonEmporiumCap(55);
            coinsDeduct(130);
            commonCapsYesclick(55);
        }

        // Caps 56 and 57 cost 800 and 666 coins; the 666 of cap 57 is used by no other item.
        if (PlayerPrefs.GetInt("CapsYesNo56") == 1)
        {
          
            commonEmporiumCap(56);
            coinsDeduct(800);
            commonCapsYesclick(56);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo57") == 1)
        {
          
            commonEmporiumCap(57);
            coinsDeduct(666);
            commonCapsYesclick(57);
        }

        // Cap 58 costs 500 coins and cap 59 is paid in paws, so flagging both makes one coins call
        // and one paws call.
        if (PlayerPrefs.GetInt("CapsYesNo58") == 1)
        {
            
            commonEmporiumCap(58);
            coinsDeduct(500);
            commonCapsYesclick(58);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo59") == 1)
        {
            
            commonEmporiumCap(59);
            pawsDeduct(5);
            commonCapsYesclick(59);
        }
       
        // Caps 60 to 62 are three at 700 coins, 2100 together.
        if (PlayerPrefs.GetInt("CapsYesNo60") == 1)
        {
          
            commonEmporiumCap(60);
            coinsDeduct(700);
            commonCapsYesclick(60);
        }

        if (PlayerPrefs.GetInt("CapsYesNo61") == 1)
        {
            
            commonEmporiumCap(61);
            coinsDeduct(700);
            commonCapsYesclick(61);
        }

        if (PlayerPrefs.GetInt("CapsYesNo62") == 1)
        {
           
            commonEmporiumCap(62);
            coinsDeduct(700);
            commonCapsYesclick(62);
        }
       
        // Caps 63 and 64 cost 200 and 500 coins, then caps 65 and 66 switch to 5 and 1 paws. All
        // four flagged take 700 coins and 6 paws.
        if (PlayerPrefs.GetInt("CapsYesNo63") == 1)
        {
         
            commonEmporiumCap(63);
            coinsDeduct(200);
            commonCapsYesclick(63);
        }

        if (PlayerPrefs.GetInt("CapsYesNo64") == 1)
        {
          
            commonEmporiumCap(64);
            coinsDeduct(500);
            commonCapsYesclick(64);
        }

        if (PlayerPrefs.GetInt("CapsYesNo65") == 1)
        {
          
            commonEmporiumCap(65);
            pawsDeduct(5);
            commonCapsYesclick(65);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo66") == 1)
        {
           
            commonEmporiumCap(66);
            pawsDeduct(1);
            commonCapsYesclick(66);
        }
       
        // Caps 67 to 73 are coin items except cap 68, which costs 5 paws. The coin prices are 120,
        // 120, 100, 50, 130 and 200, which sum to 720.
        if (PlayerPrefs.GetInt("CapsYesNo67") == 1)
        {
         
            commonEmporiumCap(67);
            coinsDeduct(120);
            commonCapsYesclick(67);
        }

        if (PlayerPrefs.GetInt("CapsYesNo68") == 1)
        {
           
            commonEmporiumCap(68);
            pawsDeduct(5);
            commonCapsYesclick(68);
        }

        if (PlayerPrefs.GetInt("CapsYesNo69") == 1)
        {
         
            commonEmporiumCap(69);
            coinsDeduct(120);
            commonCapsYesclick(69);
        }

        if (PlayerPrefs.GetInt("CapsYesNo70") == 1)
        {
            
            commonEmporiumCap(70);
            coinsDeduct(100);
            commonCapsYesclick(70);
        }

        if (PlayerPrefs.GetInt("CapsYesNo71") == 1)
        {
            
            commonEmporiumCap(71);
            coinsDeduct(50);
            commonCapsYesclick(71);
        }

        if (PlayerPrefs.GetInt("CapsYesNo72") == 1)
        {
            
            commonEmporiumCap(72);
            coinsDeduct(130);
            commonCapsYesclick(72);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo73") == 1)
        {
          
            commonEmporiumCap(73);
            coinsDeduct(200);
            commonCapsYesclick(73);
        }

        // Caps 74 to 77 are four at 80 coins, 320 together.
        if (PlayerPrefs.GetInt("CapsYesNo74") == 1)
        {
            
            commonEmporiumCap(74);
            coinsDeduct(80);
            commonCapsYesclick(74);
        }

        if (PlayerPrefs.GetInt("CapsYesNo75") == 1)
        {
            
            commonEmporiumCap(75);
            coinsDeduct(80);
            commonCapsYesclick(75);
        }

        if (PlayerPrefs.GetInt("CapsYesNo76") == 1)
        {
         
            commonEmporiumCap(76);
            coinsDeduct(80);
            commonCapsYesclick(76);
        }

        if (PlayerPrefs.GetInt("CapsYesNo77") == 1)
        {
         
            commonEmporiumCap(77);
            coinsDeduct(80);
            commonCapsYesclick(77);
        }

        // Cap 78 costs 800 coins. Caps 79 to 82 are paw items at 4, 2, 2 and 1, 9 paws for the
        // four.
        if (PlayerPrefs.GetInt("CapsYesNo78") == 1)
        {
         
            commonEmporiumCap(78);
            coinsDeduct(800);
            commonCapsYesclick(78);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo79") == 1)
        {
         
            commonEmporiumCap(79);
            pawsDeduct(4);
            commonCapsYesclick(79);
        }

        if (PlayerPrefs.GetInt("CapsYesNo80") == 1)
        {
         
            commonEmporiumCap(80);
            pawsDeduct(2);
            commonCapsYesclick(80);
        }

        if (PlayerPrefs.GetInt("CapsYesNo81") == 1)
        {
           
            commonEmporiumCap(81);
            pawsDeduct(2);
            commonCapsYesclick(81);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo82") == 1)
        {
         
            commonEmporiumCap(82);
            pawsDeduct(1);
            commonCapsYesclick(82);
        }

        // Caps 83, 84 and 87 are 400 coins each; between them, caps 85 and 86 take 3 and 2 paws.
        if (PlayerPrefs.GetInt("CapsYesNo83") == 1)
        {
            
            commonEmporiumCap(83);
            coinsDeduct(400);
            commonCapsYesclick(83);
        }

        if (PlayerPrefs.GetInt("CapsYesNo84") == 1)
        {
         
            commonEmporiumCap(84);
            coinsDeduct(400);
            commonCapsYesclick(84);
        }

        if (PlayerPrefs.GetInt("CapsYesNo85") == 1)
        {
          
            commonEmporiumCap(85);
            pawsDeduct(3);
            commonCapsYesclick(85);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo86") == 1)
        {
          
            commonEmporiumCap(86);
            pawsDeduct(2);
            commonCapsYesclick(86);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo87") == 1)
        {
          
            commonEmporiumCap(87);
            coinsDeduct(400);
            commonCapsYesclick(87);
        }

        // Cap 88 costs 200 coins. Caps 89 to 96 are all paw items at 4, 4, 4, 3, 4, 2, 2 and 2, 25
        // paws if all eight are flagged.
        if (PlayerPrefs.GetInt("CapsYesNo88") == 1)
        {
           
            commonEmporiumCap(88);
            coinsDeduct(200);
            commonCapsYesclick(88);
        }

        if (PlayerPrefs.GetInt("CapsYesNo89") == 1)
        {
          
            commonEmporiumCap(89);
            pawsDeduct(4);
            commonCapsYesclick(89);
        }

        if (PlayerPrefs.GetInt("CapsYesNo90") == 1)
        {
          
            commonEmporiumCap(90);
            pawsDeduct(4);
            commonCapsYesclick(90);
        }

        if (PlayerPrefs.GetInt("CapsYesNo91") == 1)
        {
            
            commonEmporiumCap(91);
            pawsDeduct(4);
            commonCapsYesclick(91);
        }

        if (PlayerPrefs.GetInt("CapsYesNo92") == 1)
        {
            commonEmporiumCap(92);
            pawsDeduct(3);
            commonCapsYesclick(92);
        }

        if (PlayerPrefs.GetInt("CapsYesNo93") == 1)
        {
         
            commonEmporiumCap(93);
            pawsDeduct(4);
            commonCapsYesclick(93);
        }

        if (PlayerPrefs.GetInt("CapsYesNo94") == 1)
        {
          
            commonEmporiumCap(94);
            pawsDeduct(2);
            commonCapsYesclick(94);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo95") == 1)
        {
         
            commonEmporiumCap(95);
            pawsDeduct(2);
            commonCapsYesclick(95);
        }

        if (PlayerPrefs.GetInt("CapsYesNo96") == 1)
        {
         
            commonEmporiumCap(96);
            pawsDeduct(2);
            commonCapsYesclick(96);
        }

        // Caps 97 to 101 are five items at 900 coins, the highest cap price. All five flagged take
        // 4500 coins in five calls.
        if (PlayerPrefs.GetInt("CapsYesNo97") == 1)
        {
          
            commonEmporiumCap(97);
            coinsDeduct(900);
            commonCapsYesclick(97);
        }

        if (PlayerPrefs.GetInt("CapsYesNo98") == 1)
        {
          
            commonEmporiumCap(98);
            coinsDeduct(900);
            commonCapsYesclick(98);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo99") == 1)
        {
         
            commonEmporiumCap(99);
            coinsDeduct(900);
            commonCapsYesclick(99);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo100") == 1)
        {
          
            commonEmporiumCap(100);
            coinsDeduct(900);
            commonCapsYesclick(100);
        }

        if (PlayerPrefs.GetInt("CapsYesNo101") == 1)
        {
            
            commonEmporiumCap(101);
            coinsDeduct(900);
            commonCapsYesclick(101);
        }

        // Caps 102 to 105 are paw items at 4, 4, 2 and 4, 14 paws together.
        if (PlayerPrefs.GetInt("CapsYesNo102") == 1)
        {
           
            commonEmporiumCap(102);
            pawsDeduct(4);
            commonCapsYesclick(102);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo103") == 1)
        {
           
            commonEmporiumCap(103);
            pawsDeduct(4);
            commonCapsYesclick(103);
        }

        if (PlayerPrefs.GetInt("CapsYesNo104") == 1)
        {
         
            commonEmporiumCap(104);
            pawsDeduct(2);
            commonCapsYesclick(104);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo105") == 1)
        {
           
            commonEmporiumCap(105);
            pawsDeduct(4);
            commonCapsYesclick(105);
        }

        // Caps 106 to 108 return to coins at 600, 300 and 800, 1700 together.
        if (PlayerPrefs.GetInt("CapsYesNo106") == 1)
        {
         
            commonEmporiumCap(106);
            coinsDeduct(600);
            commonCapsYesclick(106);
        }

        if (PlayerPrefs.GetInt("CapsYesNo107") == 1)
        {
            
            commonEmporiumCap(107);
            coinsDeduct(300);
            commonCapsYesclick(107);
        }

        if (PlayerPrefs.GetInt("CapsYesNo108") == 1)
        {
            
            commonEmporiumCap(108);
            coinsDeduct(800);
            commonCapsYesclick(108);
        }

        // Caps 109 to 119 are all paw items: 4, then three at 2, then seven at 4. That is 4 + 6 +
        // 28 = 38 paws if all eleven are flagged.
        if (PlayerPrefs.GetInt("CapsYesNo109") == 1)
        {
          
            commonEmporiumCap(109);
            pawsDeduct(4);
            commonCapsYesclick(109);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo110") == 1)
        {
            
            commonEmporiumCap(110);
            pawsDeduct(2);
            commonCapsYesclick(110);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo111") == 1)
        {
           
            commonEmporiumCap(111);
            pawsDeduct(2);
            commonCapsYesclick(111);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo112") == 1)
        {
           
            commonEmporiumCap(112);
            pawsDeduct(2);
            commonCapsYesclick(112);
        }

        if (PlayerPrefs.GetInt("CapsYesNo113") == 1)
        {
           
            commonEmporiumCap(113);
            pawsDeduct(4);
            commonCapsYesclick(113);
        }

        if (PlayerPrefs.GetInt("CapsYesNo114") == 1)
        {
            
            commonEmporiumCap(114);
            pawsDeduct(4);
            commonCapsYesclick(114);
        }

        if (PlayerPrefs.GetInt("CapsYesNo115") == 1)
        {
         
            commonEmporiumCap(115);
            pawsDeduct(4);
            commonCapsYesclick(115);
        }

        if (PlayerPrefs.GetInt("CapsYesNo116") == 1)
        {
          
            commonEmporiumCap(116);
            pawsDeduct(4);
            commonCapsYesclick(116);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo117") == 1)
        {
           
            commonEmporiumCap(117);
            pawsDeduct(4);
            commonCapsYesclick(117);
        }

        if (PlayerPrefs.GetInt("CapsYesNo118") == 1)
        {
            
            commonEmporiumCap(118);
            pawsDeduct(4);
            commonCapsYesclick(118);
        }

        if (PlayerPrefs.GetInt("CapsYesNo119") == 1)
        {
         
            commonEmporiumCap(119);
            pawsDeduct(4);
            commonCapsYesclick(119);
        }

        // Caps 120 and 121 cost 400 coins each, and cap 122 costs 4 paws.
        if (PlayerPrefs.GetInt("CapsYesNo120") == 1)
        {
          
            commonEmporiumCap(120);
            coinsDeduct(400);
            commonCapsYesclick(120);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo121") == 1)
        {
          
            commonEmporiumCap(121);
            coinsDeduct(400);
            commonCapsYesclick(121);
        }

        if (PlayerPrefs.GetInt("CapsYesNo122") == 1)
        {
         
            commonEmporiumCap(122);
            pawsDeduct(4);
            commonCapsYesclick(122);
        }

        // Caps 123 and 124 cost 600 and 400 coins, 1000 together.
        if (PlayerPrefs.GetInt("CapsYesNo123") == 1)
        {
            
            commonEmporiumCap(123);
            coinsDeduct(600);
            commonCapsYesclick(123);
        }

        if (PlayerPrefs.GetInt("CapsYesNo124") == 1)
        {
            
            commonEmporiumCap(124);
            coinsDeduct(400);
            commonCapsYesclick(124);
        }

        // Caps 125 to 129 are paw items at 5, 5, 3, 2 and 3, 18 paws together.
        if (PlayerPrefs.GetInt("CapsYesNo125") == 1)
        {
         
            commonEmporiumCap(125);
            pawsDeduct(5);
            commonCapsYesclick(125);
        }

        if (PlayerPrefs.GetInt("CapsYesNo126") == 1)
        {
          
            commonEmporiumCap(126);
            pawsDeduct(5);
            commonCapsYesclick(126);
        }

        if (PlayerPrefs.GetInt("CapsYesNo127") == 1)
        {
          
            commonEmporiumCap(127);
            pawsDeduct(3);
            commonCapsYesclick(127);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo128") == 1)
        {
         
            commonEmporiumCap(128);
            pawsDeduct(2);
            commonCapsYesclick(128);
        }

        if (PlayerPrefs.GetInt("CapsYesNo129") == 1)
        {
            
            commonEmporiumCap(129);
            pawsDeduct(3);
            commonCapsYesclick(129);
        }

        // Cap 130 charges 6 paws, the highest paw price among caps and the same as every cloth
        // item; cap 140 is the other cap at 6.
        if (PlayerPrefs.GetInt("CapsYesNo130") == 1)
        {
         
            commonEmporiumCap(130);
            pawsDeduct(6);
            commonCapsYesclick(130);
        }

        // Caps 131 to 137 are seven in a row at 2 paws, 14 paws together.
        if (PlayerPrefs.GetInt("CapsYesNo131") == 1)
        {
         
            commonEmporiumCap(131);
            pawsDeduct(2);
            commonCapsYesclick(131);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo132") == 1)
        {
         
            commonEmporiumCap(132);
            pawsDeduct(2);
            commonCapsYesclick(132);
        }

        if (PlayerPrefs.GetInt("CapsYesNo133") == 1)
        {
           commonEmporiumCap(133);
            pawsDeduct(2);
            commonCapsYesclick(133);
        }

        if (PlayerPrefs.GetInt("CapsYesNo134") == 1)
        {
          
            commonEmporiumCap(134);
            pawsDeduct(2);
            commonCapsYesclick(134);
        }

        if (PlayerPrefs.GetInt("CapsYesNo135") == 1)
        {
           
            commonEmporiumCap(135);
            pawsDeduct(2);
            commonCapsYesclick(135);
        }
       
        if (PlayerPrefs.GetInt("CapsYesNo136") == 1)
        {
         
            commonEmporiumCap(136);
            pawsDeduct(2);
            commonCapsYesclick(136);
        }

        if (PlayerPrefs.GetInt("CapsYesNo137") == 1)
        {
            
            commonEmporiumCap(137);
            pawsDeduct(2);
            commonCapsYesclick(137);
        }
                
        // Caps 138 to 142 mix currencies: 300 and 600 coins, 6 paws, then 300 and 500 coins.
        // CapsYesNo142 is the last cap flag read, so any higher cap key is never checked here.
        if (PlayerPrefs.GetInt("CapsYesNo138") == 1)
        {
            
            commonEmporiumCap(138);
            coinsDeduct(300);
            commonCapsYesclick(138);
        }
        
        if (PlayerPrefs.GetInt("CapsYesNo139") == 1)
        {
           
            commonEmporiumCap(139);
            coinsDeduct(600);
            commonCapsYesclick(139);
        }

        if (PlayerPrefs.GetInt("CapsYesNo140") == 1)
        {
            
            commonEmporiumCap(140);
            pawsDeduct(6);
            commonCapsYesclick(140);
        }
        
        if (PlayerPrefs.GetInt("CapsYesNo141") == 1)
        {
            
            commonEmporiumCap(141);
            coinsDeduct(300);
            commonCapsYesclick(141);
        }
               
        if (PlayerPrefs.GetInt("CapsYesNo142") == 1)
        {
           
            commonEmporiumCap(142);
            coinsDeduct(500);
            commonCapsYesclick(142);
        }
        ///Necklace
        if (PlayerPrefs.GetInt("NeckYesNo0") == 1)
        {
          
            // Necklaces use the same three-step pattern with commonEmporiumNeck and
            // commonNeckYesclick. Their index starts again at 0, so NeckYesNo0 and CapsYesNo0 are
            // separate items. Necklace 0 costs 150 coins and is handled only after every cap flag
            // has been read.
            commonEmporiumNeck(0);
            coinsDeduct(150);
            commonNeckYesclick(0);
        }

        if (PlayerPrefs.GetInt("NeckYesNo1") == 1)
        {
           
            // Necklaces 1 to 3 cost 60, 300 and 100 coins; necklace 4 is paid in paws, 5.
            commonEmporiumNeck(1);
            coinsDeduct(60);
            commonNeckYesclick(1);
        }

        if (PlayerPrefs.GetInt("NeckYesNo2") == 1)
        {
          
            commonEmporiumNeck(2);
            coinsDeduct(300);
            commonNeckYesclick(2);
        }
       
        if (PlayerPrefs.GetInt("NeckYesNo3") == 1)
        {
           
            commonEmporiumNeck(3);
            coinsDeduct(100);
            commonNeckYesclick(3);
        }
       
        if (PlayerPrefs.GetInt("NeckYesNo4") == 1)
        {
         
            commonEmporiumNeck(4);
            pawsDeduct(5);
            commonNeckYesclick(4);
        }

        // Necklaces 5 to 9 cost 200, 80, 120, 250 and 80 coins, 730 together.
        if (PlayerPrefs.GetInt("NeckYesNo5") == 1)
        {
            
            commonEmporiumNeck(5);
            coinsDeduct(200);
            commonNeckYesclick(5);
        }

        if (PlayerPrefs.GetInt("NeckYesNo6") == 1)
        {
         
            commonEmporiumNeck(6);
            coinsDeduct(80);
            commonNeckYesclick(6);
        }

        if (PlayerPrefs.GetInt("NeckYesNo7") == 1)
        {
         
            commonEmporiumNeck(7);
            coinsDeduct(120);
            commonNeckYesclick(7);
        }
       
        if (PlayerPrefs.GetInt("NeckYesNo8") == 1)
        {
          
            commonEmporiumNeck(8);
            coinsDeduct(250);
            commonNeckYesclick(8);
        }
       
        if (PlayerPrefs.GetInt("NeckYesNo9") == 1)
        {
         
            commonEmporiumNeck(9);
            coinsDeduct(80);
            commonNeckYesclick(9);
        }
       
        // At 500 coins, necklace 10 is second only to necklace 21 at 600 among necklaces.
        if (PlayerPrefs.GetInt("NeckYesNo10") == 1)
        {
         
            commonEmporiumNeck(10);
            coinsDeduct(500);
            commonNeckYesclick(10);
        }

        if (PlayerPrefs.GetInt("NeckYesNo11") == 1)
        {
         
            commonEmporiumNeck(11);
            coinsDeduct(300);
            commonNeckYesclick(11);
        }

        // Necklaces 12 and 13 cost 200 each. Necklaces 14 to 19 then cost 80, 100, 120, 50, 150
        // and 250, which add up to 750.
        if (PlayerPrefs.GetInt("NeckYesNo12") == 1)
        {
            
            commonEmporiumNeck(12);
            coinsDeduct(200);
            commonNeckYesclick(12);
        }

        if (PlayerPrefs.GetInt("NeckYesNo13") == 1)
        {
            
            commonEmporiumNeck(13);
            coinsDeduct(200);
            commonNeckYesclick(13);
        }
       
        if (PlayerPrefs.GetInt("NeckYesNo14") == 1)
        {
         
            commonEmporiumNeck(14);
            coinsDeduct(80);
            commonNeckYesclick(14);
        }

        if (PlayerPrefs.GetInt("NeckYesNo15") == 1)
        {
          
            commonEmporiumNeck(15);
            coinsDeduct(100);
            commonNeckYesclick(15);
        }
       
        if (PlayerPrefs.GetInt("NeckYesNo16") == 1)
        {
           
            commonEmporiumNeck(16);
            coinsDeduct(120);
            commonNeckYesclick(16);
        }

        if (PlayerPrefs.GetInt("NeckYesNo17") == 1)
        {
         
            commonEmporiumNeck(17);
            coinsDeduct(50);
            commonNeckYesclick(17);
        }

        if (PlayerPrefs.GetInt("NeckYesNo18") == 1)
        {
            
            commonEmporiumNeck(18);
            coinsDeduct(150);
            commonNeckYesclick(18);
        }

        if (PlayerPrefs.GetInt("NeckYesNo19") == 1)
        {
          
            commonEmporiumNeck(19);
            coinsDeduct(250);
            commonNeckYesclick(19);
        }

        // Necklace 20 costs 2 paws and necklace 21 costs 600 coins.
        if (PlayerPrefs.GetInt("NeckYesNo20") == 1)
        {
           
            commonEmporiumNeck(20);
            pawsDeduct(2);
            commonNeckYesclick(20);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo21") == 1)
        {
          
            commonEmporiumNeck(21);
            coinsDeduct(600);
            commonNeckYesclick(21);
        }

        // Necklaces 22 to 27 are six at 40 coins, 240 together.
        if (PlayerPrefs.GetInt("NeckYesNo22") == 1)
        {
         
            commonEmporiumNeck(22);
            coinsDeduct(40);
            commonNeckYesclick(22);
        }
               
        if (PlayerPrefs.GetInt("NeckYesNo23") == 1)
        {
         
            commonEmporiumNeck(23);
            coinsDeduct(40);
            commonNeckYesclick(23);
        }
        if (PlayerPrefs.GetInt("NeckYesNo24") == 1)
        {
       
            commonEmporiumNeck(24);
            coinsDeduct(40);
            commonNeckYesclick(24);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo25") == 1)
        {
         
            commonEmporiumNeck(25);
            coinsDeduct(40);
            commonNeckYesclick(25);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo26") == 1)
        {
           
            commonEmporiumNeck(26);
            coinsDeduct(40);
            commonNeckYesclick(26);
        }
               
        if (PlayerPrefs.GetInt("NeckYesNo27") == 1)
        {
          
            commonEmporiumNeck(27);
            coinsDeduct(40);
            commonNeckYesclick(27);
        }
        
        // Necklaces 28 to 31 are four at 60 coins, 240 together, the same total as the six 40-coin
        // ones.
        if (PlayerPrefs.GetInt("NeckYesNo28") == 1)
        {
           
            commonEmporiumNeck(28);
            coinsDeduct(60);
            commonNeckYesclick(28);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo29") == 1)
        {
        
            commonEmporiumNeck(29);
            coinsDeduct(60);
            commonNeckYesclick(29);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo30") == 1)
        {
           
            commonEmporiumNeck(30);
            coinsDeduct(60);
            commonNeckYesclick(30);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo31") == 1)
        {
          
            commonEmporiumNeck(31);
            coinsDeduct(60);
            commonNeckYesclick(31);
        }
        
        // At 30 coins each, necklaces 32 to 35 share the lowest coin price in the method with
        // tails 13 and 16.
        if (PlayerPrefs.GetInt("NeckYesNo32") == 1)
        {
         
            commonEmporiumNeck(32);
            coinsDeduct(30);
            commonNeckYesclick(32);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo33") == 1)
        {
        
            commonEmporiumNeck(33);
            coinsDeduct(30);
            commonNeckYesclick(33);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo34") == 1)
        { 
            commonEmporiumNeck(34);
            coinsDeduct(30);
            commonNeckYesclick(34);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo35") == 1)
        {
         
            commonEmporiumNeck(35);
            coinsDeduct(30);
            commonNeckYesclick(35);
        }
        
        // Necklaces 36 to 39 are four at 80, 320 together; necklace 40 then costs 200.
        if (PlayerPrefs.GetInt("NeckYesNo36") == 1)
        {
            
            commonEmporiumNeck(36);
            coinsDeduct(80);
            commonNeckYesclick(36);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo37") == 1)
        {
          
            commonEmporiumNeck(37);
            coinsDeduct(80);
            commonNeckYesclick(37);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo38") == 1)
        {
           
            commonEmporiumNeck(38);
            coinsDeduct(80);
            commonNeckYesclick(38);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo39") == 1)
        {
          
            commonEmporiumNeck(39);
            coinsDeduct(80);
            commonNeckYesclick(39);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo40") == 1)
        {
          
            commonEmporiumNeck(40);
            coinsDeduct(200);
            commonNeckYesclick(40);
        }
        
        // Necklaces 41 to 44 are four at 50 coins, 200 together.
        if (PlayerPrefs.GetInt("NeckYesNo41") == 1)
        {
          
            commonEmporiumNeck(41);
            coinsDeduct(50);
            commonNeckYesclick(41);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo42") == 1)
        {
           
            commonEmporiumNeck(42);
            coinsDeduct(50);
            commonNeckYesclick(42);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo43") == 1)
        {
        
            commonEmporiumNeck(43);
            coinsDeduct(50);
            commonNeckYesclick(43);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo44") == 1)
        {
        
            commonEmporiumNeck(44);
            coinsDeduct(50);
            commonNeckYesclick(44);
        }
        
        // Necklaces 45 to 51 cost 300 coins, 3 paws, 4 paws, 300 coins, 4 paws, 300 coins and 2
        // paws. All seven take 900 coins and 13 paws. NeckYesNo51 is the last necklace flag read.
        if (PlayerPrefs.GetInt("NeckYesNo45") == 1)
        {
        
            commonEmporiumNeck(45);
            coinsDeduct(300);
            commonNeckYesclick(45);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo46") == 1)
        {
          
            commonEmporiumNeck(46);
            pawsDeduct(3);
            commonNeckYesclick(46);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo47") == 1)
        {
          
            commonEmporiumNeck(47);
            pawsDeduct(4);
            commonNeckYesclick(47);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo48") == 1)
        {
         
            commonEmporiumNeck(48);
            coinsDeduct(300);
            commonNeckYesclick(48);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo49") == 1)
        {
           
            commonEmporiumNeck(49);
            pawsDeduct(4);
            commonNeckYesclick(49);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo50") == 1)
        {
         
            commonEmporiumNeck(50);
            coinsDeduct(300);
            commonNeckYesclick(50);
        }
        
        if (PlayerPrefs.GetInt("NeckYesNo51") == 1)
        {
          
            commonEmporiumNeck(51);
            pawsDeduct(2);
            commonNeckYesclick(51);
        }
        ///Mouth

        if (PlayerPrefs.GetInt("MouthYesNo0") == 1)
        {
         
            // Mouth items use commonEmporiumMouth and commonMouthYesclick, with their own index
            // range from 0, and are handled after all necklaces. Mouth 0 costs 500 coins.
            commonEmporiumMouth(0);
            coinsDeduct(500);
            commonMouthYesclick(0);
        }
        
        // Mouths 1 to 4 cost 150, 120, 80 and 100 coins, 450 together.
        if (PlayerPrefs.GetInt("MouthYesNo1") == 1)
        {
         
            commonEmporiumMouth(1);
            coinsDeduct(150);
            commonMouthYesclick(1);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo2") == 1)
        {
        
            commonEmporiumMouth(2);
            coinsDeduct(120);
            commonMouthYesclick(2);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo3") == 1)
        {
         
            commonEmporiumMouth(3);
            coinsDeduct(80);
            commonMouthYesclick(3);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo4") == 1)
        {
         
            commonEmporiumMouth(4);
            coinsDeduct(100);
            commonMouthYesclick(4);
        }
        
        // Mouths 5 and 6 cost 5 paws each, 10 together.
        if (PlayerPrefs.GetInt("MouthYesNo5") == 1)
        {
        
            commonEmporiumMouth(5);
            pawsDeduct(5);
            commonMouthYesclick(5);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo6") == 1)
        {
          
            commonEmporiumMouth(6);
            pawsDeduct(5);
            commonMouthYesclick(6);
        }
        
        // Mouths 7 to 12 cost 250, 150, 300, 220, 200 and 250 coins, 1370 together.
        if (PlayerPrefs.GetInt("MouthYesNo7") == 1)
        {

            commonEmporiumMouth(7);
            coinsDeduct(250);
            commonMouthYesclick(7);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo8") == 1)
        { 
            commonEmporiumMouth(8);
            coinsDeduct(150);
            commonMouthYesclick(8);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo9") == 1)
        {
        
            commonEmporiumMouth(9);
            coinsDeduct(300);
            commonMouthYesclick(9);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo10") == 1)
        {
         
            commonEmporiumMouth(10);
            coinsDeduct(220);
            commonMouthYesclick(10);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo11") == 1)
        {
            commonEmporiumMouth(11);
            coinsDeduct(200);
            commonMouthYesclick(11);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo12") == 1)
        {
         
            commonEmporiumMouth(12);
            coinsDeduct(250);
            commonMouthYesclick(12);
        }
        
        // Mouth 13 costs 5 paws. Mouths 14 to 17 cost 100, 100, 80 and 80 coins, 360 together.
        if (PlayerPrefs.GetInt("MouthYesNo13") == 1)
        {
          
            commonEmporiumMouth(13);
            pawsDeduct(5);
            commonMouthYesclick(13);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo14") == 1)
        {
        
            commonEmporiumMouth(14);
            coinsDeduct(100);
            commonMouthYesclick(14);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo15") == 1)
        {
        
            commonEmporiumMouth(15);
            coinsDeduct(100);
            commonMouthYesclick(15);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo16") == 1)
        {
           
            commonEmporiumMouth(16);
            coinsDeduct(80);
            commonMouthYesclick(16);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo17") == 1)
        {
           
            commonEmporiumMouth(17);
            coinsDeduct(80);
            commonMouthYesclick(17);
        }
               
        // Mouths 18 and 19 cost 220 and 60 coins; 220 is also the price of mouth 10.
        if (PlayerPrefs.GetInt("MouthYesNo18") == 1)
        {
           
            commonEmporiumMouth(18);
            coinsDeduct(220);
            commonMouthYesclick(18);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo19") == 1)
        {
          commonEmporiumMouth(19);
            coinsDeduct(60);
            commonMouthYesclick(19);
        }
        
        // Mouths 20 to 22 are paw items at 1, 4 and 4, 9 paws together.
        if (PlayerPrefs.GetInt("MouthYesNo20") == 1)
        {
         
            commonEmporiumMouth(20);
            pawsDeduct(1);
            commonMouthYesclick(20);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo21") == 1)
        {
          
            commonEmporiumMouth(21);
            pawsDeduct(4);
            commonMouthYesclick(21);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo22") == 1)
        {
          
            commonEmporiumMouth(22);
            pawsDeduct(4);
            commonMouthYesclick(22);
        }
        
        // Mouths 23 to 25 cost 400, 500 and 200 coins. Mouth 26, at 2 paws, is the last mouth flag
        // read.
        if (PlayerPrefs.GetInt("MouthYesNo23") == 1)
        {
          
            commonEmporiumMouth(23);
            coinsDeduct(400);
            commonMouthYesclick(23);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo24") == 1)
        {
          
            commonEmporiumMouth(24);
            coinsDeduct(500);
            commonMouthYesclick(24);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo25") == 1)
        {
         
            commonEmporiumMouth(25);
            coinsDeduct(200);
            commonMouthYesclick(25);
        }
        
        if (PlayerPrefs.GetInt("MouthYesNo26") == 1)
        {
           
            commonEmporiumMouth(26);
            pawsDeduct(2);
            commonMouthYesclick(26);
        }

        ///Eyes

        if (PlayerPrefs.GetInt("EyesYesNo0") == 1)
        {
        
            // Eyes use commonEmporiumEyes and commonEyesYesclick, again indexed from 0, and come
            // after the mouths. Eye 0 costs 500 coins.
            commonEmporiumEyes(0);
            coinsDeduct(500);
            commonEyesYesclick(0);
        }
        
        // Eye 1 costs 50 coins; eyes 2 and 3 are paid in paws, 3 and 5.
        if (PlayerPrefs.GetInt("EyesYesNo1") == 1)
        {
          
            commonEmporiumEyes(1);
            coinsDeduct(50);
            commonEyesYesclick(1);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo2") == 1)
        {
          
            commonEmporiumEyes(2);
            pawsDeduct(3);
            commonEyesYesclick(2);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo3") == 1)
        {
           
            commonEmporiumEyes(3);
            pawsDeduct(5);
            commonEyesYesclick(3);
        }
        
        // Eyes 4 to 11 cost 250, 200, 150, 300, 500, 250, 500 and 500 coins, 2650 together.
        if (PlayerPrefs.GetInt("EyesYesNo4") == 1)
        {
           
            commonEmporiumEyes(4);
            coinsDeduct(250);
            commonEyesYesclick(4);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo5") == 1)
        {
         
            commonEmporiumEyes(5);
            coinsDeduct(200);
            commonEyesYesclick(5);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo6") == 1)
        {
         
            commonEmporiumEyes(6);
            coinsDeduct(150);
            commonEyesYesclick(6);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo7") == 1)
        {
          
            commonEmporiumEyes(7);
            coinsDeduct(300);
            commonEyesYesclick(7);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo8") == 1)
        {
           
            commonEmporiumEyes(8);
            coinsDeduct(500);
            commonEyesYesclick(8);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo9") == 1)
        {
           
            commonEmporiumEyes(9);
            coinsDeduct(250);
            commonEyesYesclick(9);
        }

        if (PlayerPrefs.GetInt("EyesYesNo10") == 1)
        {
           
            commonEmporiumEyes(10);
            coinsDeduct(500);
            commonEyesYesclick(10);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo11") == 1)
        {
         
            commonEmporiumEyes(11);
            coinsDeduct(500);
            commonEyesYesclick(11);
        }
        
        // Eyes 12 to 16 cost 200, 80, 150, 120 and 50 coins, 600 together.
        if (PlayerPrefs.GetInt("EyesYesNo12") == 1)
        {
           
            commonEmporiumEyes(12);
            coinsDeduct(200);
            commonEyesYesclick(12);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo13") == 1)
        {
         
            commonEmporiumEyes(13);
            coinsDeduct(80);
            commonEyesYesclick(13);
        }

        if (PlayerPrefs.GetInt("EyesYesNo14") == 1)
        {
          
            commonEmporiumEyes(14);
            coinsDeduct(150);
            commonEyesYesclick(14);
        }

        if (PlayerPrefs.GetInt("EyesYesNo15") == 1)
        {
          
            commonEmporiumEyes(15);
            coinsDeduct(120);
            commonEyesYesclick(15);
        }
       
        if (PlayerPrefs.GetInt("EyesYesNo16") == 1)
        {
           
            commonEmporiumEyes(16);
            coinsDeduct(50);
            commonEyesYesclick(16);
        }

        // Eyes 17 and 18 cost 999 coins each, the top coin price in the method along with tail 21;
        // both flagged take 1998.
        if (PlayerPrefs.GetInt("EyesYesNo17") == 1)
        {
           
            commonEmporiumEyes(17);
            coinsDeduct(999);
            commonEyesYesclick(17);
        }
       
        if (PlayerPrefs.GetInt("EyesYesNo18") == 1)
        {
            
            commonEmporiumEyes(18);
            coinsDeduct(999);
            commonEyesYesclick(18);
        }

        // At 350 coins, eye 19 is the only item at that price in the method.
        if (PlayerPrefs.GetInt("EyesYesNo19") == 1)
        {
           
            commonEmporiumEyes(19);
            coinsDeduct(350);
            commonEyesYesclick(19);
        }
        
        // Eyes 20 to 25 are six at 200 coins, 1200 together.
        if (PlayerPrefs.GetInt("EyesYesNo20") == 1)
        {
            
            commonEmporiumEyes(20);
            coinsDeduct(200);
            commonEyesYesclick(20);
        }
       
        if (PlayerPrefs.GetInt("EyesYesNo21") == 1)
        {
          
            commonEmporiumEyes(21);
            coinsDeduct(200);
            commonEyesYesclick(21);
        }
       
        if (PlayerPrefs.GetInt("EyesYesNo22") == 1)
        {
            
            commonEmporiumEyes(22);
            coinsDeduct(200);
            commonEyesYesclick(22);
        }
       
        if (PlayerPrefs.GetInt("EyesYesNo23") == 1)
        {
           
            commonEmporiumEyes(23);
            coinsDeduct(200);
            commonEyesYesclick(23);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo24") == 1)
        {
         
            commonEmporiumEyes(24);
            coinsDeduct(200);
            commonEyesYesclick(24);
        }
       
        if (PlayerPrefs.GetInt("EyesYesNo25") == 1)
        {
           
            commonEmporiumEyes(25);
            coinsDeduct(200);
            commonEyesYesclick(25);
        }
       
        // Eye 26 costs 800 coins, eyes 27 and 28 cost 2 and 1 paws, and eye 29 costs 800 coins
        // again.
        if (PlayerPrefs.GetInt("EyesYesNo26") == 1)
        {
           
            commonEmporiumEyes(26);
            coinsDeduct(800);
            commonEyesYesclick(26);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo27") == 1)
        {
         
            commonEmporiumEyes(27);
            pawsDeduct(2);
            commonEyesYesclick(27);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo28") == 1)
        {
            
            commonEmporiumEyes(28);
            pawsDeduct(1);
            commonEyesYesclick(28);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo29") == 1)
        {
           
            commonEmporiumEyes(29);
            coinsDeduct(800);
            commonEyesYesclick(29);
        }
        
        // Eye 30 costs 200 coins; eyes 31 to 33 cost 700 each, 2100 together.
        if (PlayerPrefs.GetInt("EyesYesNo30") == 1)
        {
         
            commonEmporiumEyes(30);
            coinsDeduct(200);
            commonEyesYesclick(30);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo31") == 1)
        {
          
            commonEmporiumEyes(31);
            coinsDeduct(700);
            commonEyesYesclick(31);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo32") == 1)
        {
         
            commonEmporiumEyes(32);
            coinsDeduct(700);
            commonEyesYesclick(32);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo33") == 1)
        {
           
            commonEmporiumEyes(33);
            coinsDeduct(700);
            commonEyesYesclick(33);
        }
        
        // Eyes 34 to 38 cost 2 paws, 200 coins, 3 paws, 2 paws and 300 coins. EyesYesNo38 is the
        // last eye flag read.
        if (PlayerPrefs.GetInt("EyesYesNo34") == 1)
        {
         
            commonEmporiumEyes(34);
            pawsDeduct(2);
            commonEyesYesclick(34);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo35") == 1)
        {
         
            commonEmporiumEyes(35);
            coinsDeduct(200);
            commonEyesYesclick(35);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo36") == 1)
        {
         
            commonEmporiumEyes(36);
            pawsDeduct(3);
            commonEyesYesclick(36);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo37") == 1)
        {
        
            commonEmporiumEyes(37);
            pawsDeduct(2);
            commonEyesYesclick(37);
        }
        
        if (PlayerPrefs.GetInt("EyesYesNo38") == 1)
        {
         
            commonEmporiumEyes(38);
            coinsDeduct(300);
            commonEyesYesclick(38);
        }

        ///Tails
        if (PlayerPrefs.GetInt("TailYesNo0") == 1)
        {
         
            // Tails use commonEmporiumTail and commonTailYesclick with an index from 0, after the
            // eyes. Tails 0 and 1 cost 100 coins each.
            commonEmporiumTail(0);
            coinsDeduct(100);
            commonTailYesclick(0);
        }
        
        if (PlayerPrefs.GetInt("TailYesNo1") == 1)
        {
         
            commonEmporiumTail(1);
            coinsDeduct(100);
            commonTailYesclick(1);
        }
        
        // Tails 2 to 5 cost 500, 500, 100 and 500 coins, 1600 together.
        if (PlayerPrefs.GetInt("TailYesNo2") == 1)
        {
           
            commonEmporiumTail(2);
            coinsDeduct(500);
            commonTailYesclick(2);
        }
        
        if (PlayerPrefs.GetInt("TailYesNo3") == 1)
        {
        
            commonEmporiumTail(3);
            coinsDeduct(500);
            commonTailYesclick(3);
        }
        
        if (PlayerPrefs.GetInt("TailYesNo4") == 1)
        {
         
            commonEmporiumTail(4);
            coinsDeduct(100);
            commonTailYesclick(4);
        }
        
        if (PlayerPrefs.GetInt("TailYesNo5") == 1)
        {
       
            commonEmporiumTail(5);
            coinsDeduct(500);
            commonTailYesclick(5);
        }
        
        // Tails 6 to 8 cost 50, 100 and 600 coins.
        if (PlayerPrefs.GetInt("TailYesNo6") == 1)
        {
            commonEmporiumTail(6);
            coinsDeduct(50);
            commonTailYesclick(6);
        }
        
        if (PlayerPrefs.GetInt("TailYesNo7") == 1)
        {
          
            commonEmporiumTail(7);
            coinsDeduct(100);
            commonTailYesclick(7);
        }

        if (PlayerPrefs.GetInt("TailYesNo8") == 1)
        {
         
            commonEmporiumTail(8);
            coinsDeduct(600);
            commonTailYesclick(8);
        }
       
        // Tails 9 to 12 cost 250, 200, 200 and 80 coins, 730 together.
        if (PlayerPrefs.GetInt("TailYesNo9") == 1)
        {
          
            commonEmporiumTail(9);
            coinsDeduct(250);
            commonTailYesclick(9);
        }

        if (PlayerPrefs.GetInt("TailYesNo10") == 1)
        {
         
            commonEmporiumTail(10);
            coinsDeduct(200);
            commonTailYesclick(10);
        }
        
        if (PlayerPrefs.GetInt("TailYesNo11") == 1)
        {
         
            commonEmporiumTail(11);
            coinsDeduct(200);
            commonTailYesclick(11);
        }
        
        if (PlayerPrefs.GetInt("TailYesNo12") == 1)
        {
           
            commonEmporiumTail(12);
            coinsDeduct(80);
            commonTailYesclick(12);
        }
      
        // Tails 13 to 16 cost 30, 50, 100 and 30 coins, 210 together.
        if (PlayerPrefs.GetInt("TailYesNo13") == 1)
        {
          
            commonEmporiumTail(13);
            coinsDeduct(30);
            commonTailYesclick(13);
        }
        
        if (PlayerPrefs.GetInt("TailYesNo14") == 1)
        {
         
            commonEmporiumTail(14);
            coinsDeduct(50);
            commonTailYesclick(14);
        }
       
        if (PlayerPrefs.GetInt("TailYesNo15") == 1)
        {
          
            commonEmporiumTail(15);
            coinsDeduct(100);
            commonTailYesclick(15);
        }
       
        if (PlayerPrefs.GetInt("TailYesNo16") == 1)
        {
         
            commonEmporiumTail(16);
            coinsDeduct(30);
            commonTailYesclick(16);
        }
        
        // Tails 17 to 19 are three at 200, 600 together; tail 20 then costs 500.
        if (PlayerPrefs.GetInt("TailYesNo17") == 1)
        {
          
            commonEmporiumTail(17);
            coinsDeduct(200);
            commonTailYesclick(17);
        }

        if (PlayerPrefs.GetInt("TailYesNo18") == 1)
        {
            commonEmporiumTail(18);
            coinsDeduct(200);
            commonTailYesclick(18);
        }
       
        if (PlayerPrefs.GetInt("TailYesNo19") == 1)
        {
            
            commonEmporiumTail(19);
            coinsDeduct(200);
            commonTailYesclick(19);
        }
       
        if (PlayerPrefs.GetInt("TailYesNo20") == 1)
        {
            
            commonEmporiumTail(20);
            coinsDeduct(500);
            commonTailYesclick(20);
        }
        // Tail 21 costs 999 coins and tail 22 costs 80.
        if (PlayerPrefs.GetInt("TailYesNo21") == 1)
        {
         
            commonEmporiumTail(21);
            coinsDeduct(999);
            commonTailYesclick(21);
        }
        if (PlayerPrefs.GetInt("TailYesNo22") == 1)
        {
          
            commonEmporiumTail(22);
            coinsDeduct(80);
            commonTailYesclick(22);
        }

        // Tails 23 to 29 cost 500 coins, 300 coins, 2 paws, 500 coins, 2 paws, 500 coins and 2
        // paws. All seven take 1800 coins and 6 paws.
        if (PlayerPrefs.GetInt("TailYesNo23") == 1)
        {
           
            commonEmporiumTail(23);
            coinsDeduct(500);
            commonTailYesclick(23);
        }
    
        if (PlayerPrefs.GetInt("TailYesNo24") == 1)
        {
         
            commonEmporiumTail(24);
            coinsDeduct(300);
            commonTailYesclick(24);
        }
      
        if (PlayerPrefs.GetInt("TailYesNo25") == 1)
        {
        
            commonEmporiumTail(25);
            pawsDeduct(2);
            commonTailYesclick(25);
        }
     
        if (PlayerPrefs.GetInt("TailYesNo26") == 1)
        {
         
            commonEmporiumTail(26);
            coinsDeduct(500);
            commonTailYesclick(26);
        }
      
        if (PlayerPrefs.GetInt("TailYesNo27") == 1)
        {
         
            commonEmporiumTail(27);
            pawsDeduct(2);
            commonTailYesclick(27);
        }
     
        if (PlayerPrefs.GetInt("TailYesNo28") == 1)
        {
         
            commonEmporiumTail(28);
            coinsDeduct(500);
            commonTailYesclick(28);
        }
     
        if (PlayerPrefs.GetInt("TailYesNo29") == 1)
        {
          
            commonEmporiumTail(29);
            pawsDeduct(2);
            commonTailYesclick(29);
        }
        // Tails 30 to 33 are paw items at 3, 4, 4 and 3, 14 paws together.
        if (PlayerPrefs.GetInt("TailYesNo30") == 1)
        {
         
            commonEmporiumTail(30);
            pawsDeduct(3);
            commonTailYesclick(30);
        }
        if (PlayerPrefs.GetInt("TailYesNo31") == 1)
        {
           
            commonEmporiumTail(31);
            pawsDeduct(4);
            commonTailYesclick(31);
        }
        if (PlayerPrefs.GetInt("TailYesNo32") == 1)
        {
           
            commonEmporiumTail(32);
            pawsDeduct(4);
            commonTailYesclick(32);
        }
        if (PlayerPrefs.GetInt("TailYesNo33") == 1)
        {
           
            commonEmporiumTail(33);
            pawsDeduct(3);
            commonTailYesclick(33);
        }
        
        // Tail 34 costs 500 coins and tail 35 costs 3 paws. TailYesNo35 is the last tail flag
        // read.
        if (PlayerPrefs.GetInt("TailYesNo34") == 1)
        {
         
            commonEmporiumTail(34);
            coinsDeduct(500);
            commonTailYesclick(34);
        }
        
        if (PlayerPrefs.GetInt("TailYesNo35") == 1)
        {
         
            commonEmporiumTail(35);
            pawsDeduct(3);
            commonTailYesclick(35);
        }

        ///Cloth
        if (PlayerPrefs.GetInt("ClothYesNo0") == 1)
        {
          
            // Cloths use commonEmporiumCloth and commonClothYesclick and are the last category
            // handled. Every cloth from 0 to 37 is paid in paws at the same 6 paws each. A cloth
            // selection therefore costs 6 times the number of flagged cloths: three cloths cost 18
            // paws.
            commonEmporiumCloth(0);
            pawsDeduct(6);
            commonClothYesclick(0);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo1") == 1)
        {
     
            commonEmporiumCloth(1);
            pawsDeduct(6);
            commonClothYesclick(1);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo2") == 1)
        {
         
            commonEmporiumCloth(2);
            pawsDeduct(6);
            commonClothYesclick(2);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo3") == 1)
        {
         
            commonEmporiumCloth(3);
            pawsDeduct(6);
            commonClothYesclick(3);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo4") == 1)
        {
       
            commonEmporiumCloth(4);
            pawsDeduct(6);
            commonClothYesclick(4);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo5") == 1)
        {
         
            commonEmporiumCloth(5);
            pawsDeduct(6);
            commonClothYesclick(5);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo6") == 1)
        {
         
            commonEmporiumCloth(6);
            pawsDeduct(6);
            commonClothYesclick(6);
        }
        
        // With all 38 cloth flags set, pawsDeduct is called 38 times, 228 paws in total.
        if (PlayerPrefs.GetInt("ClothYesNo7") == 1)
        {
            commonEmporiumCloth(7);
            pawsDeduct(6);
            commonClothYesclick(7);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo8") == 1)
        {
            commonEmporiumCloth(8);
            pawsDeduct(6);
            commonClothYesclick(8);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo9") == 1)
        {
         
            commonEmporiumCloth(9);
            pawsDeduct(6);
            commonClothYesclick(9);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo10") == 1)
        {
           
            commonEmporiumCloth(10);
            pawsDeduct(6);
            commonClothYesclick(10);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo11") == 1)
        {
           
            commonEmporiumCloth(11);
            pawsDeduct(6);
            commonClothYesclick(11);
        }
       
        if (PlayerPrefs.GetInt("ClothYesNo12") == 1)
        {
         
            commonEmporiumCloth(12);
            pawsDeduct(6);
            commonClothYesclick(12);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo13") == 1)
        {
           
            commonEmporiumCloth(13);
            pawsDeduct(6);
            commonClothYesclick(13);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo14") == 1)
        {
          
            commonEmporiumCloth(14);
            pawsDeduct(6);
            commonClothYesclick(14);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo15") == 1)
        {
          
            commonEmporiumCloth(15);
            pawsDeduct(6);
            commonClothYesclick(15);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo16") == 1)
        {
         
            commonEmporiumCloth(16);
            // The 6 is a literal in each of the 38 cloth blocks, so a cloth price change has to be
            // made in every block.
            pawsDeduct(6);
            commonClothYesclick(16);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo17") == 1)
        {
          
            commonEmporiumCloth(17);
            pawsDeduct(6);
            commonClothYesclick(17);
        }
      
        if (PlayerPrefs.GetInt("ClothYesNo18") == 1)
        {
           
            commonEmporiumCloth(18);
            pawsDeduct(6);
            commonClothYesclick(18);
        }
       
        if (PlayerPrefs.GetInt("ClothYesNo19") == 1)
        {
         
            commonEmporiumCloth(19);
            pawsDeduct(6);
            commonClothYesclick(19);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo20") == 1)
        {
         
            commonEmporiumCloth(20);
            pawsDeduct(6);
            commonClothYesclick(20);
        }
       
        if (PlayerPrefs.GetInt("ClothYesNo21") == 1)
        {
         
            commonEmporiumCloth(21);
            pawsDeduct(6);
            commonClothYesclick(21);
        }
       
        if (PlayerPrefs.GetInt("ClothYesNo22") == 1)
        {
            commonEmporiumCloth(22);
            pawsDeduct(6);
            commonClothYesclick(22);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo23") == 1)
        {
          
            commonEmporiumCloth(23);
            pawsDeduct(6);
            commonClothYesclick(23);
        }
       
        if (PlayerPrefs.GetInt("ClothYesNo24") == 1)
        {
          
            commonEmporiumCloth(24);
            pawsDeduct(6);
            commonClothYesclick(24);
        }
       
        if (PlayerPrefs.GetInt("ClothYesNo25") == 1)
        {
           
            commonEmporiumCloth(25);
            pawsDeduct(6);
            commonClothYesclick(25);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo26") == 1)
        {
         
            commonEmporiumCloth(26);
            pawsDeduct(6);
            commonClothYesclick(26);
        }
        
        if (PlayerPrefs.GetInt("ClothYesNo27") == 1)
        {
          
            commonEmporiumCloth(27);
            pawsDeduct(6);
            commonClothYesclick(27);
        }
       
        if (PlayerPrefs.GetInt("ClothYesNo28") == 1)
        {
         
            commonEmporiumCloth(28);
            pawsDeduct(6);
            commonClothYesclick(28);
        }
       
        if (PlayerPrefs.GetInt("ClothYesNo29") == 1)
        {
           
            commonEmporiumCloth(29);
            pawsDeduct(6);
            commonClothYesclick(29);
        }
       
        if (PlayerPrefs.GetInt("ClothYesNo30") == 1)
        {
         
            commonEmporiumCloth(30);
            pawsDeduct(6);
            commonClothYesclick(30);
        }
       
        if (PlayerPrefs.GetInt("ClothYesNo31") == 1)
        {
         
            commonEmporiumCloth(31);
            pawsDeduct(6);
            commonClothYesclick(31);
        }
       
        if (PlayerPrefs.GetInt("ClothYesNo32") == 1)
        {
           
            commonEmporiumCloth(32);
            pawsDeduct(6);
            commonClothYesclick(32);
        }
       
        if (PlayerPrefs.GetInt("ClothYesNo33") == 1)
        {
          
            commonEmporiumCloth(33);
            pawsDeduct(6);
            commonClothYesclick(33);
        }
       
        if (PlayerPrefs.GetInt("ClothYesNo34") == 1)
        {
          
            commonEmporiumCloth(34);
            pawsDeduct(6);
            commonClothYesclick(34);
        }
       
        if (PlayerPrefs.GetInt("ClothYesNo35") == 1)
        {
          
            commonEmporiumCloth(35);
            pawsDeduct(6);
            commonClothYesclick(35);
        }
      
        if (PlayerPrefs.GetInt("ClothYesNo36") == 1)
        {
          
            commonEmporiumCloth(36);
            pawsDeduct(6);
            commonClothYesclick(36);
        }
       
        if (PlayerPrefs.GetInt("ClothYesNo37") == 1)
        {
          
            // ClothYesNo37 is the last flag this method reads. All charges and yes-click calls are
            // complete before the popup handling below starts.
            commonEmporiumCloth(37);
            pawsDeduct(6);
            commonClothYesclick(37);
        }


        // The popup is closed once, after all six categories are processed. One confirmation
        // therefore settles every flagged item, however many there are.
        yesNoPopupCommon.SetActive(false);
                // Removes the TweenScale component from the popup object. Unity's Destroy takes
                // effect at the end of the current frame, so the component still exists for the
                // rest of this method. Code that later opens this popup and expects a scale tween
                // would have to add one again.
                Destroy(yesNoPopupCommon.GetComponent<TweenScale>());
        // Whatever category the bought items came from, the emporium reopens with the cap shop as
        // the visible tab and the five other category shops switched off.
        emporium.SetActive(true);
        emporiumcapShop.SetActive(true);
        emporiumGlassShop.SetActive(false);
        emporiumMustachShop.SetActive(false);
        emporiumNecklaceShop.SetActive(false);
        emporiumTailsShop.SetActive(false);
        emporiumClothsShop.SetActive(false);
        
        // Entry 0 is turned off and entries 1 to 5 are turned on. The array needs at least six
        // elements, or these lines throw IndexOutOfRangeException.
        inactiveEmporiumItemsShop[0].gameObject.SetActive(false);
        inactiveEmporiumItemsShop[1].gameObject.SetActive(true);
        inactiveEmporiumItemsShop[2].gameObject.SetActive(true);
        inactiveEmporiumItemsShop[3].gameObject.SetActive(true);
        inactiveEmporiumItemsShop[4].gameObject.SetActive(true);
        inactiveEmporiumItemsShop[5].gameObject.SetActive(true);

        // All six small label objects are hidden, not only one; like the array above, this needs
        // six entries.
        smallLabelShopsObjects[0].SetActive(false);
        smallLabelShopsObjects[1].SetActive(false);
        smallLabelShopsObjects[2].SetActive(false);
        smallLabelShopsObjects[3].SetActive(false);
        smallLabelShopsObjects[4].SetActive(false);
        smallLabelShopsObjects[5].SetActive(false);

        // The per-category coin totals are zeroed after the charges, so the next selection starts
        // from 0 in every category. These totals played no part in the amounts just charged.
        PlayerPrefs.SetInt("capTotalCoin", 0);
        PlayerPrefs.SetInt("neckTotalCoin", 0);
        PlayerPrefs.SetInt("mouthTotalCoin", 0);
        PlayerPrefs.SetInt("eyesTotalCoin", 0);
        PlayerPrefs.SetInt("tailTotalCoin", 0);
        PlayerPrefs.SetInt("clothTotalCoin", 0);


        // The paw totals are zeroed the same way. PlayerPrefs.SetInt changes are held in memory
        // until PlayerPrefs.Save or a normal application quit writes them out.
        PlayerPrefs.SetInt("capTotalPaw", 0);
        PlayerPrefs.SetInt("neckTotalPaw", 0);
        PlayerPrefs.SetInt("mouthTotalPaw", 0);
        PlayerPrefs.SetInt("eyesTotalPaw", 0);
        PlayerPrefs.SetInt("tailTotalPaw", 0);
        PlayerPrefs.SetInt("clothTotalPaw", 0);

        //CAPS
        for (int i = 0; i < pugEmporiumCapShop.Length; i++)
        {
            // Every cap preview object is hidden. The loop bound is the array's own Length, so
            // adding caps to the array needs no change here.
            pugEmporiumCapShop[i].gameObject.SetActive(false);
        }

        //NECK
        for (int i = 0; i < pugEmporiumNeckShop.Length; i++)
        {
            // Necklace previews are hidden the same way, bounded by their own array length.
            pugEmporiumNeckShop[i].gameObject.SetActive(false);
        }

        //MOUTH
        for (int i = 0; i < pugEmporiumMouthShop.Length; i++)
        {
            // Mouth previews are hidden; an empty array just skips the loop.
            pugEmporiumMouthShop[i].gameObject.SetActive(false);
        }
        //EYES
        for (int i = 0; i < pugEmporiumEyesShop.Length; i++)
        {
            // Eye previews are hidden.
            pugEmporiumEyesShop[i].gameObject.SetActive(false);
        }
        //TAIL
        for (int i = 0; i < pugEmporiumTailShop.Length; i++)
        {
            // Tail previews are hidden.
            pugEmporiumTailShop[i].gameObject.SetActive(false);
        }
        //CLOTH

        for (int i = 0; i < pugEmporiumClothShop.Length; i++)
        {
            // Cloth previews are hidden last. After these six loops, no preview object in any
            // category is left active by this method.
            pugEmporiumClothShop[i].gameObject.SetActive(false);
        }

        // These three GameManager fields drive the cap grid below. They are reset here so layout
        // starts at the top-left slot, and they are not reset again between pugs or between the
        // two room passes.
        capXpos = 0;
        capYpos = 0;
        CapXYpos = 0;
        // The cap grid is rebuilt only for an active room, and the room 1 and room 2 checks are
        // independent. If neither room is active, the cap buttons keep whatever state they had.
        if (room1.activeSelf)
        {
            // The length of pugtalogPugsSprite is used only as a count of pugs; the sprites are
            // not read. For every clicked pug the whole cap list is laid out again with the
            // counters still running. A second clicked pug therefore moves the same buttons
            // further along the grid, and the last pass decides where they end up.
            for (int a = 0; a < pugtalogPugsSprite.Length; a++)
            {
                // Only pugs whose pugClicked flag is exactly 1 trigger a pass. With no clicked
                // pug, no cap button is shown, hidden or moved.
                if (PlayerPrefs.GetInt("pugClicked" + a) == 1)
                {
                    //CAPS
                    for (int i = 0; i < pugCap.Length; i++)
                    {
                        
                        // A cap counts as unpurchased when its ispurchasedCaps key is 0, which
                        // includes a key never written, since GetInt defaults to 0. Any other
                        // value sends the button to the else branch and hides it.
                        if (PlayerPrefs.GetInt("ispurchasedCaps" + i) == 0)
                        {
                            // emporiumcapsBtnShop is indexed with the same i that runs over
                            // pugCap, so it must have at least pugCap.Length entries.
                            emporiumcapsBtnShop[i].SetActive(true);
                            // Each slot is 100 units wide and 120 units tall, and rows go downward
                            // as negative y. The position is taken from the counters before they
                            // advance, so the first unpurchased cap sits at (0, 0).
                            emporiumcapsBtnShop[i].transform.localPosition = new Vector3(100 * capXpos, -(120 * capYpos), 0);
                            // capYpos moves one row down per placed button, and CapXYpos counts
                            // every button placed so far. The range checks below turn that count
                            // into a column and restart the row at each new column.
                            capYpos++;
                            CapXYpos++;
                            // CapXYpos has just been incremented from at least 0, so this first
                            // range only ever sees 1 or 2 and keeps column 0. Trace: buttons 1 to
                            // 3 land at (0,0), (0,-120) and (0,-240).
                            if (CapXYpos >= 0 && CapXYpos < 3)
                            {
                                capXpos = 0;
                            }
                            if (CapXYpos >= 3 && CapXYpos < 6)
                            {
                                // When the count reaches 3, the column becomes 1 and the row
                                // restarts, so button 4 lands at (100, 0). In general a count c in
                                // [3k, 3k+3) gives column k, and x = 100k.
                                capXpos = 1;
                                // The row resets only when the count equals the first value of the
                                // range, just after the previous column filled its third row.
                                // Counts 4 and 5 keep the row already advanced to, giving buttons
                                // 5 and 6 at (100,-120) and (100,-240).
                                if (CapXYpos == 3)
                                {
                                    capYpos = 0;
                                }

                            }
                            if (CapXYpos >= 6 && CapXYpos < 9)
                            {
                                // Count 6 starts column 2, so buttons 7, 8 and 9 land at (200,0),
                                // (200,-120) and (200,-240).
                                capXpos = 2;
                                if (CapXYpos == 6)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 9 && CapXYpos < 12)
                            {
                                // Count 9 starts column 3 at x = 300 for buttons 10 to 12.
                                capXpos = 3;
                                if (CapXYpos == 9)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 12 && CapXYpos < 15)
                            {
                                // Column 4 at x = 400 holds buttons 13 to 15.
                                capXpos = 4;
                                if (CapXYpos == 12)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 15 && CapXYpos < 18)
                            {
                                capXpos = 5;
                                if (CapXYpos == 15)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 18 && CapXYpos < 21)
                            {
                                capXpos = 6;
                                if (CapXYpos == 18)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 21 && CapXYpos < 24)
                            {
                                capXpos = 7;
                                if (CapXYpos == 21)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 24 && CapXYpos < 27)
                            {
                                capXpos = 8;
                                if (CapXYpos == 24)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 27 && CapXYpos < 30)
                            {
                                capXpos = 9;
                                if (CapXYpos == 27)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 30 && CapXYpos < 33)
                            {
                                // Column 10 at x = 1000 holds buttons 31 to 33.
                                capXpos = 10;
                                if (CapXYpos == 30)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 33 && CapXYpos < 36)
                            {
                                capXpos = 11;
                                if (CapXYpos == 33)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 36 && CapXYpos < 39)
                            {
                                capXpos = 12;
                                if (CapXYpos == 36)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 39 && CapXYpos < 42)
                            {
                                capXpos = 13;
                                if (CapXYpos == 39)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 42 && CapXYpos < 45)
                            {
                                capXpos = 14;
                                if (CapXYpos == 42)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 45 && CapXYpos < 48)
                            {
                                capXpos = 15;
                                if (CapXYpos == 45)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 48 && CapXYpos < 51)
                            {
                                capXpos = 16;
                                if (CapXYpos == 48)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 51 && CapXYpos < 54)
                            {
                                capXpos = 17;
                                if (CapXYpos == 51)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 54 && CapXYpos < 57)
                            {
                                // Column 18 at x = 1800 holds buttons 55 to 57.
                                capXpos = 18;
                                if (CapXYpos == 54)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 57 && CapXYpos < 60)
                            {
                                capXpos = 19;
                                if (CapXYpos == 57)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 60 && CapXYpos < 63)
                            {
                                capXpos = 20;
                                if (CapXYpos == 60)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 63 && CapXYpos < 66)
                            {
                                capXpos = 21;
                                if (CapXYpos == 63)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 66 && CapXYpos < 69)
                            {
                                capXpos = 22;
                                if (CapXYpos == 66)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 69 && CapXYpos < 72)
                            {
                                capXpos = 23;
                                if (CapXYpos == 69)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 72 && CapXYpos < 75)
                            {
                                capXpos = 24;
                                if (CapXYpos == 72)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 75 && CapXYpos < 78)
                            {
                                capXpos = 25;
                                if (CapXYpos == 75)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 78 && CapXYpos < 81)
                            {
                                capXpos = 26;
                                if (CapXYpos == 78)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 81 && CapXYpos < 84)
                            {
                                capXpos = 27;
                                if (CapXYpos == 81)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 84 && CapXYpos < 87)
                            {
                                capXpos = 28;
                                if (CapXYpos == 84)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 87 && CapXYpos < 90)
                            {
                                capXpos = 29;
                                if (CapXYpos == 87)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 90 && CapXYpos < 93)
                            {
                                // Column 30 at x = 3000 holds buttons 91 to 93.
                                capXpos = 30;
                                if (CapXYpos == 90)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 93 && CapXYpos < 96)
                            {
                                capXpos = 31;
                                if (CapXYpos == 93)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 96 && CapXYpos < 99)
                            {
                                capXpos = 32;
                                if (CapXYpos == 96)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 99 && CapXYpos < 102)
                            {
                                capXpos = 33;
                                if (CapXYpos == 99)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 102 && CapXYpos < 105)
                            {
                                capXpos = 34;
                                if (CapXYpos == 102)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 105 && CapXYpos < 108)
                            {
                                capXpos = 35;
                                if (CapXYpos == 105)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 108 && CapXYpos < 111)
                            {
                                capXpos = 36;
                                if (CapXYpos == 108)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 111 && CapXYpos < 114)
                            {
                                capXpos = 37;
                                if (CapXYpos == 111)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 114 && CapXYpos < 117)
                            {
                                capXpos = 38;
                                if (CapXYpos == 114)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 117 && CapXYpos < 120)
                            {
                                capXpos = 39;
                                if (CapXYpos == 117)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 120 && CapXYpos < 123)
                            {
                                // Column 40 at x = 4000 holds buttons 121 to 123.
                                capXpos = 40;
                                if (CapXYpos == 120)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 123 && CapXYpos < 126)
                            {
                                capXpos = 41;
                                if (CapXYpos == 123)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 126 && CapXYpos < 129)
                            {
                                capXpos = 42;
                                if (CapXYpos == 126)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 129 && CapXYpos < 132)
                            {
                                capXpos = 43;
                                if (CapXYpos == 129)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 132 && CapXYpos < 135)
                            {
                                capXpos = 44;
                                if (CapXYpos == 132)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 135 && CapXYpos < 138)
                            {
                                capXpos = 45;
                                if (CapXYpos == 135)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 138 && CapXYpos < 141)
                            {
                                capXpos = 46;
                                if (CapXYpos == 138)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 141 && CapXYpos < 144)
                            {
                                capXpos = 47;
                                if (CapXYpos == 141)
                                {
                                    capYpos = 0;
                                }
                            }
                            // This is the last range handled: counts 144 to 146 give column 48 at
                            // x = 4800. Once the count reaches 147, no range matches, so capXpos
                            // stays 48 and capYpos is not reset again. The 148th button goes to
                            // (4800, -360), and later ones keep stepping 120 down in that column.
                            if (CapXYpos >= 144 && CapXYpos < 147)
                            {
                                capXpos = 48;
                                if (CapXYpos == 144)
                                {
                                    capYpos = 0;
                                }
                            }
                        }
                        else
                        {
                            // A purchased cap's button is hidden, and the counters are left
                            // unchanged, so the remaining buttons close up with no gap. If only
                            // cap 1 of caps 0 to 2 is purchased, caps 0 and 2 land at (0,0) and
                            // (0,-120).
                            emporiumcapsBtnShop[i].SetActive(false);
                        }
                       
                        
                    }
                }
            }
        }

        // This is not an else of the room 1 check. If both rooms are active, both passes run, and
        // this one continues from wherever room 1 left the counters.
        if (room2.activeSelf)
        {
            // As in room 1, the sprite array length serves only as a count of pugs for this room.
            for (int a = 0; a < pugtalogPugsSpriteRoom2.Length; a++)
            {
                // Room 2 clicks use the pugClicked2ndRoom key. The purchase check below reads the
                // same ispurchasedCaps keys as room 1, with no room suffix.
                if (PlayerPrefs.GetInt("pugClicked2ndRoom" + a) == 1)
                {
                    //CAPS
                    for (int i = 0; i < pugCapRoom2.Length; i++)
                    {

                        // The loop runs to pugCapRoom2.Length but uses the shared
                        // emporiumcapsBtnShop array. That array therefore needs at least
                        // pugCapRoom2.Length entries.
                        if (PlayerPrefs.GetInt("ispurchasedCaps" + i) == 0)
                        {
                            emporiumcapsBtnShop[i].SetActive(true);
                            // Same 100 by 120 slot formula as room 1. If room 1 placed 5 buttons,
                            // the counters arrive at column 1, row 2, count 5, so the first room 2
                            // button lands at (100, -240).
                            emporiumcapsBtnShop[i].transform.localPosition = new Vector3(100 * capXpos, -(120 * capYpos), 0);
                            capYpos++;
                            // The count goes on from any earlier pass, so column boundaries here
                            // depend on how many buttons were placed before, not on i.
                            CapXYpos++;
                            // Counts 1 and 2 keep column 0, which only happens when this is the
                            // first pass to place anything.
                            if (CapXYpos >= 0 && CapXYpos < 3)
                            {
                                capXpos = 0;
                            }
                            if (CapXYpos >= 3 && CapXYpos < 6)
                            {
                                capXpos = 1;
                                if (CapXYpos == 3)
                                {
                                    // Restarts the row as column 1 begins at count 3; a button
                                    // placed here at row 0 sits at (100, 0).
                                    capYpos = 0;
                                }

                            }
                            if (CapXYpos >= 6 && CapXYpos < 9)
                            {
                                capXpos = 2;
                                if (CapXYpos == 6)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 9 && CapXYpos < 12)
                            {
                                capXpos = 3;
                                if (CapXYpos == 9)
                                {
                                    // Column 3 starts at count 9 with x = 300; if room 1 had
                                    // already placed 9 buttons, room 2's first button would be
                                    // here at (300, 0).
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 12 && CapXYpos < 15)
                            {
                                capXpos = 4;
                                if (CapXYpos == 12)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 15 && CapXYpos < 18)
                            {
                                capXpos = 5;
                                if (CapXYpos == 15)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 18 && CapXYpos < 21)
                            {
                                capXpos = 6;
                                if (CapXYpos == 18)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 21 && CapXYpos < 24)
                            {
                                capXpos = 7;
                                if (CapXYpos == 21)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 24 && CapXYpos < 27)
                            {
                                capXpos = 8;
                                if (CapXYpos == 24)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 27 && CapXYpos < 30)
                            {
                                capXpos = 9;
                                if (CapXYpos == 27)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 30 && CapXYpos < 33)
                            {
                                // Column 10 starts at count 30, x = 1000.
                                capXpos = 10;
                                if (CapXYpos == 30)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 33 && CapXYpos < 36)
                            {
                                capXpos = 11;
                                if (CapXYpos == 33)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 36 && CapXYpos < 39)
                            {
                                capXpos = 12;
                                if (CapXYpos == 36)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 39 && CapXYpos < 42)
                            {
                                capXpos = 13;
                                if (CapXYpos == 39)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 42 && CapXYpos < 45)
                            {
                                capXpos = 14;
                                if (CapXYpos == 42)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 45 && CapXYpos < 48)
                            {
                                capXpos = 15;
                                if (CapXYpos == 45)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 48 && CapXYpos < 51)
                            {
                                capXpos = 16;
                                if (CapXYpos == 48)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 51 && CapXYpos < 54)
                            {
                                capXpos = 17;
                                if (CapXYpos == 51)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 54 && CapXYpos < 57)
                            {
                                capXpos = 18;
                                if (CapXYpos == 54)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 57 && CapXYpos < 60)
                            {
                                capXpos = 19;
                                if (CapXYpos == 57)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 60 && CapXYpos < 63)
                            {
                                // Column 20 starts at count 60, x = 2000, for the 61st to 63rd
                                // buttons counted across all passes.
                                capXpos = 20;
                                if (CapXYpos == 60)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 63 && CapXYpos < 66)
                            {
                                capXpos = 21;
                                if (CapXYpos == 63)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 66 && CapXYpos < 69)
                            {
                                capXpos = 22;
                                if (CapXYpos == 66)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 69 && CapXYpos < 72)
                            {
                                capXpos = 23;
                                if (CapXYpos == 69)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 72 && CapXYpos < 75)
                            {
                                capXpos = 24;
                                if (CapXYpos == 72)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 75 && CapXYpos < 78)
                            {
                                capXpos = 25;
                                if (CapXYpos == 75)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 78 && CapXYpos < 81)
                            {
                                capXpos = 26;
                                if (CapXYpos == 78)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 81 && CapXYpos < 84)
                            {
                                capXpos = 27;
                                if (CapXYpos == 81)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 84 && CapXYpos < 87)
                            {
                                capXpos = 28;
                                if (CapXYpos == 84)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 87 && CapXYpos < 90)
                            {
                                capXpos = 29;
                                if (CapXYpos == 87)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 90 && CapXYpos < 93)
                            {
                                // Column 30 starts at count 90, x = 3000.
                                capXpos = 30;
                                if (CapXYpos == 90)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 93 && CapXYpos < 96)
                            {
                                capXpos = 31;
                                if (CapXYpos == 93)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 96 && CapXYpos < 99)
                            {
                                capXpos = 32;
                                if (CapXYpos == 96)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 99 && CapXYpos < 102)
                            {
                                capXpos = 33;
                                if (CapXYpos == 99)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 102 && CapXYpos < 105)
                            {
                                capXpos = 34;
                                if (CapXYpos == 102)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 105 && CapXYpos < 108)
                            {
                                capXpos = 35;
                                if (CapXYpos == 105)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 108 && CapXYpos < 111)
                            {
                                capXpos = 36;
                                if (CapXYpos == 108)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 111 && CapXYpos < 114)
                            {
                                capXpos = 37;
                                if (CapXYpos == 111)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 114 && CapXYpos < 117)
                            {
                                capXpos = 38;
                                if (CapXYpos == 114)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 117 && CapXYpos < 120)
                            {
                                capXpos = 39;
                                if (CapXYpos == 117)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 120 && CapXYpos < 123)
                            {
                                // Column 40 starts at count 120, x = 4000.
                                capXpos = 40;
                                if (CapXYpos == 120)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 123 && CapXYpos < 126)
                            {
                                capXpos = 41;
                                if (CapXYpos == 123)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 126 && CapXYpos < 129)
                            {
                                capXpos = 42;
                                if (CapXYpos == 126)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 129 && CapXYpos < 132)
                            {
                                capXpos = 43;
                                if (CapXYpos == 129)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 132 && CapXYpos < 135)
                            {
                                capXpos = 44;
                                if (CapXYpos == 132)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 135 && CapXYpos < 138)
                            {
                                capXpos = 45;
                                if (CapXYpos == 135)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 138 && CapXYpos < 141)
                            {
                                capXpos = 46;
                                if (CapXYpos == 138)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 141 && CapXYpos < 144)
                            {
                                capXpos = 47;
                                if (CapXYpos == 141)
                                {
                                    capYpos = 0;
                                }
                            }
                            if (CapXYpos >= 144 && CapXYpos < 147)
                            {
                                // As in room 1, counts 144 to 146 are the last range. Past 147
                                // placed buttons in total, counting both rooms and every clicked
                                // pug, further buttons stay in column 48 and keep stepping 120
                                // down.
                                capXpos = 48;
                                if (CapXYpos == 144)
                                {
                                    capYpos = 0;
                                }
                            }
                        }
                        else
                        {
                            // A purchased cap is hidden here too and leaves the counters
                            // unchanged, so it takes no slot in the grid.
                            emporiumcapsBtnShop[i].SetActive(false);
                        }


                    }
                }
            }
        }
    }
}
