/*
 * Gates a run of numbered inventory buttons, 52 through 232, on integer flags saved in
 * PlayerPrefs. Each handler reads the value stored under inGameItems followed by its own number.
 * Only when that value is exactly 1 does it pass the same number to commonInventoryPopup. The
 * handlers share no fields, and the only shared state is the PlayerPrefs store, which is read
 * fresh on every click, so a value written to a key takes effect the next time its button is
 * clicked. No call order is required between handlers.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Public, parameterless and void, so a UnityEvent such as a Button's onClick can target it
    /// from the Inspector; such bindings are saved by method name, so renaming this or any sibling
    /// handler silently unhooks the button that used it.
    /// </summary>
    public void inventoryBtnclick52()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never set, and only an exact 1 passes:
        // with inGameItems52 stored as 1 the call below runs, while a stored 0, 2 or -1, or no key
        // at all, makes the click do nothing.
        if (PlayerPrefs.GetInt("inGameItems52") == 1)
        {
            // The argument repeats the number in the key string; these two literals are the only
            // link between the saved flag and the item passed on, so both must change together,
            // and every handler below keeps the same pairing for its own number.
            commonInventoryPopup(52);
        }
    }

    /// <summary>
    /// Item 53: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick53()
    {
        if (PlayerPrefs.GetInt("inGameItems53") == 1)
        {
            commonInventoryPopup(53);
        }
    }

    /// <summary>
    /// Item 54: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick54()
    {
        if (PlayerPrefs.GetInt("inGameItems54") == 1)
        {
            commonInventoryPopup(54);
        }
    }

    /// <summary>
    /// Item 55: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick55()
    {
        if (PlayerPrefs.GetInt("inGameItems55") == 1)
        {
            commonInventoryPopup(55);
        }
    }

    /// <summary>
    /// Item 56: flag reread every click.
    /// </summary>
    public void inventoryBtnclick56()
    {
        if (PlayerPrefs.GetInt("inGameItems56") == 1)
        {
            commonInventoryPopup(56);
        }
    }

    /// <summary>
    /// Item 57: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick57()
    {
        if (PlayerPrefs.GetInt("inGameItems57") == 1)
        {
            commonInventoryPopup(57);
        }
    }

    /// <summary>
    /// Item 58: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick58()
    {
        if (PlayerPrefs.GetInt("inGameItems58") == 1)
        {
            commonInventoryPopup(58);
        }
    }
    /// <summary>
    /// Item 59: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick59()
    {
        if (PlayerPrefs.GetInt("inGameItems59") == 1)
        {
            commonInventoryPopup(59);
        }
    }
    /// <summary>
    /// Item 60: flag reread every click.
    /// </summary>
    public void inventoryBtnclick60()
    {
        if (PlayerPrefs.GetInt("inGameItems60") == 1)
        {
            commonInventoryPopup(60);
        }
    }
    /// <summary>
    /// Item 61: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick61()
    {
        if (PlayerPrefs.GetInt("inGameItems61") == 1)
        {
            commonInventoryPopup(61);
        }
    }
    /// <summary>
    /// Item 62: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick62()
    {
        if (PlayerPrefs.GetInt("inGameItems62") == 1)
        {
            commonInventoryPopup(62);
        }
    }
    /// <summary>
    /// Item 63: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick63()
    {
        if (PlayerPrefs.GetInt("inGameItems63") == 1)
        {
            commonInventoryPopup(63);
        }
    }
    /// <summary>
    /// Item 64: flag reread every click.
    /// </summary>
    public void inventoryBtnclick64()
    {
        if (PlayerPrefs.GetInt("inGameItems64") == 1)
        {
            commonInventoryPopup(64);
        }
    }
    /// <summary>
    /// Item 65: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick65()
    {
        if (PlayerPrefs.GetInt("inGameItems65") == 1)
        {
            commonInventoryPopup(65);
        }
    }
    /// <summary>
    /// Item 66: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick66()
    {
        if (PlayerPrefs.GetInt("inGameItems66") == 1)
        {
            commonInventoryPopup(66);
        }
    }
    /// <summary>
    /// Item 67: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick67()
    {
        if (PlayerPrefs.GetInt("inGameItems67") == 1)
        {
            commonInventoryPopup(67);
        }
    }
    /// <summary>
    /// Item 68: flag reread every click.
    /// </summary>
    public void inventoryBtnclick68()
    {
        if (PlayerPrefs.GetInt("inGameItems68") == 1)
        {
            commonInventoryPopup(68);
        }
    }
    /// <summary>
    /// Item 69: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick69()
    {
        if (PlayerPrefs.GetInt("inGameItems69") == 1)
        {
            commonInventoryPopup(69);
        }
    }
    /// <summary>
    /// Item 70: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick70()
    {
        if (PlayerPrefs.GetInt("inGameItems70") == 1)
        {
            commonInventoryPopup(70);
        }
    }
    /// <summary>
    /// Item 71: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick71()
    {
        if (PlayerPrefs.GetInt("inGameItems71") == 1)
        {
            commonInventoryPopup(71);
        }
    }
    /// <summary>
    /// Item 72: flag reread every click.
    /// </summary>
    public void inventoryBtnclick72()
    {
        if (PlayerPrefs.GetInt("inGameItems72") == 1)
        {
            commonInventoryPopup(72);
        }
    }
    /// <summary>
    /// Item 73: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick73()
    {
        if (PlayerPrefs.GetInt("inGameItems73") == 1)
        {
            commonInventoryPopup(73);
        }
    }
    /// <summary>
    /// Item 74: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick74()
    {
        if (PlayerPrefs.GetInt("inGameItems74") == 1)
        {
            commonInventoryPopup(74);
        }
    }
    /// <summary>
    /// Item 75: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick75()
    {
        if (PlayerPrefs.GetInt("inGameItems75") == 1)
        {
            commonInventoryPopup(75);
        }
    }
    /// <summary>
    /// Item 76: flag reread every click.
    /// </summary>
    public void inventoryBtnclick76()
    {
        if (PlayerPrefs.GetInt("inGameItems76") == 1)
        {
            commonInventoryPopup(76);
        }
    }
    /// <summary>
    /// Item 77: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick77()
    {
        if (PlayerPrefs.GetInt("inGameItems77") == 1)
        {
            commonInventoryPopup(77);
        }
    }
    /// <summary>
    /// Item 78: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick78()
    {
        if (PlayerPrefs.GetInt("inGameItems78") == 1)
        {
            commonInventoryPopup(78);
        }
    }
    /// <summary>
    /// Item 79: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick79()
    {
        if (PlayerPrefs.GetInt("inGameItems79") == 1)
        {
            commonInventoryPopup(79);
        }
    }
    /// <summary>
    /// Item 80: flag reread every click.
    /// </summary>
    public void inventoryBtnclick80()
    {
        if (PlayerPrefs.GetInt("inGameItems80") == 1)
        {
            commonInventoryPopup(80);
        }
    }
    /// <summary>
    /// Item 81: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick81()
    {
        if (PlayerPrefs.GetInt("inGameItems81") == 1)
        {
            commonInventoryPopup(81);
        }
    }
    /// <summary>
    /// Item 82: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick82()
    {
        if (PlayerPrefs.GetInt("inGameItems82") == 1)
        {
            commonInventoryPopup(82);
        }
    }
    /// <summary>
    /// Item 83: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick83()
    {
        if (PlayerPrefs.GetInt("inGameItems83") == 1)
        {
            commonInventoryPopup(83);
        }
    }
    /// <summary>
    /// Item 84: flag reread every click.
    /// </summary>
    public void inventoryBtnclick84()
    {
        if (PlayerPrefs.GetInt("inGameItems84") == 1)
        {
            commonInventoryPopup(84);
        }
    }
    /// <summary>
    /// Item 85: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick85()
    {
        if (PlayerPrefs.GetInt("inGameItems85") == 1)
        {
            commonInventoryPopup(85);
        }
    }
    /// <summary>
    /// Item 86: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick86()
    {
        if (PlayerPrefs.GetInt("inGameItems86") == 1)
        {
            commonInventoryPopup(86);
        }
    }
    /// <summary>
    /// Item 87: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick87()
    {
        if (PlayerPrefs.GetInt("inGameItems87") == 1)
        {
            commonInventoryPopup(87);
        }
    }
    /// <summary>
    /// Item 88: flag reread every click.
    /// </summary>
    public void inventoryBtnclick88()
    {
        if (PlayerPrefs.GetInt("inGameItems88") == 1)
        {
            commonInventoryPopup(88);
        }
    }
    /// <summary>
    /// Item 89: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick89()
    {
        if (PlayerPrefs.GetInt("inGameItems89") == 1)
        {
            commonInventoryPopup(89);
        }
    }
    /// <summary>
    /// Item 90: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick90()
    {
        if (PlayerPrefs.GetInt("inGameItems90") == 1)
        {
            commonInventoryPopup(90);
        }
    }
    /// <summary>
    /// Item 91: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick91()
    {
        if (PlayerPrefs.GetInt("inGameItems91") == 1)
        {
            commonInventoryPopup(91);
        }
    }
    /// <summary>
    /// Item 92: flag reread every click.
    /// </summary>
    public void inventoryBtnclick92()
    {
        if (PlayerPrefs.GetInt("inGameItems92") == 1)
        {
            commonInventoryPopup(92);
        }
    }
    /// <summary>
    /// Item 93: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick93()
    {
        if (PlayerPrefs.GetInt("inGameItems93") == 1)
        {
            commonInventoryPopup(93);
        }
    }
    /// <summary>
    /// Item 94: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick94()
    {
        if (PlayerPrefs.GetInt("inGameItems94") == 1)
        {
            commonInventoryPopup(94);
        }
    }
    /// <summary>
    /// Item 95: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick95()
    {
        if (PlayerPrefs.GetInt("inGameItems95") == 1)
        {
            commonInventoryPopup(95);
        }
    }
    /// <summary>
    /// Item 96: flag reread every click.
    /// </summary>
    public void inventoryBtnclick96()
    {
        if (PlayerPrefs.GetInt("inGameItems96") == 1)
        {
            commonInventoryPopup(96);
        }
    }
    /// <summary>
    /// Item 97: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick97()
    {
        if (PlayerPrefs.GetInt("inGameItems97") == 1)
        {
            commonInventoryPopup(97);
        }
    }
    /// <summary>
    /// Item 98: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick98()
    {
        if (PlayerPrefs.GetInt("inGameItems98") == 1)
        {
            commonInventoryPopup(98);
        }
    }
    /// <summary>
    /// Item 99: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick99()
    {
        if (PlayerPrefs.GetInt("inGameItems99") == 1)
        {
            commonInventoryPopup(99);
        }
    }
    /// <summary>
    /// Item 100: flag reread every click.
    /// </summary>
    public void inventoryBtnclick100()
    {
        if (PlayerPrefs.GetInt("inGameItems100") == 1)
        {
            commonInventoryPopup(100);
        }
    }
    /// <summary>
    /// Item 101: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick101()
    {
        if (PlayerPrefs.GetInt("inGameItems101") == 1)
        {
            commonInventoryPopup(101);
        }
    }
    /// <summary>
    /// Item 102: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick102()
    {
        if (PlayerPrefs.GetInt("inGameItems102") == 1)
        {
            commonInventoryPopup(102);
        }
    }
    /// <summary>
    /// Item 103: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick103()
    {
        if (PlayerPrefs.GetInt("inGameItems103") == 1)
        {
            commonInventoryPopup(103);
        }
    }
    /// <summary>
    /// Item 104: flag reread every click.
    /// </summary>
    public void inventoryBtnclick104()
    {
        if (PlayerPrefs.GetInt("inGameItems104") == 1)
        {
            commonInventoryPopup(104);
        }
    }
    /// <summary>
    /// Item 105: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick105()
    {
        if (PlayerPrefs.GetInt("inGameItems105") == 1)
        {
            commonInventoryPopup(105);
        }
    }
    /// <summary>
    /// Item 106: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick106()
    {
        if (PlayerPrefs.GetInt("inGameItems106") == 1)
        {
            commonInventoryPopup(106);
        }
    }
    /// <summary>
    /// Item 107: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick107()
    {
        if (PlayerPrefs.GetInt("inGameItems107") == 1)
        {
            commonInventoryPopup(107);
        }
    }
    /// <summary>
    /// Item 108: flag reread every click.
    /// </summary>
    public void inventoryBtnclick108()
    {
        if (PlayerPrefs.GetInt("inGameItems108") == 1)
        {
            commonInventoryPopup(108);
        }
    }
    /// <summary>
    /// Item 109: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick109()
    {
        if (PlayerPrefs.GetInt("inGameItems109") == 1)
        {
            commonInventoryPopup(109);
        }
    }
    /// <summary>
    /// Item 110: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick110()
    {
        if (PlayerPrefs.GetInt("inGameItems110") == 1)
        {
            commonInventoryPopup(110);
        }
    }
    /// <summary>
    /// Item 111: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick111()
    {
        if (PlayerPrefs.GetInt("inGameItems111") == 1)
        {
            commonInventoryPopup(111);
        }
    }
    /// <summary>
    /// Item 112: flag reread every click.
    /// </summary>
    public void inventoryBtnclick112()
    {
        if (PlayerPrefs.GetInt("inGameItems112") == 1)
        {
            commonInventoryPopup(112);
        }
    }
    /// <summary>
    /// Item 113: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick113()
    {
        if (PlayerPrefs.GetInt("inGameItems113") == 1)
        {
            commonInventoryPopup(113);
        }
    }
    /// <summary>
    /// Item 114: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick114()
    {
        if (PlayerPrefs.GetInt("inGameItems114") == 1)
        {
            commonInventoryPopup(114);
        }
    }
    /// <summary>
    /// Item 115: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick115()
    {
        if (PlayerPrefs.GetInt("inGameItems115") == 1)
        {
            commonInventoryPopup(115);
        }
    }
    /// <summary>
    /// Item 116: flag reread every click.
    /// </summary>
    public void inventoryBtnclick116()
    {
        if (PlayerPrefs.GetInt("inGameItems116") == 1)
        {
            commonInventoryPopup(116);
        }
    }
    /// <summary>
    /// Item 117: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick117()
    {
        if (PlayerPrefs.GetInt("inGameItems117") == 1)
        {
            commonInventoryPopup(117);
        }
    }
    /// <summary>
    /// Item 118: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick118()
    {
        if (PlayerPrefs.GetInt("inGameItems118") == 1)
        {
            commonInventoryPopup(118);
        }
    }
    /// <summary>
    /// Item 119: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick119()
    {
        if (PlayerPrefs.GetInt("inGameItems119") == 1)
        {
            commonInventoryPopup(119);
        }
    }
    /// <summary>
    /// Item 120: flag reread every click.
    /// </summary>
    public void inventoryBtnclick120()
    {
        if (PlayerPrefs.GetInt("inGameItems120") == 1)
        {
            commonInventoryPopup(120);
        }
    }
    /// <summary>
    /// Item 121: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick121()
    {
        if (PlayerPrefs.GetInt("inGameItems121") == 1)
        {
            commonInventoryPopup(121);
        }
    }
    /// <summary>
    /// Item 122: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick122()
    {
        if (PlayerPrefs.GetInt("inGameItems122") == 1)
        {
            commonInventoryPopup(122);
        }
    }
    /// <summary>
    /// Item 123: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick123()
    {
        if (PlayerPrefs.GetInt("inGameItems123") == 1)
        {
            commonInventoryPopup(123);
        }
    }
    /// <summary>
    /// Item 124: flag reread every click.
    /// </summary>
    public void inventoryBtnclick124()
    {
        if (PlayerPrefs.GetInt("inGameItems124") == 1)
        {
            commonInventoryPopup(124);
        }
    }
    /// <summary>
    /// Item 125: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick125()
    {
        if (PlayerPrefs.GetInt("inGameItems125") == 1)
        {
            commonInventoryPopup(125);
        }
    }
    /// <summary>
    /// Item 126: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick126()
    {
        if (PlayerPrefs.GetInt("inGameItems126") == 1)
        {
            commonInventoryPopup(126);
        }
    }
    /// <summary>
    /// Item 127: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick127()
    {
        if (PlayerPrefs.GetInt("inGameItems127") == 1)
        {
            commonInventoryPopup(127);
        }
    }
    /// <summary>
    /// Item 128: flag reread every click.
    /// </summary>
    public void inventoryBtnclick128()
    {
        if (PlayerPrefs.GetInt("inGameItems128") == 1)
        {
            commonInventoryPopup(128);
        }
    }
    /// <summary>
    /// Item 129: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick129()
    {
        if (PlayerPrefs.GetInt("inGameItems129") == 1)
        {
            commonInventoryPopup(129);
        }
    }
    /// <summary>
    /// Item 130: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick130()
    {
        if (PlayerPrefs.GetInt("inGameItems130") == 1)
        {
            commonInventoryPopup(130);
        }
    }
    /// <summary>
    /// Item 131: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick131()
    {
        if (PlayerPrefs.GetInt("inGameItems131") == 1)
        {
            commonInventoryPopup(131);
        }
    }
    /// <summary>
    /// Item 132: flag reread every click.
    /// </summary>
    public void inventoryBtnclick132()
    {
        if (PlayerPrefs.GetInt("inGameItems132") == 1)
        {
            commonInventoryPopup(132);
        }
    }
    /// <summary>
    /// Item 133: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick133()
    {
        if (PlayerPrefs.GetInt("inGameItems133") == 1)
        {
            commonInventoryPopup(133);
        }
    }
    /// <summary>
    /// Item 134: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick134()
    {
        if (PlayerPrefs.GetInt("inGameItems134") == 1)
        {
            commonInventoryPopup(134);
        }
    }
    /// <summary>
    /// Item 135: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick135()
    {
        if (PlayerPrefs.GetInt("inGameItems135") == 1)
        {
            commonInventoryPopup(135);
        }
    }
    /// <summary>
    /// Item 136: flag reread every click.
    /// </summary>
    public void inventoryBtnclick136()
    {
        if (PlayerPrefs.GetInt("inGameItems136") == 1)
        {
            commonInventoryPopup(136);
        }
    }
    /// <summary>
    /// Item 137: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick137()
    {
        if (PlayerPrefs.GetInt("inGameItems137") == 1)
        {
            commonInventoryPopup(137);
        }
    }
    /// <summary>
    /// Item 138: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick138()
    {
        if (PlayerPrefs.GetInt("inGameItems138") == 1)
        {
            commonInventoryPopup(138);
        }
    }
    /// <summary>
    /// Item 139: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick139()
    {
        if (PlayerPrefs.GetInt("inGameItems139") == 1)
        {
            commonInventoryPopup(139);
        }
    }
    /// <summary>
    /// Item 140: flag reread every click.
    /// </summary>
    public void inventoryBtnclick140()
    {
        if (PlayerPrefs.GetInt("inGameItems140") == 1)
        {
            commonInventoryPopup(140);
        }
    }
    /// <summary>
    /// Item 141: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick141()
    {
        if (PlayerPrefs.GetInt("inGameItems141") == 1)
        {
            commonInventoryPopup(141);
        }
    }
    /// <summary>
    /// Item 142: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick142()
    {
        if (PlayerPrefs.GetInt("inGameItems142") == 1)
        {
            commonInventoryPopup(142);
        }
    }
    /// <summary>
    /// Item 143: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick143()
    {
        if (PlayerPrefs.GetInt("inGameItems143") == 1)
        {
            commonInventoryPopup(143);
        }
    }
    /// <summary>
    /// Item 144: flag reread every click.
    /// </summary>
    public void inventoryBtnclick144()
    {
        if (PlayerPrefs.GetInt("inGameItems144") == 1)
        {
            commonInventoryPopup(144);
        }
    }
    /// <summary>
    /// Item 145: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick145()
    {
        if (PlayerPrefs.GetInt("inGameItems145") == 1)
        {
            commonInventoryPopup(145);
        }
    }
    /// <summary>
    /// Item 146: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick146()
    {
        if (PlayerPrefs.GetInt("inGameItems146") == 1)
        {
            commonInventoryPopup(146);
        }
    }
    /// <summary>
    /// Item 147: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick147()
    {
        if (PlayerPrefs.GetInt("inGameItems147") == 1)
        {
            commonInventoryPopup(147);
        }
    }
    /// <summary>
    /// Item 148: flag reread every click.
    /// </summary>
    public void inventoryBtnclick148()
    {
        if (PlayerPrefs.GetInt("inGameItems148") == 1)
        {
            commonInventoryPopup(148);
        }
    }
    /// <summary>
    /// Item 149: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick149()
    {
        if (PlayerPrefs.GetInt("inGameItems149") == 1)
        {
            commonInventoryPopup(149);
        }
    }
    /// <summary>
    /// Item 150: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick150()
    {
        if (PlayerPrefs.GetInt("inGameItems150") == 1)
        {
            commonInventoryPopup(150);
        }
    }
    /// <summary>
    /// Item 151: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick151()
    {
        if (PlayerPrefs.GetInt("inGameItems151") == 1)
        {
            commonInventoryPopup(151);
        }
    }
    /// <summary>
    /// Item 152: flag reread every click.
    /// </summary>
    public void inventoryBtnclick152()
    {
        if (PlayerPrefs.GetInt("inGameItems152") == 1)
        {
            commonInventoryPopup(152);
        }
    }
    /// <summary>
    /// Item 153: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick153()
    {
        if (PlayerPrefs.GetInt("inGameItems153") == 1)
        {
            commonInventoryPopup(153);
        }
    }
    /// <summary>
    /// Item 154: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick154()
    {
        if (PlayerPrefs.GetInt("inGameItems154") == 1)
        {
            commonInventoryPopup(154);
        }
    }
    /// <summary>
    /// Item 155: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick155()
    {
        if (PlayerPrefs.GetInt("inGameItems155") == 1)
        {
            commonInventoryPopup(155);
        }
    }
    /// <summary>
    /// Item 156: flag reread every click.
    /// </summary>
    public void inventoryBtnclick156()
    {
        if (PlayerPrefs.GetInt("inGameItems156") == 1)
        {
            commonInventoryPopup(156);
        }
    }
    /// <summary>
    /// Item 157: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick157()
    {
        if (PlayerPrefs.GetInt("inGameItems157") == 1)
        {
            commonInventoryPopup(157);
        }
    }
    /// <summary>
    /// Item 158: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick158()
    {
        if (PlayerPrefs.GetInt("inGameItems158") == 1)
        {
            commonInventoryPopup(158);
        }
    }
    /// <summary>
    /// Item 159: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick159()
    {
        if (PlayerPrefs.GetInt("inGameItems159") == 1)
        {
            commonInventoryPopup(159);
        }
    }
    /// <summary>
    /// Item 160: flag reread every click.
    /// </summary>
    public void inventoryBtnclick160()
    {
        if (PlayerPrefs.GetInt("inGameItems160") == 1)
        {
            commonInventoryPopup(160);
        }
    }
    /// <summary>
    /// Item 161: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick161()
    {
        if (PlayerPrefs.GetInt("inGameItems161") == 1)
        {
            commonInventoryPopup(161);
        }
    }
    /// <summary>
    /// Item 162: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick162()
    {
        if (PlayerPrefs.GetInt("inGameItems162") == 1)
        {
            commonInventoryPopup(162);
        }
    }
    /// <summary>
    /// Item 163: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick163()
    {
        if (PlayerPrefs.GetInt("inGameItems163") == 1)
        {
            commonInventoryPopup(163);
        }
    }
    /// <summary>
    /// Item 164: flag reread every click.
    /// </summary>
    public void inventoryBtnclick164()
    {
        if (PlayerPrefs.GetInt("inGameItems164") == 1)
        {
            commonInventoryPopup(164);
        }
    }
    /// <summary>
    /// Item 165: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick165()
    {
        if (PlayerPrefs.GetInt("inGameItems165") == 1)
        {
            commonInventoryPopup(165);
        }
    }
    /// <summary>
    /// Item 166: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick166()
    {
        if (PlayerPrefs.GetInt("inGameItems166") == 1)
        {
            commonInventoryPopup(166);
        }
    }
    /// <summary>
    /// Item 167: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick167()
    {
        if (PlayerPrefs.GetInt("inGameItems167") == 1)
        {
            commonInventoryPopup(167);
        }
    }
    /// <summary>
    /// Item 168: flag reread every click.
    /// </summary>
    public void inventoryBtnclick168()
    {
        if (PlayerPrefs.GetInt("inGameItems168") == 1)
        {
            commonInventoryPopup(168);
        }
    }
    /// <summary>
    /// Item 169: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick169()
    {
        if (PlayerPrefs.GetInt("inGameItems169") == 1)
        {
            commonInventoryPopup(169);
        }
    }
    /// <summary>
    /// Item 170: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick170()
    {
        if (PlayerPrefs.GetInt("inGameItems170") == 1)
        {
            commonInventoryPopup(170);
        }
    }
    /// <summary>
    /// Item 171: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick171()
    {
        if (PlayerPrefs.GetInt("inGameItems171") == 1)
        {
            commonInventoryPopup(171);
        }
    }
    /// <summary>
    /// Item 172: flag reread every click.
    /// </summary>
    public void inventoryBtnclick172()
    {
        if (PlayerPrefs.GetInt("inGameItems172") == 1)
        {
            commonInventoryPopup(172);
        }
    }
    /// <summary>
    /// Item 173: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick173()
    {
        if (PlayerPrefs.GetInt("inGameItems173") == 1)
        {
            commonInventoryPopup(173);
        }
    }
    /// <summary>
    /// Item 174: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick174()
    {
        if (PlayerPrefs.GetInt("inGameItems174") == 1)
        {
            commonInventoryPopup(174);
        }
    }
    /// <summary>
    /// Item 175: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick175()
    {
        if (PlayerPrefs.GetInt("inGameItems175") == 1)
        {
            commonInventoryPopup(175);
        }
    }
    /// <summary>
    /// Item 176: flag reread every click.
    /// </summary>
    public void inventoryBtnclick176()
    {
        if (PlayerPrefs.GetInt("inGameItems176") == 1)
        {
            commonInventoryPopup(176);
        }
    }
    /// <summary>
    /// Item 177: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick177()
    {
        if (PlayerPrefs.GetInt("inGameItems177") == 1)
        {
            commonInventoryPopup(177);
        }
    }
    /// <summary>
    /// Item 178: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick178()
    {
        if (PlayerPrefs.GetInt("inGameItems178") == 1)
        {
            commonInventoryPopup(178);
        }
    }
    /// <summary>
    /// Item 179: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick179()
    {
        if (PlayerPrefs.GetInt("inGameItems179") == 1)
        {
            commonInventoryPopup(179);
        }
    }
    /// <summary>
    /// Item 180: flag reread every click.
    /// </summary>
    public void inventoryBtnclick180()
    {
        if (PlayerPrefs.GetInt("inGameItems180") == 1)
        {
            commonInventoryPopup(180);
        }
    }
    /// <summary>
    /// Item 181: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick181()
    {
        if (PlayerPrefs.GetInt("inGameItems181") == 1)
        {
            commonInventoryPopup(181);
        }
    }
    /// <summary>
    /// Item 182: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick182()
    {
        if (PlayerPrefs.GetInt("inGameItems182") == 1)
        {
            commonInventoryPopup(182);
        }
    }
    /// <summary>
    /// Item 183: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick183()
    {
        if (PlayerPrefs.GetInt("inGameItems183") == 1)
        {
            commonInventoryPopup(183);
        }
    }
    /// <summary>
    /// Item 184: flag reread every click.
    /// </summary>
    public void inventoryBtnclick184()
    {
        if (PlayerPrefs.GetInt("inGameItems184") == 1)
        {
            commonInventoryPopup(184);
        }
    }
    /// <summary>
    /// Item 185: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick185()
    {
        if (PlayerPrefs.GetInt("inGameItems185") == 1)
        {
            commonInventoryPopup(185);
        }
    }
    /// <summary>
    /// Item 186: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick186()
    {
        if (PlayerPrefs.GetInt("inGameItems186") == 1)
        {
            commonInventoryPopup(186);
        }
    }
    /// <summary>
    /// Item 187: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick187()
    {
        if (PlayerPrefs.GetInt("inGameItems187") == 1)
        {
            commonInventoryPopup(187);
        }
    }
    /// <summary>
    /// Item 188: flag reread every click.
    /// </summary>
    public void inventoryBtnclick188()
    {
        if (PlayerPrefs.GetInt("inGameItems188") == 1)
        {
            commonInventoryPopup(188);
        }
    }
    /// <summary>
    /// Item 189: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick189()
    {
        if (PlayerPrefs.GetInt("inGameItems189") == 1)
        {
            commonInventoryPopup(189);
        }
    }
    /// <summary>
    /// Item 190: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick190()
    {
        if (PlayerPrefs.GetInt("inGameItems190") == 1)
        {
            commonInventoryPopup(190);
        }
    }
    /// <summary>
    /// Item 191: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick191()
    {
        if (PlayerPrefs.GetInt("inGameItems191") == 1)
        {
            commonInventoryPopup(191);
        }
    }
    /// <summary>
    /// Item 192: flag reread every click.
    /// </summary>
    public void inventoryBtnclick192()
    {
        if (PlayerPrefs.GetInt("inGameItems192") == 1)
        {
            commonInventoryPopup(192);
        }
    }
    /// <summary>
    /// Item 193: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick193()
    {
        if (PlayerPrefs.GetInt("inGameItems193") == 1)
        {
            commonInventoryPopup(193);
        }
    }
    /// <summary>
    /// Item 194: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick194()
    {
        if (PlayerPrefs.GetInt("inGameItems194") == 1)
        {
            commonInventoryPopup(194);
        }
    }
    /// <summary>
    /// Item 195: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick195()
    {
        if (PlayerPrefs.GetInt("inGameItems195") == 1)
        {
            commonInventoryPopup(195);
        }
    }
    /// <summary>
    /// Item 196: flag reread every click.
    /// </summary>
    public void inventoryBtnclick196()
    {
        if (PlayerPrefs.GetInt("inGameItems196") == 1)
        {
            commonInventoryPopup(196);
        }
    }
    /// <summary>
    /// Item 197: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick197()
    {
        if (PlayerPrefs.GetInt("inGameItems197") == 1)
        {
            commonInventoryPopup(197);
        }
    }
    /// <summary>
    /// Item 198: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick198()
    {
        if (PlayerPrefs.GetInt("inGameItems198") == 1)
        {
            commonInventoryPopup(198);
        }
    }
    /// <summary>
    /// Item 199: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick199()
    {
        if (PlayerPrefs.GetInt("inGameItems199") == 1)
        {
            commonInventoryPopup(199);
        }
    }
    /// <summary>
    /// Item 200: flag reread every click.
    /// </summary>
    public void inventoryBtnclick200()
    {
        if (PlayerPrefs.GetInt("inGameItems200") == 1)
        {
            commonInventoryPopup(200);
        }
    }
    /// <summary>
    /// Item 201: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick201()
    {
        if (PlayerPrefs.GetInt("inGameItems201") == 1)
        {
            commonInventoryPopup(201);
        }
    }
    /// <summary>
    /// Item 202: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick202()
    {
        if (PlayerPrefs.GetInt("inGameItems202") == 1)
        {
            commonInventoryPopup(202);
        }
    }
    /// <summary>
    /// Item 203: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick203()
    {
        if (PlayerPrefs.GetInt("inGameItems203") == 1)
        {
            commonInventoryPopup(203);
        }
    }
    /// <summary>
    /// Item 204: flag reread every click.
    /// </summary>
    public void inventoryBtnclick204()
    {
        if (PlayerPrefs.GetInt("inGameItems204") == 1)
        {
            commonInventoryPopup(204);
        }
    }
    /// <summary>
    /// Item 205: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick205()
    {
        if (PlayerPrefs.GetInt("inGameItems205") == 1)
        {
            commonInventoryPopup(205);
        }
    }
    /// <summary>
    /// Item 206: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick206()
    {
        if (PlayerPrefs.GetInt("inGameItems206") == 1)
        {
            commonInventoryPopup(206);
        }
    }
    /// <summary>
    /// Item 207: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick207()
    {
        if (PlayerPrefs.GetInt("inGameItems207") == 1)
        {
            commonInventoryPopup(207);
        }
    }
    /// <summary>
    /// Item 208: flag reread every click.
    /// </summary>
    public void inventoryBtnclick208()
    {
        if (PlayerPrefs.GetInt("inGameItems208") == 1)
        {
            commonInventoryPopup(208);
        }
    }
    /// <summary>
    /// Item 209: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick209()
    {
        if (PlayerPrefs.GetInt("inGameItems209") == 1)
        {
            commonInventoryPopup(209);
        }
    }
    /// <summary>
    /// Item 210: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick210()
    {
        if (PlayerPrefs.GetInt("inGameItems210") == 1)
        {
            commonInventoryPopup(210);
        }
    }
    /// <summary>
    /// Item 211: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick211()
    {
        if (PlayerPrefs.GetInt("inGameItems211") == 1)
        {
            commonInventoryPopup(211);
        }
    }
    /// <summary>
    /// Item 212: flag reread every click.
    /// </summary>
    public void inventoryBtnclick212()
    {
        if (PlayerPrefs.GetInt("inGameItems212") == 1)
        {
            commonInventoryPopup(212);
        }
    }
    /// <summary>
    /// Item 213: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick213()
    {
        if (PlayerPrefs.GetInt("inGameItems213") == 1)
        {
            commonInventoryPopup(213);
        }
    }
    /// <summary>
    /// Item 214: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick214()
    {
        if (PlayerPrefs.GetInt("inGameItems214") == 1)
        {
            commonInventoryPopup(214);
        }
    }
    /// <summary>
    /// Item 215: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick215()
    {
        if (PlayerPrefs.GetInt("inGameItems215") == 1)
        {
            commonInventoryPopup(215);
        }
    }
    /// <summary>
    /// Item 216: flag reread every click.
    /// </summary>
    public void inventoryBtnclick216()
    {
        if (PlayerPrefs.GetInt("inGameItems216") == 1)
        {
            commonInventoryPopup(216);
        }
    }
    /// <summary>
    /// Item 217: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick217()
    {
        if (PlayerPrefs.GetInt("inGameItems217") == 1)
        {
            commonInventoryPopup(217);
        }
    }
    /// <summary>
    /// Item 218: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick218()
    {
        if (PlayerPrefs.GetInt("inGameItems218") == 1)
        {
            commonInventoryPopup(218);
        }
    }
    /// <summary>
    /// Item 219: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick219()
    {
        if (PlayerPrefs.GetInt("inGameItems219") == 1)
        {
            commonInventoryPopup(219);
        }
    }
    /// <summary>
    /// Item 220: flag reread every click.
    /// </summary>
    public void inventoryBtnclick220()
    {
        if (PlayerPrefs.GetInt("inGameItems220") == 1)
        {
            commonInventoryPopup(220);
        }
    }
    /// <summary>
    /// Item 221: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick221()
    {
        if (PlayerPrefs.GetInt("inGameItems221") == 1)
        {
            commonInventoryPopup(221);
        }
    }
    /// <summary>
    /// Item 222: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick222()
    {
        if (PlayerPrefs.GetInt("inGameItems222") == 1)
        {
            commonInventoryPopup(222);
        }
    }
    /// <summary>
    /// Item 223: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick223()
    {
        if (PlayerPrefs.GetInt("inGameItems223") == 1)
        {
            commonInventoryPopup(223);
        }
    }
    /// <summary>
    /// Item 224: flag reread every click.
    /// </summary>
    public void inventoryBtnclick224()
    {
        if (PlayerPrefs.GetInt("inGameItems224") == 1)
        {
            commonInventoryPopup(224);
        }
    }
    /// <summary>
    /// Item 225: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick225()
    {
        if (PlayerPrefs.GetInt("inGameItems225") == 1)
        {
            commonInventoryPopup(225);
        }
    }
    /// <summary>
    /// Item 226: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick226()
    {
        if (PlayerPrefs.GetInt("inGameItems226") == 1)
        {
            commonInventoryPopup(226);
        }
    }
    /// <summary>
    /// Item 227: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick227()
    {
        if (PlayerPrefs.GetInt("inGameItems227") == 1)
        {
            commonInventoryPopup(227);
        }
    }
    /// <summary>
    /// Item 228: flag reread every click.
    /// </summary>
    public void inventoryBtnclick228()
    {
        if (PlayerPrefs.GetInt("inGameItems228") == 1)
        {
            commonInventoryPopup(228);
        }
    }
    /// <summary>
    /// Item 229: unset key reads 0, no call.
    /// </summary>
    public void inventoryBtnclick229()
    {
        if (PlayerPrefs.GetInt("inGameItems229") == 1)
        {
            commonInventoryPopup(229);
        }
    }
    /// <summary>
    /// Item 230: stored 2 or -1 also skips.
    /// </summary>
    public void inventoryBtnclick230()
    {
        if (PlayerPrefs.GetInt("inGameItems230") == 1)
        {
            commonInventoryPopup(230);
        }
    }
    /// <summary>
    /// Item 231: suffix and argument must match.
    /// </summary>
    public void inventoryBtnclick231()
    {
        if (PlayerPrefs.GetInt("inGameItems231") == 1)
        {
            commonInventoryPopup(231);
        }
    }
    /// <summary>
    /// Item 232: flag reread every click.
    /// </summary>
    public void inventoryBtnclick232()
    {
        if (PlayerPrefs.GetInt("inGameItems232") == 1)
        {
            commonInventoryPopup(232);
        }
    }
}
