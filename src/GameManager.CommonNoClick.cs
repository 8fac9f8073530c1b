/*
 * Walks six groups of saved per-item flags kept in PlayerPrefs, under keys made of a group name,
 * "btn" and an index. For each flag that holds exactly 1, it passes that index to the matching
 * per-group handler on the same GameManager. The groups are checked in a fixed order, with indices
 * ascending inside each group: Caps 0–142, Neck 0–51, Mouth 0–26, Eyes 0–38, Tail 0–35 and Cloth
 * 0–37. After those calls it closes yesNoPopupCommon and brings up the emporium with the cap shop
 * showing and the other five shop objects hidden. It also resets the item and label object arrays
 * and writes zero into twelve PlayerPrefs totals, a coin total and a paw total for each of the six
 * groups. Because the zeroing runs last, any handler that reads those totals during this call
 * still sees the values from before it.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Takes no arguments and returns nothing. Its effects are the handler calls followed by the
	/// object toggles and PlayerPrefs writes at the end. The work does not depend on how many flags
	/// are set: every call reads 335 PlayerPrefs keys (143 + 52 + 27 + 39 + 36 + 38), one per if
	/// statement.
	/// </summary>
	public void CommonNoClick()
	{
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so an unsaved flag is
		// skipped just like one stored as 0. Only a stored value of exactly 1 triggers the
		// handler, so a stored 2 or -1 is skipped too. The checks are separate if statements with
		// no else, so any number of flags in a group can fire in one pass, and each one fires at
		// most once per call.
		if (PlayerPrefs.GetInt("Capsbtn0") == 1)
		{
			// The argument is the numeric suffix of the key just read, so "Capsbtn0" leads to
			// commonCapsNoclick(0). The same key-to-argument pairing holds in every block below,
			// and keeping the two numbers equal is what ties a saved flag to the right item index.
			commonCapsNoclick(0);
		}
		if (PlayerPrefs.GetInt("Capsbtn1") == 1)
		{
			commonCapsNoclick(1);
		}
		if (PlayerPrefs.GetInt("Capsbtn2") == 1)
		{
			commonCapsNoclick(2);
		}
		if (PlayerPrefs.GetInt("Capsbtn3") == 1)
		{
			commonCapsNoclick(3);
		}
		if (PlayerPrefs.GetInt("Capsbtn4") == 1)
		{
			commonCapsNoclick(4);
		}
		if (PlayerPrefs.GetInt("Capsbtn5") == 1)
		{
			commonCapsNoclick(5);
		}
		if (PlayerPrefs.GetInt("Capsbtn6") == 1)
		{
			commonCapsNoclick(6);
		}
		if (PlayerPrefs.GetInt("Capsbtn7") == 1)
		{
			commonCapsNoclick(7);
		}
		if (PlayerPrefs.GetInt("Capsbtn8") == 1)
		{
			commonCapsNoclick(8);
		}
		if (PlayerPrefs.GetInt("Capsbtn9") == 1)
		{
			commonCapsNoclick(9);
		}
		if (PlayerPrefs.GetInt("Capsbtn10") == 1)
		{
			commonCapsNoclick(10);
		}
		if (PlayerPrefs.GetInt("Capsbtn11") == 1)
		{
			commonCapsNoclick(11);
		}
		if (PlayerPrefs.GetInt("Capsbtn12") == 1)
		{
			commonCapsNoclick(12);
		}
		if (PlayerPrefs.GetInt("Capsbtn13") == 1)
		{
			commonCapsNoclick(13);
		}
		if (PlayerPrefs.GetInt("Capsbtn14") == 1)
		{
			commonCapsNoclick(14);
		}
		if (PlayerPrefs.GetInt("Capsbtn15") == 1)
		{
			commonCapsNoclick(15);
		}
		if (PlayerPrefs.GetInt("Capsbtn16") == 1)
		{
			commonCapsNoclick(16);
		}
		if (PlayerPrefs.GetInt("Capsbtn17") == 1)
		{
			commonCapsNoclick(17);
		}
		if (PlayerPrefs.GetInt("Capsbtn18") == 1)
		{
			commonCapsNoclick(18);
		}
		if (PlayerPrefs.GetInt("Capsbtn19") == 1)
		{
			commonCapsNoclick(19);
		}
		if (PlayerPrefs.GetInt("Capsbtn20") == 1)
		{
			commonCapsNoclick(20);
		}
		if (PlayerPrefs.GetInt("Capsbtn21") == 1)
		{
			commonCapsNoclick(21);
		}
		if (PlayerPrefs.GetInt("Capsbtn22") == 1)
		{
			commonCapsNoclick(22);
		}
		if (PlayerPrefs.GetInt("Capsbtn23") == 1)
		{
			commonCapsNoclick(23);
		}
		if (PlayerPrefs.GetInt("Capsbtn24") == 1)
		{
			commonCapsNoclick(24);
		}
		if (PlayerPrefs.GetInt("Capsbtn25") == 1)
		{
			commonCapsNoclick(25);
		}
		if (PlayerPrefs.GetInt("Capsbtn26") == 1)
		{
			commonCapsNoclick(26);
		}
		if (PlayerPrefs.GetInt("Capsbtn27") == 1)
		{
			commonCapsNoclick(27);
		}
		if (PlayerPrefs.GetInt("Capsbtn28") == 1)
		{
			commonCapsNoclick(28);
		}
		if (PlayerPrefs.GetInt("Capsbtn29") == 1)
		{
			commonCapsNoclick(29);
		}
		if (PlayerPrefs.GetInt("Capsbtn30") == 1)
		{
			commonCapsNoclick(30);
		}
		if (PlayerPrefs.GetInt("Capsbtn31") == 1)
		{
			commonCapsNoclick(31);
		}
		if (PlayerPrefs.GetInt("Capsbtn32") == 1)
		{
			commonCapsNoclick(32);
		}
		if (PlayerPrefs.GetInt("Capsbtn33") == 1)
		{
			commonCapsNoclick(33);
		}
		if (PlayerPrefs.GetInt("Capsbtn34") == 1)
		{
			commonCapsNoclick(34);
		}
		if (PlayerPrefs.GetInt("Capsbtn35") == 1)
		{
			commonCapsNoclick(35);
		}
		if (PlayerPrefs.GetInt("Capsbtn36") == 1)
		{
			commonCapsNoclick(36);
		}
		if (PlayerPrefs.GetInt("Capsbtn37") == 1)
		{
			commonCapsNoclick(37);
		}
		if (PlayerPrefs.GetInt("Capsbtn38") == 1)
		{
			commonCapsNoclick(38);
		}
		if (PlayerPrefs.GetInt("Capsbtn39") == 1)
		{
			commonCapsNoclick(39);
		}
		if (PlayerPrefs.GetInt("Capsbtn40") == 1)
		{
			commonCapsNoclick(40);
		}
		if (PlayerPrefs.GetInt("Capsbtn41") == 1)
		{
			commonCapsNoclick(41);
		}
		if (PlayerPrefs.GetInt("Capsbtn42") == 1)
		{
			commonCapsNoclick(42);
		}
		if (PlayerPrefs.GetInt("Capsbtn43") == 1)
		{
			commonCapsNoclick(43);
		}
		if (PlayerPrefs.GetInt("Capsbtn44") == 1)
		{
			commonCapsNoclick(44);
		}
		if (PlayerPrefs.GetInt("Capsbtn45") == 1)
		{
			commonCapsNoclick(45);
		}
		if (PlayerPrefs.GetInt("Capsbtn46") == 1)
		{
			commonCapsNoclick(46);
		}
		if (PlayerPrefs.GetInt("Capsbtn47") == 1)
		{
			commonCapsNoclick(47);
		}
		if (PlayerPrefs.GetInt("Capsbtn48") == 1)
		{
			commonCapsNoclick(48);
		}
		if (PlayerPrefs.GetInt("Capsbtn49") == 1)
		{
			commonCapsNoclick(49);
		}
		if (PlayerPrefs.GetInt("Capsbtn50") == 1)
		{
			commonCapsNoclick(50);
		}
		if (PlayerPrefs.GetInt("Capsbtn51") == 1)
		{
			commonCapsNoclick(51);
		}
		if (PlayerPrefs.GetInt("Capsbtn52") == 1)
		{
			commonCapsNoclick(52);
		}
		if (PlayerPrefs.GetInt("Capsbtn53") == 1)
		{
			commonCapsNoclick(53);
		}
		if (PlayerPrefs.GetInt("Capsbtn54") == 1)
		{
			commonCapsNoclick(54);
		}
		if (PlayerPrefs.GetInt("Capsbtn55") == 1)
		{
			commonCapsNoclick(55);
		}
		if (PlayerPrefs.GetInt("Capsbtn56") == 1)
		{
			commonCapsNoclick(56);
		}
		if (PlayerPrefs.GetInt("Capsbtn57") == 1)
		{
			commonCapsNoclick(57);
		}
		if (PlayerPrefs.GetInt("Capsbtn58") == 1)
		{
			commonCapsNoclick(58);
		}
		if (PlayerPrefs.GetInt("Capsbtn59") == 1)
		{
			commonCapsNoclick(59);
		}
		if (PlayerPrefs.GetInt("Capsbtn60") == 1)
		{
			commonCapsNoclick(60);
		}
		if (PlayerPrefs.GetInt("Capsbtn61") == 1)
		{
			commonCapsNoclick(61);
		}
		if (PlayerPrefs.GetInt("Capsbtn62") == 1)
		{
			commonCapsNoclick(62);
		}
		if (PlayerPrefs.GetInt("Capsbtn63") == 1)
		{
			commonCapsNoclick(63);
		}
		if (PlayerPrefs.GetInt("Capsbtn64") == 1)
		{
			commonCapsNoclick(64);
		}
		if (PlayerPrefs.GetInt("Capsbtn65") == 1)
		{
			commonCapsNoclick(65);
		}
		if (PlayerPrefs.GetInt("Capsbtn66") == 1)
		{
			commonCapsNoclick(66);
		}
		if (PlayerPrefs.GetInt("Capsbtn67") == 1)
		{
			commonCapsNoclick(67);
		}
		if (PlayerPrefs.GetInt("Capsbtn68") == 1)
		{
			commonCapsNoclick(68);
		}
		if (PlayerPrefs.GetInt("Capsbtn69") == 1)
		{
			commonCapsNoclick(69);
		}
		// Worked case: suppose Capsbtn3 and Capsbtn70 both hold 1 and no other Caps key is saved.
		// This group then calls commonCapsNoclick(3) and then commonCapsNoclick(70), in that
		// order, and the remaining 141 Caps checks do nothing.
		if (PlayerPrefs.GetInt("Capsbtn70") == 1)
		{
			commonCapsNoclick(70);
		}
		if (PlayerPrefs.GetInt("Capsbtn71") == 1)
		{
			commonCapsNoclick(71);
		}
		if (PlayerPrefs.GetInt("Capsbtn72") == 1)
		{
			commonCapsNoclick(72);
		}
		if (PlayerPrefs.GetInt("Capsbtn73") == 1)
		{
			commonCapsNoclick(73);
		}
		if (PlayerPrefs.GetInt("Capsbtn74") == 1)
		{
			commonCapsNoclick(74);
		}
		if (PlayerPrefs.GetInt("Capsbtn75") == 1)
		{
			commonCapsNoclick(75);
		}
		if (PlayerPrefs.GetInt("Capsbtn76") == 1)
		{
			commonCapsNoclick(76);
		}
		if (PlayerPrefs.GetInt("Capsbtn77") == 1)
		{
			commonCapsNoclick(77);
		}
		if (PlayerPrefs.GetInt("Capsbtn78") == 1)
		{
			commonCapsNoclick(78);
		}
		if (PlayerPrefs.GetInt("Capsbtn79") == 1)
		{
			commonCapsNoclick(79);
		}
		if (PlayerPrefs.GetInt("Capsbtn80") == 1)
		{
			commonCapsNoclick(80);
		}
		if (PlayerPrefs.GetInt("Capsbtn81") == 1)
		{
			commonCapsNoclick(81);
		}
		if (PlayerPrefs.GetInt("Capsbtn82") == 1)
		{
			commonCapsNoclick(82);
		}
		if (PlayerPrefs.GetInt("Capsbtn83") == 1)
		{
			commonCapsNoclick(83);
		}
		if (PlayerPrefs.GetInt("Capsbtn84") == 1)
		{
			commonCapsNoclick(84);
		}
		if (PlayerPrefs.GetInt("Capsbtn85") == 1)
		{
			commonCapsNoclick(85);
		}
		if (PlayerPrefs.GetInt("Capsbtn86") == 1)
		{
			commonCapsNoclick(86);
		}
		if (PlayerPrefs.GetInt("Capsbtn87") == 1)
		{
			commonCapsNoclick(87);
		}
		if (PlayerPrefs.GetInt("Capsbtn88") == 1)
		{
			commonCapsNoclick(88);
		}
		if (PlayerPrefs.GetInt("Capsbtn89") == 1)
		{
			commonCapsNoclick(89);
		}
		if (PlayerPrefs.GetInt("Capsbtn90") == 1)
		{
			commonCapsNoclick(90);
		}
		if (PlayerPrefs.GetInt("Capsbtn91") == 1)
		{
			commonCapsNoclick(91);
		}
		if (PlayerPrefs.GetInt("Capsbtn92") == 1)
		{
			commonCapsNoclick(92);
		}
		if (PlayerPrefs.GetInt("Capsbtn93") == 1)
		{
			commonCapsNoclick(93);
		}
		if (PlayerPrefs.GetInt("Capsbtn94") == 1)
		{
			commonCapsNoclick(94);
		}
		if (PlayerPrefs.GetInt("Capsbtn95") == 1)
		{
			commonCapsNoclick(95);
		}
		if (PlayerPrefs.GetInt("Capsbtn96") == 1)
		{
			commonCapsNoclick(96);
		}
		if (PlayerPrefs.GetInt("Capsbtn97") == 1)
		{
			commonCapsNoclick(97);
		}
		if (PlayerPrefs.GetInt("Capsbtn98") == 1)
		{
			commonCapsNoclick(98);
		}
		if (PlayerPrefs.GetInt("Capsbtn99") == 1)
		{
			commonCapsNoclick(99);
		}
		if (PlayerPrefs.GetInt("Capsbtn100") == 1)
		{
			commonCapsNoclick(100);
		}
		if (PlayerPrefs.GetInt("Capsbtn101") == 1)
		{
			commonCapsNoclick(101);
		}
		if (PlayerPrefs.GetInt("Capsbtn102") == 1)
		{
			commonCapsNoclick(102);
		}
		if (PlayerPrefs.GetInt("Capsbtn103") == 1)
		{
			commonCapsNoclick(103);
		}
		if (PlayerPrefs.GetInt("Capsbtn104") == 1)
		{
			commonCapsNoclick(104);
		}
		if (PlayerPrefs.GetInt("Capsbtn105") == 1)
		{
			commonCapsNoclick(105);
		}
		if (PlayerPrefs.GetInt("Capsbtn106") == 1)
		{
			commonCapsNoclick(106);
		}
		if (PlayerPrefs.GetInt("Capsbtn107") == 1)
		{
			commonCapsNoclick(107);
		}
		if (PlayerPrefs.GetInt("Capsbtn108") == 1)
		{
			commonCapsNoclick(108);
		}
		if (PlayerPrefs.GetInt("Capsbtn109") == 1)
		{
			commonCapsNoclick(109);
		}
		if (PlayerPrefs.GetInt("Capsbtn110") == 1)
		{
			commonCapsNoclick(110);
		}
		if (PlayerPrefs.GetInt("Capsbtn111") == 1)
		{
			commonCapsNoclick(111);
		}
		if (PlayerPrefs.GetInt("Capsbtn112") == 1)
		{
			commonCapsNoclick(112);
		}
		if (PlayerPrefs.GetInt("Capsbtn113") == 1)
		{
			commonCapsNoclick(113);
		}
		if (PlayerPrefs.GetInt("Capsbtn114") == 1)
		{
			commonCapsNoclick(114);
		}
		if (PlayerPrefs.GetInt("Capsbtn115") == 1)
		{
			commonCapsNoclick(115);
		}
		if (PlayerPrefs.GetInt("Capsbtn116") == 1)
		{
			commonCapsNoclick(116);
		}
		if (PlayerPrefs.GetInt("Capsbtn117") == 1)
		{
			commonCapsNoclick(117);
		}
		if (PlayerPrefs.GetInt("Capsbtn118") == 1)
		{
			commonCapsNoclick(118);
		}
		if (PlayerPrefs.GetInt("Capsbtn119") == 1)
		{
			commonCapsNoclick(119);
		}
		if (PlayerPrefs.GetInt("Capsbtn120") == 1)
		{
			commonCapsNoclick(120);
		}
		if (PlayerPrefs.GetInt("Capsbtn121") == 1)
		{
			commonCapsNoclick(121);
		}
		if (PlayerPrefs.GetInt("Capsbtn122") == 1)
		{
			commonCapsNoclick(122);
		}
		if (PlayerPrefs.GetInt("Capsbtn123") == 1)
		{
			commonCapsNoclick(123);
		}
		if (PlayerPrefs.GetInt("Capsbtn124") == 1)
		{
			commonCapsNoclick(124);
		}
		if (PlayerPrefs.GetInt("Capsbtn125") == 1)
		{
			commonCapsNoclick(125);
		}
		if (PlayerPrefs.GetInt("Capsbtn126") == 1)
		{
			commonCapsNoclick(126);
		}
		if (PlayerPrefs.GetInt("Capsbtn127") == 1)
		{
			commonCapsNoclick(127);
		}
		if (PlayerPrefs.GetInt("Capsbtn128") == 1)
		{
			commonCapsNoclick(128);
		}
		if (PlayerPrefs.GetInt("Capsbtn129") == 1)
		{
			commonCapsNoclick(129);
		}
		if (PlayerPrefs.GetInt("Capsbtn130") == 1)
		{
			commonCapsNoclick(130);
		}
		if (PlayerPrefs.GetInt("Capsbtn131") == 1)
		{
			commonCapsNoclick(131);
		}
		if (PlayerPrefs.GetInt("Capsbtn132") == 1)
		{
			commonCapsNoclick(132);
		}
		if (PlayerPrefs.GetInt("Capsbtn133") == 1)
		{
			commonCapsNoclick(133);
		}
		if (PlayerPrefs.GetInt("Capsbtn134") == 1)
		{
			commonCapsNoclick(134);
		}
		if (PlayerPrefs.GetInt("Capsbtn135") == 1)
		{
			commonCapsNoclick(135);
		}
		if (PlayerPrefs.GetInt("Capsbtn136") == 1)
		{
			commonCapsNoclick(136);
		}
		if (PlayerPrefs.GetInt("Capsbtn137") == 1)
		{
			commonCapsNoclick(137);
		}
		if (PlayerPrefs.GetInt("Capsbtn138") == 1)
		{
			commonCapsNoclick(138);
		}
		if (PlayerPrefs.GetInt("Capsbtn139") == 1)
		{
			commonCapsNoclick(139);
		}
		if (PlayerPrefs.GetInt("Capsbtn140") == 1)
		{
			commonCapsNoclick(140);
		}
		if (PlayerPrefs.GetInt("Capsbtn141") == 1)
		{
			commonCapsNoclick(141);
		}
		// 142 is the highest Caps index checked here. A flag saved under Capsbtn143 or above is
		// not read by this method, so adding an item to this group needs a new block with a
		// matching key and argument.
		if (PlayerPrefs.GetInt("Capsbtn142") == 1)
		{
			commonCapsNoclick(142);
		}
		// Neck flags come after the cap group and are handled the same way, through
		// commonNeckNoclick, over indices 0 to 51. All cap handler calls have returned by this
		// point, so whatever they changed in PlayerPrefs or on this object is already in place
		// when the first neck call starts.
		if (PlayerPrefs.GetInt("Neckbtn0") == 1)
		{
			commonNeckNoclick(0);
		}
		if (PlayerPrefs.GetInt("Neckbtn1") == 1)
		{
			commonNeckNoclick(1);
		}
		if (PlayerPrefs.GetInt("Neckbtn2") == 1)
		{
			commonNeckNoclick(2);
		}
		if (PlayerPrefs.GetInt("Neckbtn3") == 1)
		{
			commonNeckNoclick(3);
		}
		if (PlayerPrefs.GetInt("Neckbtn4") == 1)
		{
			commonNeckNoclick(4);
		}
		if (PlayerPrefs.GetInt("Neckbtn5") == 1)
		{
			commonNeckNoclick(5);
		}
		if (PlayerPrefs.GetInt("Neckbtn6") == 1)
		{
			commonNeckNoclick(6);
		}
		if (PlayerPrefs.GetInt("Neckbtn7") == 1)
		{
			commonNeckNoclick(7);
		}
		if (PlayerPrefs.GetInt("Neckbtn8") == 1)
		{
			commonNeckNoclick(8);
		}
		if (PlayerPrefs.GetInt("Neckbtn9") == 1)
		{
			commonNeckNoclick(9);
		}
		if (PlayerPrefs.GetInt("Neckbtn10") == 1)
		{
			commonNeckNoclick(10);
		}
		if (PlayerPrefs.GetInt("Neckbtn11") == 1)
		{
			commonNeckNoclick(11);
		}
		if (PlayerPrefs.GetInt("Neckbtn12") == 1)
		{
			commonNeckNoclick(12);
		}
		if (PlayerPrefs.GetInt("Neckbtn13") == 1)
		{
			commonNeckNoclick(13);
		}
		if (PlayerPrefs.GetInt("Neckbtn14") == 1)
		{
			commonNeckNoclick(14);
		}
		if (PlayerPrefs.GetInt("Neckbtn15") == 1)
		{
			commonNeckNoclick(15);
		}
		if (PlayerPrefs.GetInt("Neckbtn16") == 1)
		{
			commonNeckNoclick(16);
		}
		if (PlayerPrefs.GetInt("Neckbtn17") == 1)
		{
			commonNeckNoclick(17);
		}
		if (PlayerPrefs.GetInt("Neckbtn18") == 1)
		{
			commonNeckNoclick(18);
		}
		if (PlayerPrefs.GetInt("Neckbtn19") == 1)
		{
			commonNeckNoclick(19);
		}
		if (PlayerPrefs.GetInt("Neckbtn20") == 1)
		{
			commonNeckNoclick(20);
		}
		if (PlayerPrefs.GetInt("Neckbtn21") == 1)
		{
			commonNeckNoclick(21);
		}
		if (PlayerPrefs.GetInt("Neckbtn22") == 1)
		{
			commonNeckNoclick(22);
		}
		if (PlayerPrefs.GetInt("Neckbtn23") == 1)
		{
			commonNeckNoclick(23);
		}
		if (PlayerPrefs.GetInt("Neckbtn24") == 1)
		{
			commonNeckNoclick(24);
		}
		if (PlayerPrefs.GetInt("Neckbtn25") == 1)
		{
			commonNeckNoclick(25);
		}
		if (PlayerPrefs.GetInt("Neckbtn26") == 1)
		{
			commonNeckNoclick(26);
		}
		if (PlayerPrefs.GetInt("Neckbtn27") == 1)
		{
			commonNeckNoclick(27);
		}
		if (PlayerPrefs.GetInt("Neckbtn28") == 1)
		{
			commonNeckNoclick(28);
		}
		if (PlayerPrefs.GetInt("Neckbtn29") == 1)
		{
			commonNeckNoclick(29);
		}
		if (PlayerPrefs.GetInt("Neckbtn30") == 1)
		{
			commonNeckNoclick(30);
		}
		if (PlayerPrefs.GetInt("Neckbtn31") == 1)
		{
			commonNeckNoclick(31);
		}
		if (PlayerPrefs.GetInt("Neckbtn32") == 1)
		{
			commonNeckNoclick(32);
		}
		if (PlayerPrefs.GetInt("Neckbtn33") == 1)
		{
			commonNeckNoclick(33);
		}
		if (PlayerPrefs.GetInt("Neckbtn34") == 1)
		{
			commonNeckNoclick(34);
		}
		if (PlayerPrefs.GetInt("Neckbtn35") == 1)
		{
			commonNeckNoclick(35);
		}
		if (PlayerPrefs.GetInt("Neckbtn36") == 1)
		{
			commonNeckNoclick(36);
		}
		if (PlayerPrefs.GetInt("Neckbtn37") == 1)
		{
			commonNeckNoclick(37);
		}
		if (PlayerPrefs.GetInt("Neckbtn38") == 1)
		{
			commonNeckNoclick(38);
		}
		if (PlayerPrefs.GetInt("Neckbtn39") == 1)
		{
			commonNeckNoclick(39);
		}
		if (PlayerPrefs.GetInt("Neckbtn40") == 1)
		{
			commonNeckNoclick(40);
		}
		if (PlayerPrefs.GetInt("Neckbtn41") == 1)
		{
			commonNeckNoclick(41);
		}
		if (PlayerPrefs.GetInt("Neckbtn42") == 1)
		{
			commonNeckNoclick(42);
		}
		if (PlayerPrefs.GetInt("Neckbtn43") == 1)
		{
			commonNeckNoclick(43);
		}
		if (PlayerPrefs.GetInt("Neckbtn44") == 1)
		{
			commonNeckNoclick(44);
		}
		if (PlayerPrefs.GetInt("Neckbtn45") == 1)
		{
			commonNeckNoclick(45);
		}
		if (PlayerPrefs.GetInt("Neckbtn46") == 1)
		{
			commonNeckNoclick(46);
		}
		if (PlayerPrefs.GetInt("Neckbtn47") == 1)
		{
			commonNeckNoclick(47);
		}
		if (PlayerPrefs.GetInt("Neckbtn48") == 1)
		{
			commonNeckNoclick(48);
		}
		if (PlayerPrefs.GetInt("Neckbtn49") == 1)
		{
			commonNeckNoclick(49);
		}
		if (PlayerPrefs.GetInt("Neckbtn50") == 1)
		{
			commonNeckNoclick(50);
		}
		if (PlayerPrefs.GetInt("Neckbtn51") == 1)
		{
			// Last Neck check, index 51, closing a group of 52 keys.
			commonNeckNoclick(51);
		}
		// Mouth flags, indices 0 to 26 (27 keys), go to commonMouthNoclick under the same rule. A
		// stored 1 calls the handler with the key's suffix; any other value, or an unsaved key, is
		// skipped.
		if (PlayerPrefs.GetInt("Mouthbtn0") == 1)
		{
			commonMouthNoclick(0);
		}
		if (PlayerPrefs.GetInt("Mouthbtn1") == 1)
		{
			commonMouthNoclick(1);
		}
		if (PlayerPrefs.GetInt("Mouthbtn2") == 1)
		{
			commonMouthNoclick(2);
		}
		if (PlayerPrefs.GetInt("Mouthbtn3") == 1)
		{
			commonMouthNoclick(3);
		}
		if (PlayerPrefs.GetInt("Mouthbtn4") == 1)
		{
			commonMouthNoclick(4);
		}
		if (PlayerPrefs.GetInt("Mouthbtn5") == 1)
		{
			commonMouthNoclick(5);
		}
		if (PlayerPrefs.GetInt("Mouthbtn6") == 1)
		{
			commonMouthNoclick(6);
		}
		if (PlayerPrefs.GetInt("Mouthbtn7") == 1)
		{
			commonMouthNoclick(7);
		}
		if (PlayerPrefs.GetInt("Mouthbtn8") == 1)
		{
			commonMouthNoclick(8);
		}
		if (PlayerPrefs.GetInt("Mouthbtn9") == 1)
		{
			commonMouthNoclick(9);
		}
		if (PlayerPrefs.GetInt("Mouthbtn10") == 1)
		{
			commonMouthNoclick(10);
		}
		if (PlayerPrefs.GetInt("Mouthbtn11") == 1)
		{
			commonMouthNoclick(11);
		}
		if (PlayerPrefs.GetInt("Mouthbtn12") == 1)
		{
			commonMouthNoclick(12);
		}
		if (PlayerPrefs.GetInt("Mouthbtn13") == 1)
		{
			commonMouthNoclick(13);
		}
		if (PlayerPrefs.GetInt("Mouthbtn14") == 1)
		{
			commonMouthNoclick(14);
		}
		if (PlayerPrefs.GetInt("Mouthbtn15") == 1)
		{
			commonMouthNoclick(15);
		}
		if (PlayerPrefs.GetInt("Mouthbtn16") == 1)
		{
			commonMouthNoclick(16);
		}
		if (PlayerPrefs.GetInt("Mouthbtn17") == 1)
		{
			commonMouthNoclick(17);
		}
		if (PlayerPrefs.GetInt("Mouthbtn18") == 1)
		{
			commonMouthNoclick(18);
		}
		if (PlayerPrefs.GetInt("Mouthbtn19") == 1)
		{
			commonMouthNoclick(19);
		}
		if (PlayerPrefs.GetInt("Mouthbtn20") == 1)
		{
			commonMouthNoclick(20);
		}
		if (PlayerPrefs.GetInt("Mouthbtn21") == 1)
		{
			commonMouthNoclick(21);
		}
		if (PlayerPrefs.GetInt("Mouthbtn22") == 1)
		{
			commonMouthNoclick(22);
		}
		if (PlayerPrefs.GetInt("Mouthbtn23") == 1)
		{
			commonMouthNoclick(23);
		}
		if (PlayerPrefs.GetInt("Mouthbtn24") == 1)
		{
			commonMouthNoclick(24);
		}
		if (PlayerPrefs.GetInt("Mouthbtn25") == 1)
		{
			commonMouthNoclick(25);
		}
		if (PlayerPrefs.GetInt("Mouthbtn26") == 1)
		{
			// Last Mouth check, index 26.
			commonMouthNoclick(26);
		}
		// Eyes flags, indices 0 to 38 (39 keys), go to commonEyesNoclick. Mouth and eyes use
		// separate keys and separate handlers, so a flag set in one group has no effect on which
		// checks fire in the other.
		if (PlayerPrefs.GetInt("Eyesbtn0") == 1)
		{
			commonEyesNoclick(0);
		}
		if (PlayerPrefs.GetInt("Eyesbtn1") == 1)
		{
			commonEyesNoclick(1);
		}
		if (PlayerPrefs.GetInt("Eyesbtn2") == 1)
		{
			commonEyesNoclick(2);
		}
		if (PlayerPrefs.GetInt("Eyesbtn3") == 1)
		{
			commonEyesNoclick(3);
		}
		if (PlayerPrefs.GetInt("Eyesbtn4") == 1)
		{
			commonEyesNoclick(4);
		}
		if (PlayerPrefs.GetInt("Eyesbtn5") == 1)
		{
			commonEyesNoclick(5);
		}
		if (PlayerPrefs.GetInt("Eyesbtn6") == 1)
		{
			commonEyesNoclick(6);
		}
		if (PlayerPrefs.GetInt("Eyesbtn7") == 1)
		{
			commonEyesNoclick(7);
		}
		if (PlayerPrefs.GetInt("Eyesbtn8") == 1)
		{
			commonEyesNoclick(8);
		}
		if (PlayerPrefs.GetInt("Eyesbtn9") == 1)
		{
			commonEyesNoclick(9);
		}
		if (PlayerPrefs.GetInt("Eyesbtn10") == 1)
		{
			commonEyesNoclick(10);
		}
		if (PlayerPrefs.GetInt("Eyesbtn11") == 1)
		{
			commonEyesNoclick(11);
		}
		if (PlayerPrefs.GetInt("Eyesbtn12") == 1)
		{
			commonEyesNoclick(12);
		}
		if (PlayerPrefs.GetInt("Eyesbtn13") == 1)
		{
			commonEyesNoclick(13);
		}
		if (PlayerPrefs.GetInt("Eyesbtn14") == 1)
		{
			commonEyesNoclick(14);
		}
		if (PlayerPrefs.GetInt("Eyesbtn15") == 1)
		{
			commonEyesNoclick(15);
		}
		if (PlayerPrefs.GetInt("Eyesbtn16") == 1)
		{
			commonEyesNoclick(16);
		}
		if (PlayerPrefs.GetInt("Eyesbtn17") == 1)
		{
			commonEyesNoclick(17);
		}
		if (PlayerPrefs.GetInt("Eyesbtn18") == 1)
		{
			commonEyesNoclick(18);
		}
		if (PlayerPrefs.GetInt("Eyesbtn19") == 1)
		{
			commonEyesNoclick(19);
		}
		if (PlayerPrefs.GetInt("Eyesbtn20") == 1)
		{
			commonEyesNoclick(20);
		}
		if (PlayerPrefs.GetInt("Eyesbtn21") == 1)
		{
			commonEyesNoclick(21);
		}
		if (PlayerPrefs.GetInt("Eyesbtn22") == 1)
		{
			commonEyesNoclick(22);
		}
		if (PlayerPrefs.GetInt("Eyesbtn23") == 1)
		{
			commonEyesNoclick(23);
		}
		if (PlayerPrefs.GetInt("Eyesbtn24") == 1)
		{
			commonEyesNoclick(24);
		}
		if (PlayerPrefs.GetInt("Eyesbtn25") == 1)
		{
			commonEyesNoclick(25);
		}
		if (PlayerPrefs.GetInt("Eyesbtn26") == 1)
		{
			commonEyesNoclick(26);
		}
		if (PlayerPrefs.GetInt("Eyesbtn27") == 1)
		{
			commonEyesNoclick(27);
		}
		if (PlayerPrefs.GetInt("Eyesbtn28") == 1)
		{
			commonEyesNoclick(28);
		}
		if (PlayerPrefs.GetInt("Eyesbtn29") == 1)
		{
			commonEyesNoclick(29);
		}
		if (PlayerPrefs.GetInt("Eyesbtn30") == 1)
		{
			commonEyesNoclick(30);
		}
		if (PlayerPrefs.GetInt("Eyesbtn31") == 1)
		{
			commonEyesNoclick(31);
		}
		if (PlayerPrefs.GetInt("Eyesbtn32") == 1)
		{
			commonEyesNoclick(32);
		}
		if (PlayerPrefs.GetInt("Eyesbtn33") == 1)
		{
			commonEyesNoclick(33);
		}
		if (PlayerPrefs.GetInt("Eyesbtn34") == 1)
		{
			commonEyesNoclick(34);
		}
		if (PlayerPrefs.GetInt("Eyesbtn35") == 1)
		{
			commonEyesNoclick(35);
		}
		if (PlayerPrefs.GetInt("Eyesbtn36") == 1)
		{
			commonEyesNoclick(36);
		}
		if (PlayerPrefs.GetInt("Eyesbtn37") == 1)
		{
			commonEyesNoclick(37);
		}
		if (PlayerPrefs.GetInt("Eyesbtn38") == 1)
		{
			// Last Eyes check, index 38.
			commonEyesNoclick(38);
		}
		// Tail flags, indices 0 to 35 (36 keys), go to commonTailNoclick in ascending order.
		if (PlayerPrefs.GetInt("Tailbtn0") == 1)
		{
			commonTailNoclick(0);
		}
		if (PlayerPrefs.GetInt("Tailbtn1") == 1)
		{
			commonTailNoclick(1);
		}
		if (PlayerPrefs.GetInt("Tailbtn2") == 1)
		{
			commonTailNoclick(2);
		}
		if (PlayerPrefs.GetInt("Tailbtn3") == 1)
		{
			commonTailNoclick(3);
		}
		if (PlayerPrefs.GetInt("Tailbtn4") == 1)
		{
			commonTailNoclick(4);
		}
		if (PlayerPrefs.GetInt("Tailbtn5") == 1)
		{
			commonTailNoclick(5);
		}
		if (PlayerPrefs.GetInt("Tailbtn6") == 1)
		{
			commonTailNoclick(6);
		}
		if (PlayerPrefs.GetInt("Tailbtn7") == 1)
		{
			commonTailNoclick(7);
		}
		if (PlayerPrefs.GetInt("Tailbtn8") == 1)
		{
			commonTailNoclick(8);
		}
		if (PlayerPrefs.GetInt("Tailbtn9") == 1)
		{
			commonTailNoclick(9);
		}
		if (PlayerPrefs.GetInt("Tailbtn10") == 1)
		{
			commonTailNoclick(10);
		}
		if (PlayerPrefs.GetInt("Tailbtn11") == 1)
		{
			commonTailNoclick(11);
		}
		if (PlayerPrefs.GetInt("Tailbtn12") == 1)
		{
			commonTailNoclick(12);
		}
		if (PlayerPrefs.GetInt("Tailbtn13") == 1)
		{
			commonTailNoclick(13);
		}
		if (PlayerPrefs.GetInt("Tailbtn14") == 1)
		{
			commonTailNoclick(14);
		}
		if (PlayerPrefs.GetInt("Tailbtn15") == 1)
		{
			commonTailNoclick(15);
		}
		if (PlayerPrefs.GetInt("Tailbtn16") == 1)
		{
			commonTailNoclick(16);
		}
		if (PlayerPrefs.GetInt("Tailbtn17") == 1)
		{
			commonTailNoclick(17);
		}
		if (PlayerPrefs.GetInt("Tailbtn18") == 1)
		{
			commonTailNoclick(18);
		}
		if (PlayerPrefs.GetInt("Tailbtn19") == 1)
		{
			commonTailNoclick(19);
		}
		if (PlayerPrefs.GetInt("Tailbtn20") == 1)
		{
			commonTailNoclick(20);
		}
		if (PlayerPrefs.GetInt("Tailbtn21") == 1)
		{
			commonTailNoclick(21);
		}
		if (PlayerPrefs.GetInt("Tailbtn22") == 1)
		{
			commonTailNoclick(22);
		}
		if (PlayerPrefs.GetInt("Tailbtn23") == 1)
		{
			commonTailNoclick(23);
		}
		if (PlayerPrefs.GetInt("Tailbtn24") == 1)
		{
			commonTailNoclick(24);
		}
		if (PlayerPrefs.GetInt("Tailbtn25") == 1)
		{
			commonTailNoclick(25);
		}
		if (PlayerPrefs.GetInt("Tailbtn26") == 1)
		{
			commonTailNoclick(26);
		}
		if (PlayerPrefs.GetInt("Tailbtn27") == 1)
		{
			commonTailNoclick(27);
		}
		if (PlayerPrefs.GetInt("Tailbtn28") == 1)
		{
			commonTailNoclick(28);
		}
		if (PlayerPrefs.GetInt("Tailbtn29") == 1)
		{
			commonTailNoclick(29);
		}
		if (PlayerPrefs.GetInt("Tailbtn30") == 1)
		{
			commonTailNoclick(30);
		}
		if (PlayerPrefs.GetInt("Tailbtn31") == 1)
		{
			commonTailNoclick(31);
		}
		if (PlayerPrefs.GetInt("Tailbtn32") == 1)
		{
			commonTailNoclick(32);
		}
		if (PlayerPrefs.GetInt("Tailbtn33") == 1)
		{
			commonTailNoclick(33);
		}
		if (PlayerPrefs.GetInt("Tailbtn34") == 1)
		{
			commonTailNoclick(34);
		}
		if (PlayerPrefs.GetInt("Tailbtn35") == 1)
		{
			// Last Tail check, index 35.
			commonTailNoclick(35);
		}
		// Cloth flags, indices 0 to 37 (38 keys), are the last group scanned, so any
		// commonClothNoclick call runs after every other handler call in this method.
		if (PlayerPrefs.GetInt("Clothbtn0") == 1)
		{
			commonClothNoclick(0);
		}
		if (PlayerPrefs.GetInt("Clothbtn1") == 1)
		{
			commonClothNoclick(1);
		}
		if (PlayerPrefs.GetInt("Clothbtn2") == 1)
		{
			commonClothNoclick(2);
		}
		if (PlayerPrefs.GetInt("Clothbtn3") == 1)
		{
			commonClothNoclick(3);
		}
		if (PlayerPrefs.GetInt("Clothbtn4") == 1)
		{
			commonClothNoclick(4);
		}
		if (PlayerPrefs.GetInt("Clothbtn5") == 1)
		{
			commonClothNoclick(5);
		}
		if (PlayerPrefs.GetInt("Clothbtn6") == 1)
		{
			commonClothNoclick(6);
		}
		if (PlayerPrefs.GetInt("Clothbtn7") == 1)
		{
			commonClothNoclick(7);
		}
		if (PlayerPrefs.GetInt("Clothbtn8") == 1)
		{
			commonClothNoclick(8);
		}
		if (PlayerPrefs.GetInt("Clothbtn9") == 1)
		{
			commonClothNoclick(9);
		}
		if (PlayerPrefs.GetInt("Clothbtn10") == 1)
		{
			commonClothNoclick(10);
		}
		if (PlayerPrefs.GetInt("Clothbtn11") == 1)
		{
			commonClothNoclick(11);
		}
		if (PlayerPrefs.GetInt("Clothbtn12") == 1)
		{
			commonClothNoclick(12);
		}
		if (PlayerPrefs.GetInt("Clothbtn13") == 1)
		{
			commonClothNoclick(13);
		}
		if (PlayerPrefs.GetInt("Clothbtn14") == 1)
		{
			commonClothNoclick(14);
		}
		if (PlayerPrefs.GetInt("Clothbtn15") == 1)
		{
			commonClothNoclick(15);
		}
		if (PlayerPrefs.GetInt("Clothbtn16") == 1)
		{
			commonClothNoclick(16);
		}
		if (PlayerPrefs.GetInt("Clothbtn17") == 1)
		{
			commonClothNoclick(17);
		}
		if (PlayerPrefs.GetInt("Clothbtn18") == 1)
		{
			commonClothNoclick(18);
		}
		if (PlayerPrefs.GetInt("Clothbtn19") == 1)
		{
			commonClothNoclick(19);
		}
		if (PlayerPrefs.GetInt("Clothbtn20") == 1)
		{
			commonClothNoclick(20);
		}
		if (PlayerPrefs.GetInt("Clothbtn21") == 1)
		{
			commonClothNoclick(21);
		}
		if (PlayerPrefs.GetInt("Clothbtn22") == 1)
		{
			commonClothNoclick(22);
		}
		if (PlayerPrefs.GetInt("Clothbtn23") == 1)
		{
			commonClothNoclick(23);
		}
		if (PlayerPrefs.GetInt("Clothbtn24") == 1)
		{
			commonClothNoclick(24);
		}
		if (PlayerPrefs.GetInt("Clothbtn25") == 1)
		{
			commonClothNoclick(25);
		}
		if (PlayerPrefs.GetInt("Clothbtn26") == 1)
		{
			commonClothNoclick(26);
		}
		if (PlayerPrefs.GetInt("Clothbtn27") == 1)
		{
			commonClothNoclick(27);
		}
		if (PlayerPrefs.GetInt("Clothbtn28") == 1)
		{
			commonClothNoclick(28);
		}
		if (PlayerPrefs.GetInt("Clothbtn29") == 1)
		{
			commonClothNoclick(29);
		}
		if (PlayerPrefs.GetInt("Clothbtn30") == 1)
		{
			commonClothNoclick(30);
		}
		if (PlayerPrefs.GetInt("Clothbtn31") == 1)
		{
			commonClothNoclick(31);
		}
		if (PlayerPrefs.GetInt("Clothbtn32") == 1)
		{
			commonClothNoclick(32);
		}
		if (PlayerPrefs.GetInt("Clothbtn33") == 1)
		{
			commonClothNoclick(33);
		}
		if (PlayerPrefs.GetInt("Clothbtn34") == 1)
		{
			commonClothNoclick(34);
		}
		if (PlayerPrefs.GetInt("Clothbtn35") == 1)
		{
			commonClothNoclick(35);
		}
		if (PlayerPrefs.GetInt("Clothbtn36") == 1)
		{
			commonClothNoclick(36);
		}
		// After this final check all six groups have been scanned. The rest of the method reads
		// none of the per-item flags and only changes objects and totals.
		if (PlayerPrefs.GetInt("Clothbtn37") == 1)
		{
			commonClothNoclick(37);
		}
		// The popup is closed only after all handler calls. If one of them throws, the popup stays
		// open and none of the object or PlayerPrefs changes below are applied.
		yesNoPopupCommon.SetActive(value: false);
		// Object.Destroy removes the popup's TweenScale component at the end of the current frame,
		// not at once. Once it is gone, the popup has no TweenScale until some code adds one, and
		// GetComponent<TweenScale>() on it returns null until then.
		Object.Destroy(yesNoPopupCommon.GetComponent<TweenScale>());
		// Turns the emporium object on. The next six lines then set the shop objects so that
		// emporiumcapShop is the one left active.
		emporium.SetActive(value: true);
		// The cap shop is switched on and the five shops below are switched off, so the cap shop
		// is the one showing after this call, whichever shop was active before it.
		emporiumcapShop.SetActive(value: true);
		// emporiumGlassShop, emporiumMustachShop, emporiumNecklaceShop, emporiumTailsShop and
		// emporiumClothsShop are each set inactive explicitly rather than assumed off. That gives
		// the same shop state no matter which one was open when the method ran.
		emporiumGlassShop.SetActive(value: false);
		emporiumMustachShop.SetActive(value: false);
		emporiumNecklaceShop.SetActive(value: false);
		emporiumTailsShop.SetActive(value: false);
		emporiumClothsShop.SetActive(value: false);
		// inactiveEmporiumItemsShop is indexed 0 to 5 here, so it needs at least six entries or
		// the access at index 5 throws. Entry 0 is switched off and entries 1 to 5 are switched
		// on, the same one-off, five-on split used for the six shop objects above, where the first
		// one, the cap shop, is the one left on.
		inactiveEmporiumItemsShop[0].gameObject.SetActive(value: false);
		inactiveEmporiumItemsShop[1].gameObject.SetActive(value: true);
		inactiveEmporiumItemsShop[2].gameObject.SetActive(value: true);
		inactiveEmporiumItemsShop[3].gameObject.SetActive(value: true);
		inactiveEmporiumItemsShop[4].gameObject.SetActive(value: true);
		// Index 5 is the highest entry touched; any entries after it keep their current state.
		inactiveEmporiumItemsShop[5].gameObject.SetActive(value: true);
		// All six small labels, indices 0 to 5, are hidden, and unlike the item objects above,
		// none is switched on. smallLabelShopsObjects also needs at least six entries for these
		// lines to run without throwing.
		smallLabelShopsObjects[0].SetActive(value: false);
		smallLabelShopsObjects[1].SetActive(value: false);
		smallLabelShopsObjects[2].SetActive(value: false);
		smallLabelShopsObjects[3].SetActive(value: false);
		smallLabelShopsObjects[4].SetActive(value: false);
		// Last label hidden; entries past index 5, if any, are left as they are.
		smallLabelShopsObjects[5].SetActive(value: false);
		// The six coin totals are set to 0 after the handler calls, so they are cleared even when
		// no flag in a group held 1. For example, a capTotalCoin of 250 reads 0 afterwards with no
		// Caps flag set. PlayerPrefs.SetInt changes the stored value in memory, and Unity writes
		// it to disk on PlayerPrefs.Save or on a normal application quit. This method does not
		// call Save itself.
		PlayerPrefs.SetInt("capTotalCoin", 0);
		PlayerPrefs.SetInt("neckTotalCoin", 0);
		PlayerPrefs.SetInt("mouthTotalCoin", 0);
		PlayerPrefs.SetInt("eyesTotalCoin", 0);
		PlayerPrefs.SetInt("tailTotalCoin", 0);
		PlayerPrefs.SetInt("clothTotalCoin", 0);
		// The six paw totals are cleared the same way as the coin totals and are written after
		// them. That makes twelve keys in all, one coin and one paw total per group, that hold 0
		// once the method ends.
		PlayerPrefs.SetInt("capTotalPaw", 0);
		PlayerPrefs.SetInt("neckTotalPaw", 0);
		PlayerPrefs.SetInt("mouthTotalPaw", 0);
		PlayerPrefs.SetInt("eyesTotalPaw", 0);
		PlayerPrefs.SetInt("tailTotalPaw", 0);
		// This is the method's final write. Any caller that reads clothTotalPaw or any of the
		// other eleven totals after this returns gets 0, until other code stores a new value.
		PlayerPrefs.SetInt("clothTotalPaw", 0);
	}
}
