/*
 * Clears saved choices for six customization categories by writing zero to two PlayerPrefs keys
 * per category, one "YesNo" and one "btn", each suffixed with the given index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// The index is concatenated onto the key, so value 3 writes "CapsYesNo3" and "Capsbtn3".
    /// </summary>
    void commonCapsNoclick( int value ) {
        PlayerPrefs.SetInt( "CapsYesNo" + value, 0 );
        PlayerPrefs.SetInt( "Capsbtn" + value, 0 );
    }
    void commonNeckNoclick( int value ) {
        PlayerPrefs.SetInt( "NeckYesNo" + value, 0 );
        PlayerPrefs.SetInt( "Neckbtn" + value, 0 );
    }
    void commonMouthNoclick( int value ) {
        PlayerPrefs.SetInt( "MouthYesNo" + value, 0 );
        PlayerPrefs.SetInt( "Mouthbtn" + value, 0 );
    }
    void commonEyesNoclick( int value ) {
        PlayerPrefs.SetInt( "EyesYesNo" + value, 0 );
        PlayerPrefs.SetInt( "Eyesbtn" + value, 0 );
    }
    void commonTailNoclick( int value ) {
        PlayerPrefs.SetInt( "TailYesNo" + value, 0 );
        PlayerPrefs.SetInt( "Tailbtn" + value, 0 );
    }
    /// <summary>
    /// Nothing here calls PlayerPrefs.Save, so these writes persist only on a later save or a
    /// normal quit.
    /// </summary>
    void commonClothNoclick( int value ) {
        PlayerPrefs.SetInt( "ClothYesNo" + value, 0 );
        PlayerPrefs.SetInt( "Clothbtn" + value, 0 );
    }
}
