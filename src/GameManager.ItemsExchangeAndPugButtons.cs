/*
 * Routes UI clicks to shared GameManager handlers, and runs a two-way exchange between the coin
 * and paw balances stored in PlayerPrefs. Every public method takes no arguments and hard-codes an
 * index, so each one can be wired to its own button. The real work for items and pugs happens in
 * commonInGameItems, commonInGameItemsRoom2, commonPlayerPrefsPugs and commonPlayerPrefsPugsRoom2.
 * The exchange takes two steps: a Convert method opens a confirmation popup only when the balance
 * covers the trade, and then the matching Yes or No method closes it. Yes also writes both new
 * balances back to PlayerPrefs and refreshes the on-screen labels. Pug buttons delegate only after
 * their PlayerPrefs flag reads exactly 1.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// The first-room item wrappers cover ids 229 through 276 with no gaps, one method per id. Each
    /// id is passed unchanged to commonInGameItems, so the id a button sends is fixed by which of
    /// these methods it is wired to, not by any field.
    /// </summary>
    public void inGameMouthItem229()
    {
        // No condition is tested here before delegating, unlike the pug handlers further down,
        // which check a PlayerPrefs flag first.
        commonInGameItems(229);
    }
    public void inGameMouthItem230()
    {
        commonInGameItems(230);
    }
    public void inGameMouthItem231()
    {
        commonInGameItems(231);
    }
    public void inGameMouthItem232()
    {
        commonInGameItems(232);
    }
    public void inGameMouthItem233()
    {
        commonInGameItems(233);
    }
    public void inGameMouthItem234()
    {
        commonInGameItems(234);
    }
    public void inGameMouthItem235()
    {
        commonInGameItems(235);
    }
    public void inGameMouthItem236()
    {
        commonInGameItems(236);
    }
    public void inGameMouthItem237()
    {
        commonInGameItems(237);
    }
    public void inGameMouthItem238()
    {
        commonInGameItems(238);
    }
    public void inGameMouthItem239()
    {
        commonInGameItems(239);
    }
    public void inGameMouthItem240()
    {
        commonInGameItems(240);
    }
    public void inGameMouthItem241()
    {
        commonInGameItems(241);
    }
    public void inGameMouthItem242()
    {
        commonInGameItems(242);
    }
    public void inGameMouthItem243()
    {
        commonInGameItems(243);
    }
    public void inGameMouthItem244()
    {
        commonInGameItems(244);
    }
    public void inGameMouthItem245()
    {
        commonInGameItems(245);
    }
    public void inGameMouthItem246()
    {
        commonInGameItems(246);
    }
    public void inGameMouthItem247()
    {
        commonInGameItems(247);
    }
    public void inGameMouthItem248()
    {
        commonInGameItems(248);
    }
    public void inGameMouthItem249()
    {
        commonInGameItems(249);
    }
    public void inGameMouthItem250()
    {
        commonInGameItems(250);
    }
    public void inGameMouthItem251()
    {
        commonInGameItems(251);
    }
    public void inGameMouthItem252()
    {
        commonInGameItems(252);
    }
    public void inGameMouthItem253()
    {
        commonInGameItems(253);
    }
    public void inGameMouthItem254()
    {
        commonInGameItems(254);
    }
    public void inGameMouthItem255()
    {
        commonInGameItems(255);
    }
    public void inGameMouthItem256()
    {
        commonInGameItems(256);
    }
    public void inGameMouthItem257()
    {
        commonInGameItems(257);
    }
    public void inGameMouthItem258()
    {
        commonInGameItems(258);
    }
    public void inGameMouthItem259()
    {
        commonInGameItems(259);
    }
    public void inGameMouthItem260()
    {
        commonInGameItems(260);
    }
    public void inGameMouthItem261()
    {
        commonInGameItems(261);
    }
    public void inGameMouthItem262()
    {
        commonInGameItems(262);
    }
    public void inGameMouthItem263()
    {
        commonInGameItems(263);
    }
    public void inGameMouthItem264()
    {
        commonInGameItems(264);
    }
    public void inGameMouthItem265()
    {
        commonInGameItems(265);
    }
    public void inGameMouthItem266()
    {
        commonInGameItems(266);
    }
    public void inGameMouthItem267()
    {
        commonInGameItems(267);
    }
    public void inGameMouthItem268()
    {
        commonInGameItems(268);
    }
    public void inGameMouthItem269()
    {
        commonInGameItems(269);
    }
    public void inGameMouthItem270()
    {
        commonInGameItems(270);
    }
    public void inGameMouthItem271()
    {
        commonInGameItems(271);
    }
    public void inGameMouthItem272()
    {
        commonInGameItems(272);
    }
    public void inGameMouthItem273()
    {
        commonInGameItems(273);
    }
    public void inGameMouthItem274()
    {
        commonInGameItems(274);
    }
    public void inGameMouthItem275()
    {
        commonInGameItems(275);
    }
    public void inGameMouthItem276()
    {
        // This is the last first-room wrapper, so 48 ids are reachable from buttons. Nothing here
        // loops or computes the id, so reaching an id past 276 takes another wrapper written like
        // these.
        commonInGameItems(276);
    }


    /// <summary>
    /// The second-room wrappers restart numbering at 0 and feed commonInGameItemsRoom2 instead. An
    /// index here is not interchangeable with the 229–276 ids above, because the two groups go to
    /// different handlers.
    /// </summary>
    public void inGameMouthItem2ndRoom0()
    {
        commonInGameItemsRoom2(0);
    }
    public void inGameMouthItem2ndRoom1()
    {
        commonInGameItemsRoom2(1);
    }
    public void inGameMouthItem2ndRoom2()
    {
        commonInGameItemsRoom2(2);
    }
    public void inGameMouthItem2ndRoom3()
    {
        commonInGameItemsRoom2(3);
    }
    public void inGameMouthItem2ndRoom4()
    {
        commonInGameItemsRoom2(4);
    }
    public void inGameMouthItem2ndRoom5()
    {
        commonInGameItemsRoom2(5);
    }
    public void inGameMouthItem2ndRoom6()
    {
        commonInGameItemsRoom2(6);
    }
    public void inGameMouthItem2ndRoom7()
    {
        commonInGameItemsRoom2(7);
    }
    public void inGameMouthItem2ndRoom8()
    {
        commonInGameItemsRoom2(8);
    }
    public void inGameMouthItem2ndRoom9()
    {
        commonInGameItemsRoom2(9);
    }
    public void inGameMouthItem2ndRoom10()
    {
        commonInGameItemsRoom2(10);
    }
    public void inGameMouthItem2ndRoom11()
    {
        commonInGameItemsRoom2(11);
    }
    public void inGameMouthItem2ndRoom12()
    {
        commonInGameItemsRoom2(12);
    }
    public void inGameMouthItem2ndRoom13()
    {
        commonInGameItemsRoom2(13);
    }
    public void inGameMouthItem2ndRoom14()
    {
        commonInGameItemsRoom2(14);
    }
    public void inGameMouthItem2ndRoom15()
    {
        commonInGameItemsRoom2(15);
    }
    public void inGameMouthItem2ndRoom16()
    {
        commonInGameItemsRoom2(16);
    }
    public void inGameMouthItem2ndRoom17()
    {
        commonInGameItemsRoom2(17);
    }
    public void inGameMouthItem2ndRoom18()
    {
        commonInGameItemsRoom2(18);
    }
    public void inGameMouthItem2ndRoom19()
    {
        commonInGameItemsRoom2(19);
    }
    public void inGameMouthItem2ndRoom20()
    {
        commonInGameItemsRoom2(20);
    }
    public void inGameMouthItem2ndRoom21()
    {
        commonInGameItemsRoom2(21);
    }
    public void inGameMouthItem2ndRoom22()
    {
        commonInGameItemsRoom2(22);
    }
    public void inGameMouthItem2ndRoom23()
    {
        commonInGameItemsRoom2(23);
    }
    public void inGameMouthItem2ndRoom24()
    {
        commonInGameItemsRoom2(24);
    }
    public void inGameMouthItem2ndRoom25()
    {
        commonInGameItemsRoom2(25);
    }
    public void inGameMouthItem2ndRoom26()
    {
        commonInGameItemsRoom2(26);
    }
    public void inGameMouthItem2ndRoom27()
    {
        commonInGameItemsRoom2(27);
    }
    public void inGameMouthItem2ndRoom28()
    {
        commonInGameItemsRoom2(28);
    }
    public void inGameMouthItem2ndRoom29()
    {
        commonInGameItemsRoom2(29);
    }
    public void inGameMouthItem2ndRoom30()
    {
        commonInGameItemsRoom2(30);
    }
    public void inGameMouthItem2ndRoom31()
    {
        commonInGameItemsRoom2(31);
    }
    public void inGameMouthItem2ndRoom32()
    {
        commonInGameItemsRoom2(32);
    }
    public void inGameMouthItem2ndRoom33()
    {
        commonInGameItemsRoom2(33);
    }
    public void inGameMouthItem2ndRoom34()
    {
        commonInGameItemsRoom2(34);
    }
    public void inGameMouthItem2ndRoom35()
    {
        commonInGameItemsRoom2(35);
    }
    public void inGameMouthItem2ndRoom36()
    {
        commonInGameItemsRoom2(36);
    }
    public void inGameMouthItem2ndRoom37()
    {
        commonInGameItemsRoom2(37);
    }
    public void inGameMouthItem2ndRoom38()
    {
        commonInGameItemsRoom2(38);
    }
    public void inGameMouthItem2ndRoom39()
    {
        commonInGameItemsRoom2(39);
    }
    public void inGameMouthItem2ndRoom40()
    {
        commonInGameItemsRoom2(40);
    }
    public void inGameMouthItem2ndRoom41()
    {
        commonInGameItemsRoom2(41);
    }
    public void inGameMouthItem2ndRoom42()
    {
        commonInGameItemsRoom2(42);
    }
    public void inGameMouthItem2ndRoom43()
    {
        commonInGameItemsRoom2(43);
    }
    public void inGameMouthItem2ndRoom44()
    {
        commonInGameItemsRoom2(44);
    }
    public void inGameMouthItem2ndRoom45()
    {
        commonInGameItemsRoom2(45);
    }
    public void inGameMouthItem2ndRoom46()
    {
        commonInGameItemsRoom2(46);
    }
    public void inGameMouthItem2ndRoom47()
    {
        commonInGameItemsRoom2(47);
    }
    public void inGameMouthItem2ndRoom48()
    {
        commonInGameItemsRoom2(48);
    }
    public void inGameMouthItem2ndRoom49()
    {
        commonInGameItemsRoom2(49);
    }
    public void inGameMouthItem2ndRoom50()
    {
        commonInGameItemsRoom2(50);
    }
    public void inGameMouthItem2ndRoom51()
    {
        commonInGameItemsRoom2(51);
    }
    public void inGameMouthItem2ndRoom52()
    {
        commonInGameItemsRoom2(52);
    }
    public void inGameMouthItem2ndRoom53()
    {
        commonInGameItemsRoom2(53);
    }
    public void inGameMouthItem2ndRoom54()
    {
        commonInGameItemsRoom2(54);
    }
    public void inGameMouthItem2ndRoom55()
    {
        commonInGameItemsRoom2(55);
    }
    public void inGameMouthItem2ndRoom56()
    {
        commonInGameItemsRoom2(56);
    }
    public void inGameMouthItem2ndRoom57()
    {
        commonInGameItemsRoom2(57);
    }
    public void inGameMouthItem2ndRoom58()
    {
        commonInGameItemsRoom2(58);
    }
    public void inGameMouthItem2ndRoom59()
    {
        commonInGameItemsRoom2(59);
    }
    public void inGameMouthItem2ndRoom60()
    {
        commonInGameItemsRoom2(60);
    }
    public void inGameMouthItem2ndRoom61()
    {
        commonInGameItemsRoom2(61);
    }
    public void inGameMouthItem2ndRoom62()
    {
        commonInGameItemsRoom2(62);
    }
    public void inGameMouthItem2ndRoom63()
    {
        commonInGameItemsRoom2(63);
    }
    public void inGameMouthItem2ndRoom64()
    {
        commonInGameItemsRoom2(64);
    }
    public void inGameMouthItem2ndRoom65()
    {
        commonInGameItemsRoom2(65);
    }
    public void inGameMouthItem2ndRoom66()
    {
        commonInGameItemsRoom2(66);
    }
    public void inGameMouthItem2ndRoom67()
    {
        commonInGameItemsRoom2(67);
    }
    public void inGameMouthItem2ndRoom68()
    {
        commonInGameItemsRoom2(68);
    }
    public void inGameMouthItem2ndRoom69()
    {
        commonInGameItemsRoom2(69);
    }
    public void inGameMouthItem2ndRoom70()
    {
        commonInGameItemsRoom2(70);
    }
    public void inGameMouthItem2ndRoom71()
    {
        commonInGameItemsRoom2(71);
    }
    public void inGameMouthItem2ndRoom72()
    {
        commonInGameItemsRoom2(72);
    }
    public void inGameMouthItem2ndRoom73()
    {
        commonInGameItemsRoom2(73);
    }
    public void inGameMouthItem2ndRoom74()
    {
        commonInGameItemsRoom2(74);
    }
    public void inGameMouthItem2ndRoom75()
    {
        commonInGameItemsRoom2(75);
    }
    public void inGameMouthItem2ndRoom76()
    {
        commonInGameItemsRoom2(76);
    }
    public void inGameMouthItem2ndRoom77()
    {
        commonInGameItemsRoom2(77);
    }
    public void inGameMouthItem2ndRoom78()
    {
        commonInGameItemsRoom2(78);
    }
    public void inGameMouthItem2ndRoom79()
    {
        commonInGameItemsRoom2(79);
    }
    public void inGameMouthItem2ndRoom80()
    {
        commonInGameItemsRoom2(80);
    }
    public void inGameMouthItem2ndRoom81()
    {
        commonInGameItemsRoom2(81);
    }
    public void inGameMouthItem2ndRoom82()
    {
        commonInGameItemsRoom2(82);
    }
    public void inGameMouthItem2ndRoom83()
    {
        // This is the last second-room wrapper, so indices 0 through 83, 84 in all, reach
        // commonInGameItemsRoom2 from buttons.
        commonInGameItemsRoom2(83);
    }


    /// <summary>
    /// This is the opening step of the coin-to-paw trade. It only shows the confirmation popup and
    /// changes no balance; the deduction waits for coinsToPawYesClick.
    /// </summary>
    public void coinsToPawConvert()
    {
        // PlayerPrefs.GetInt yields 0 for a key that was never saved, so a fresh profile fails
        // this test and the popup stays hidden. 250 is the price of one paw: with 249 coins
        // nothing happens, and with exactly 250 the popup opens.
        if (PlayerPrefs.GetInt("gameCoins") >= 250)
        {
            coinToPawPopup.SetActive(true);
            // StoreTweenScale receives two uniform scales for the popup, 1.5 and 1.4 on every
            // axis. Both the Yes and No handlers below destroy the popup's TweenScale component
            // when they close it, so every way out of this popup follows the same pattern.
            StoreTweenScale(coinToPawPopup, new UnityEngine.Vector3(1.5f, 1.5f, 1.5f), new UnityEngine.Vector3(1.4f, 1.4f, 1.4f));
        }
    }

    /// <summary>
    /// This is the opening step of the reverse trade, mirroring coinsToPawConvert. It shows
    /// PawToCoinPopup but moves no currency.
    /// </summary>
    public void pawToCoinsConvert()
    {
        // One paw is the minimum to sell, so a balance of 0, including an unset key, leaves the
        // popup closed.
        if (PlayerPrefs.GetInt("gamePaws") >= 1)
        {
            PawToCoinPopup.SetActive(true);
            // It uses the same pair of scales as the coin popup, so both confirmation popups
            // animate alike; change them together to keep that.
            StoreTweenScale(PawToCoinPopup, new UnityEngine.Vector3(1.5f, 1.5f, 1.5f), new UnityEngine.Vector3(1.4f, 1.4f, 1.4f));
        }
    }

    /// <summary>
    /// Confirms buying one paw for 250 coins. It does not test the balance again; the only gate is
    /// coinsToPawConvert, which opened this popup only when gameCoins was at least 250. Example:
    /// 300 coins and 2 paws become 50 coins and 3 paws.
    /// </summary>
    public void coinsToPawYesClick()
    {
        // Each balance is read, adjusted and written back with separate PlayerPrefs calls, so
        // coins are stored before paws are touched.
        int a = PlayerPrefs.GetInt("gameCoins") - 250;
        PlayerPrefs.SetInt("gameCoins", a);
        // Paws rise by exactly one per confirmation, so buying several means reopening the popup
        // through coinsToPawConvert each time.
        int b = PlayerPrefs.GetInt("gamePaws") + 1;
        PlayerPrefs.SetInt("gamePaws", b);
        // The labels are refreshed by reading PlayerPrefs again rather than from a and b, so they
        // show exactly what was stored.
        coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
        pawsLabel.text = PlayerPrefs.GetInt("gamePaws").ToString();

        // Hiding the popup and then destroying its tween matches the No path, so either answer
        // leaves the popup in the same closed state for the next Convert click.
        coinToPawPopup.SetActive(false);
        // GetComponent<TweenScale> searches only the popup object itself, not its children, so
        // only a tween attached directly to the popup is removed.
        Destroy(coinToPawPopup.GetComponent<TweenScale>());
    }

    /// <summary>
    /// Declining only closes the popup and drops its tween; no PlayerPrefs value or label changes.
    /// </summary>
    public void coinsToPawNoClick()
    {
        coinToPawPopup.SetActive(false);
        Destroy(coinToPawPopup.GetComponent<TweenScale>());
    }

    /// <summary>
    /// Confirms selling one paw for 125 coins, half the 250 a paw costs the other way. Example: 50
    /// coins and 3 paws become 175 coins and 2 paws, so buying and then selling one paw costs 125
    /// coins overall.
    /// </summary>
    public void pawToCoinsYesClick()
    {
        int a = PlayerPrefs.GetInt("gameCoins") + 125;
        PlayerPrefs.SetInt("gameCoins", a);
        // The only gate keeping gamePaws at 1 or more before this subtraction is
        // pawToCoinsConvert, which opened this popup.
        int b = PlayerPrefs.GetInt("gamePaws") - 1;
        PlayerPrefs.SetInt("gamePaws", b);
        coinsLabel.text = PlayerPrefs.GetInt("gameCoins").ToString();
        pawsLabel.text = PlayerPrefs.GetInt("gamePaws").ToString();

        // This is the same close sequence as the coin popup: deactivate first, then remove the
        // TweenScale component.
        PawToCoinPopup.SetActive(false);
        Destroy(PawToCoinPopup.GetComponent<TweenScale>());
    }

    /// <summary>
    /// This is the cancel path for the paw sale: it closes PawToCoinPopup and removes its tween,
    /// and neither balance moves.
    /// </summary>
    public void pawToCoinsNoClick()
    {
        PawToCoinPopup.SetActive(false);
        Destroy(PawToCoinPopup.GetComponent<TweenScale>());
    }
    // For Pug Characters
    public void pug0click()
    {	
        // A pug is selectable only when its key, "pug" followed by the index, holds exactly 1. A
        // missing key reads as 0, and any other stored value also fails, so locked pugs ignore the
        // click silently.
        if (PlayerPrefs.GetInt("pug0") == 1)
        {
            // The index passed on is the same number that appears in the key, so key pug0 pairs
            // with commonPlayerPrefsPugs(0). A new pug button needs both the key and the index
            // changed together.
            commonPlayerPrefsPugs(0);
        }
    }
    public void pug1click()
    {	
        if (PlayerPrefs.GetInt("pug1") == 1)
        {
            commonPlayerPrefsPugs(1);
        }
    }
    public void pug2click()
    {	
        if (PlayerPrefs.GetInt("pug2") == 1)
        {
            commonPlayerPrefsPugs(2);
        }
    }
    public void pug3click()
    {	
        if (PlayerPrefs.GetInt("pug3") == 1)
        {
            commonPlayerPrefsPugs(3);
        }
    }
    public void pug4click()
    {	
        if (PlayerPrefs.GetInt("pug4") == 1)
        {
            commonPlayerPrefsPugs(4);
        }
    }
    public void pug5click()
    {	
        if (PlayerPrefs.GetInt("pug5") == 1)
        {
            commonPlayerPrefsPugs(5);
        }
    }
    public void pug6click()
    {	
        if (PlayerPrefs.GetInt("pug6") == 1)
        {
            commonPlayerPrefsPugs(6);
        }
    }
    public void pug7click()
    {	
        if (PlayerPrefs.GetInt("pug7") == 1)
        {
            commonPlayerPrefsPugs(7);
        }
    }
    public void pug8click()
    {	
        if (PlayerPrefs.GetInt("pug8") == 1)
        {
            commonPlayerPrefsPugs(8);
        }
    }
    public void pug9click()
    {	
        if (PlayerPrefs.GetInt("pug9") == 1)
        {
            commonPlayerPrefsPugs(9);
        }
    }
    public void pug10click()
    {	
        if (PlayerPrefs.GetInt("pug10") == 1)
        {
            commonPlayerPrefsPugs(10);
        }
    }
    public void pug11click()
    {	
        if (PlayerPrefs.GetInt("pug11") == 1)
        {
            commonPlayerPrefsPugs(11);
        }
    }
    public void pug12click()
    {	
        if (PlayerPrefs.GetInt("pug12") == 1)
        {
            commonPlayerPrefsPugs(12);
        }
    }
    public void pug13click()
    {	
        if (PlayerPrefs.GetInt("pug13") == 1)
        {
            commonPlayerPrefsPugs(13);
        }
    }
    public void pug14click()
    {	
        if (PlayerPrefs.GetInt("pug14") == 1)
        {
            commonPlayerPrefsPugs(14);
        }
    }
    public void pug15click()
    {	
        if (PlayerPrefs.GetInt("pug15") == 1)
        {
            commonPlayerPrefsPugs(15);
        }
    }
    public void pug16click()
    {	
        if (PlayerPrefs.GetInt("pug16") == 1)
        {
            commonPlayerPrefsPugs(16);
        }
    }
    public void pug17click()
    {	
        if (PlayerPrefs.GetInt("pug17") == 1)
        {
            commonPlayerPrefsPugs(17);
        }
    }
    public void pug18click()
    {	
        if (PlayerPrefs.GetInt("pug18") == 1)
        {
            commonPlayerPrefsPugs(18);
        }
    }
    public void pug19click()
    {	
        if (PlayerPrefs.GetInt("pug19") == 1)
        {
            commonPlayerPrefsPugs(19);
        }
    }
    public void pug20click()
    {	
        if (PlayerPrefs.GetInt("pug20") == 1)
        {
            commonPlayerPrefsPugs(20);
        }
    }
    public void pug21click()
    {	
        if (PlayerPrefs.GetInt("pug21") == 1)
        {
            commonPlayerPrefsPugs(21);
        }
    }
    public void pug22click()
    {	
        if (PlayerPrefs.GetInt("pug22") == 1)
        {
            commonPlayerPrefsPugs(22);
        }
    }
    public void pug23click()
    {	
        if (PlayerPrefs.GetInt("pug23") == 1)
        {
            commonPlayerPrefsPugs(23);
        }
    }
    public void pug24click()
    {	
        if (PlayerPrefs.GetInt("pug24") == 1)
        {
            commonPlayerPrefsPugs(24);
        }
    }
    public void pug25click()
    {	
        if (PlayerPrefs.GetInt("pug25") == 1)
        {
            commonPlayerPrefsPugs(25);
        }
    }
    public void pug26click()
    {	
        if (PlayerPrefs.GetInt("pug26") == 1)
        {
            commonPlayerPrefsPugs(26);
        }
    }
    public void pug27click()
    {	
        if (PlayerPrefs.GetInt("pug27") == 1)
        {
            commonPlayerPrefsPugs(27);
        }
    }
    public void pug28click()
    {	
        if (PlayerPrefs.GetInt("pug28") == 1)
        {
            commonPlayerPrefsPugs(28);
        }
    }
    public void pug29click()
    {	
        if (PlayerPrefs.GetInt("pug29") == 1)
        {
            commonPlayerPrefsPugs(29);
        }
    }
    public void pug30click()
    {	
        if (PlayerPrefs.GetInt("pug30") == 1)
        {
            commonPlayerPrefsPugs(30);
        }
    }
    public void pug31click()
    {	
        if (PlayerPrefs.GetInt("pug31") == 1)
        {
            commonPlayerPrefsPugs(31);
        }
    }
    public void pug32click()
    {	
        if (PlayerPrefs.GetInt("pug32") == 1)
        {
            commonPlayerPrefsPugs(32);
        }
    }
    public void pug33click()
    {	
        if (PlayerPrefs.GetInt("pug33") == 1)
        {
            commonPlayerPrefsPugs(33);
        }
    }
    public void pug34click()
    {	
        if (PlayerPrefs.GetInt("pug34") == 1)
        {
            commonPlayerPrefsPugs(34);
        }
    }
    public void pug35click()
    {	
        if (PlayerPrefs.GetInt("pug35") == 1)
        {
            commonPlayerPrefsPugs(35);
        }
    }
    public void pug36click()
    {	
        if (PlayerPrefs.GetInt("pug36") == 1)
        {
            commonPlayerPrefsPugs(36);
        }
    }
    public void pug37click()
    {	
        if (PlayerPrefs.GetInt("pug37") == 1)
        {
            commonPlayerPrefsPugs(37);
        }
    }
    public void pug38click()
    {	
        if (PlayerPrefs.GetInt("pug38") == 1)
        {
            commonPlayerPrefsPugs(38);
        }
    }
    public void pug39click()
    {	
        if (PlayerPrefs.GetInt("pug39") == 1)
        {
            commonPlayerPrefsPugs(39);
        }
    }
    public void pug40click()
    {	
        if (PlayerPrefs.GetInt("pug40") == 1)
        {
            commonPlayerPrefsPugs(40);
        }
    }
    public void pug41click()
    {	
        if (PlayerPrefs.GetInt("pug41") == 1)
        {
            commonPlayerPrefsPugs(41);
        }
    }
    public void pug42click()
    {	
        if (PlayerPrefs.GetInt("pug42") == 1)
        {
            commonPlayerPrefsPugs(42);
        }
    }
    public void pug43click()
    {	
        if (PlayerPrefs.GetInt("pug43") == 1)
        {
            commonPlayerPrefsPugs(43);
        }
    }
    public void pug44click()
    {	
        if (PlayerPrefs.GetInt("pug44") == 1)
        {
            commonPlayerPrefsPugs(44);
        }
    }
    public void pug45click()
    {	
        if (PlayerPrefs.GetInt("pug45") == 1)
        {
            commonPlayerPrefsPugs(45);
        }
    }
    public void pug46click()
    {	
        if (PlayerPrefs.GetInt("pug46") == 1)
        {
            commonPlayerPrefsPugs(46);
        }
    }
    public void pug47click()
    {	
        if (PlayerPrefs.GetInt("pug47") == 1)
        {
            commonPlayerPrefsPugs(47);
        }
    }
    public void pug48click()
    {	
        if (PlayerPrefs.GetInt("pug48") == 1)
        {
            commonPlayerPrefsPugs(48);
        }
    }
    public void pug49click()
    {	
        if (PlayerPrefs.GetInt("pug49") == 1)
        {
            commonPlayerPrefsPugs(49);
        }
    }
    public void pug50click()
    {	
        // Each pug handler repeats the same pattern, but the key text and the index argument are
        // written separately in every method, so they must be kept matching by hand whenever one
        // is copied.
        if (PlayerPrefs.GetInt("pug50") == 1)
        {
            commonPlayerPrefsPugs(50);
        }
    }
    public void pug51click()
    {	
        if (PlayerPrefs.GetInt("pug51") == 1)
        {
            commonPlayerPrefsPugs(51);
        }
    }
    public void pug52click()
    {	
        if (PlayerPrefs.GetInt("pug52") == 1)
        {
            commonPlayerPrefsPugs(52);
        }
    }
    public void pug53click()
    {	
        if (PlayerPrefs.GetInt("pug53") == 1)
        {
            commonPlayerPrefsPugs(53);
        }
    }
    public void pug54click()
    {	
        if (PlayerPrefs.GetInt("pug54") == 1)
        {
            commonPlayerPrefsPugs(54);
        }
    }
    public void pug55click()
    {	
        if (PlayerPrefs.GetInt("pug55") == 1)
        {
            commonPlayerPrefsPugs(55);
        }
    }
    public void pug56click()
    {	
        if (PlayerPrefs.GetInt("pug56") == 1)
        {
            commonPlayerPrefsPugs(56);
        }
    }
    public void pug57click()
    {	
        if (PlayerPrefs.GetInt("pug57") == 1)
        {
            commonPlayerPrefsPugs(57);
        }
    }
    public void pug58click()
    {	
        if (PlayerPrefs.GetInt("pug58") == 1)
        {
            commonPlayerPrefsPugs(58);
        }
    }
    public void pug59click()
    {	
        if (PlayerPrefs.GetInt("pug59") == 1)
        {
            commonPlayerPrefsPugs(59);
        }
    }
    public void pug60click()
    {	
        // The key is a string literal, not built from the index, so renaming the stored pug keys
        // means editing every one of these handlers.
        if (PlayerPrefs.GetInt("pug60") == 1)
        {
            commonPlayerPrefsPugs(60);
        }
    }
    public void pug61click()
    {	
        if (PlayerPrefs.GetInt("pug61") == 1)
        {
            commonPlayerPrefsPugs(61);
        }
    }
    public void pug62click()
    {	
        if (PlayerPrefs.GetInt("pug62") == 1)
        {
            commonPlayerPrefsPugs(62);
        }
    }
    public void pug63click()
    {	
        if (PlayerPrefs.GetInt("pug63") == 1)
        {
            commonPlayerPrefsPugs(63);
        }
    }
    public void pug64click()
    {	
        if (PlayerPrefs.GetInt("pug64") == 1)
        {
            commonPlayerPrefsPugs(64);
        }
    }
    public void pug65click()
    {	
        if (PlayerPrefs.GetInt("pug65") == 1)
        {
            commonPlayerPrefsPugs(65);
        }
    }
    public void pug66click()
    {	
        if (PlayerPrefs.GetInt("pug66") == 1)
        {
            commonPlayerPrefsPugs(66);
        }
    }
    public void pug67click()
    {	
        if (PlayerPrefs.GetInt("pug67") == 1)
        {
            commonPlayerPrefsPugs(67);
        }
    }
    public void pug68click()
    {	
        if (PlayerPrefs.GetInt("pug68") == 1)
        {
            commonPlayerPrefsPugs(68);
        }
    }
    public void pug69click()
    {	
        if (PlayerPrefs.GetInt("pug69") == 1)
        {
            commonPlayerPrefsPugs(69);
        }
    }
    public void pug70click()
    {	
        if (PlayerPrefs.GetInt("pug70") == 1)
        {
            commonPlayerPrefsPugs(70);
        }
    }
    public void pug71click()
    {	
        if (PlayerPrefs.GetInt("pug71") == 1)
        {
            commonPlayerPrefsPugs(71);
        }
    }
    public void pug72click()
    {	
        if (PlayerPrefs.GetInt("pug72") == 1)
        {
            commonPlayerPrefsPugs(72);
        }
    }
    public void pug73click()
    {	
        if (PlayerPrefs.GetInt("pug73") == 1)
        {
            commonPlayerPrefsPugs(73);
        }
    }
    public void pug74click()
    {	
        if (PlayerPrefs.GetInt("pug74") == 1)
        {
            commonPlayerPrefsPugs(74);
        }
    }
    public void pug75click()
    {	
        if (PlayerPrefs.GetInt("pug75") == 1)
        {
            commonPlayerPrefsPugs(75);
        }
    }
    public void pug76click()
    {	
        if (PlayerPrefs.GetInt("pug76") == 1)
        {
            commonPlayerPrefsPugs(76);
        }
    }
    public void pug77click()
    {	
        if (PlayerPrefs.GetInt("pug77") == 1)
        {
            commonPlayerPrefsPugs(77);
        }
    }
    public void pug78click()
    {	
        if (PlayerPrefs.GetInt("pug78") == 1)
        {
            commonPlayerPrefsPugs(78);
        }
    }
    public void pug79click()
    {	
        if (PlayerPrefs.GetInt("pug79") == 1)
        {
            commonPlayerPrefsPugs(79);
        }
    }
    public void pug80click()
    {	
        if (PlayerPrefs.GetInt("pug80") == 1)
        {
            commonPlayerPrefsPugs(80);
        }
    }
    public void pug81click()
    {	
        if (PlayerPrefs.GetInt("pug81") == 1)
        {
            commonPlayerPrefsPugs(81);
        }
    }
    public void pug82click()
    {	
        if (PlayerPrefs.GetInt("pug82") == 1)
        {
            commonPlayerPrefsPugs(82);
        }
    }
    public void pug83click()
    {	
        if (PlayerPrefs.GetInt("pug83") == 1)
        {
            commonPlayerPrefsPugs(83);
        }
    }
    public void pug84click()
    {	
        if (PlayerPrefs.GetInt("pug84") == 1)
        {
            commonPlayerPrefsPugs(84);
        }
    }
    public void pug85click()
    {	
        if (PlayerPrefs.GetInt("pug85") == 1)
        {
            commonPlayerPrefsPugs(85);
        }
    }
    public void pug86click()
    {	
        if (PlayerPrefs.GetInt("pug86") == 1)
        {
            commonPlayerPrefsPugs(86);
        }
    }
    public void pug87click()
    {	
        if (PlayerPrefs.GetInt("pug87") == 1)
        {
            commonPlayerPrefsPugs(87);
        }
    }
    public void pug88click()
    {	
        if (PlayerPrefs.GetInt("pug88") == 1)
        {
            commonPlayerPrefsPugs(88);
        }
    }
    public void pug89click()
    {	
        if (PlayerPrefs.GetInt("pug89") == 1)
        {
            commonPlayerPrefsPugs(89);
        }
    }
    public void pug90click()
    {	
        if (PlayerPrefs.GetInt("pug90") == 1)
        {
            commonPlayerPrefsPugs(90);
        }
    }
    public void pug91click()
    {	
        if (PlayerPrefs.GetInt("pug91") == 1)
        {
            commonPlayerPrefsPugs(91);
        }
    }
    public void pug92click()
    {	
        if (PlayerPrefs.GetInt("pug92") == 1)
        {
            commonPlayerPrefsPugs(92);
        }
    }
    public void pug93click()
    {	
        if (PlayerPrefs.GetInt("pug93") == 1)
        {
            commonPlayerPrefsPugs(93);
        }
    }
    public void pug94click()
    {	
        if (PlayerPrefs.GetInt("pug94") == 1)
        {
            commonPlayerPrefsPugs(94);
        }
    }
    public void pug95click()
    {	
        if (PlayerPrefs.GetInt("pug95") == 1)
        {
            commonPlayerPrefsPugs(95);
        }
    }
    public void pug96click()
    {	
        if (PlayerPrefs.GetInt("pug96") == 1)
        {
            commonPlayerPrefsPugs(96);
        }
    }
    public void pug97click()
    {	
        if (PlayerPrefs.GetInt("pug97") == 1)
        {
            commonPlayerPrefsPugs(97);
        }
    }
    public void pug98click()
    {	
        if (PlayerPrefs.GetInt("pug98") == 1)
        {
            commonPlayerPrefsPugs(98);
        }
    }
    public void pug99click()
    {	
        // This is the last first-room pug handler: indices 0 through 99 give 100 pug buttons, each
        // checked against its own pugN key.
        if (PlayerPrefs.GetInt("pug99") == 1)
        {
            commonPlayerPrefsPugs(99);
        }
    }

    // For Pug 2nd Room Characters
    public void pug2ndRoom0click()
    {	
        // Second-room pugs use a separate key family, pug2ndRoomN, and a separate handler.
        // Unlocking pug0 therefore does not unlock pug2ndRoom0, even though both pass index 0.
        if (PlayerPrefs.GetInt("pug2ndRoom0") == 1)
        {
            // Index 0 here goes to commonPlayerPrefsPugsRoom2, not to commonPlayerPrefsPugs, so
            // the two rooms' index spaces stay apart.
            commonPlayerPrefsPugsRoom2(0);
        }
    }
    public void pug2ndRoom1click()
    {	
        if (PlayerPrefs.GetInt("pug2ndRoom1") == 1)
        {
            commonPlayerPrefsPugsRoom2(1);
        }
    }
    public void pug2ndRoom2click()
    {	
        if (PlayerPrefs.GetInt("pug2ndRoom2") == 1)
        {
            commonPlayerPrefsPugsRoom2(2);
        }
    }
    public void pug2ndRoom3click()
    {	
        if (PlayerPrefs.GetInt("pug2ndRoom3") == 1)
        {
            commonPlayerPrefsPugsRoom2(3);
        }
    }
    public void pug2ndRoom4click()
    {	
        // This group stops at index 4, so five second-room pugs are wired here, compared with 84
        // second-room item wrappers above.
        if (PlayerPrefs.GetInt("pug2ndRoom4") == 1)
        {
            commonPlayerPrefsPugsRoom2(4);
        }
    }
}
