/*
 * Pans this transform with a one-finger drag once PlayerPrefs pugsentfirsttime is 1 and none of
 * the menus, popups, treats or bath screens listed in GameManager is open. While panning it clamps
 * the position, keeps one pet vertically tied to the pan and fades three menu widgets out; once
 * panning stops it fades them back in. onlyOnce links the two halves: any panning frame sets it
 * and it makes the non-panning frames restore the widgets.
 */
using UnityEngine;

public class PanScreen : MonoBehaviour
{
    private float speed;
    private bool onlyOnce;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

        // Until this key is 1, Update does nothing, so panning and fades are both off.
        if (PlayerPrefs.GetInt("pugsentfirsttime") == 1)
        {


            // Every listed object must be inactive and the first touch in the Moved phase; any
            // other frame, including no touch, takes the fade-in branch.
            if (!GameManager.instance.menu.activeSelf && !GameManager.instance.emporium.activeSelf && !GameManager.instance.pugtalog.activeSelf && !GameManager.instance.settings.activeSelf && !GameManager.instance.inventory.activeSelf && !GameManager.instance.dailyRewards.activeSelf && !GameManager.instance.storeMenu.activeSelf && !GameManager.instance.yesNoPopupCaps.activeSelf && !GameManager.instance.yesNoPopupEyes.activeSelf && !GameManager.instance.yesNoPopupMouth.activeSelf && !GameManager.instance.yesNoPopupNeck.activeSelf && !GameManager.instance.yesNoPopupTail.activeSelf && !GameManager.instance.petHand.activeSelf && !GameManager.instance.treats[0].activeSelf && !GameManager.instance.treats[1].activeSelf && !GameManager.instance.treats[2].activeSelf && !GameManager.instance.treats[3].activeSelf && !GameManager.instance.treats[4].activeSelf && !GameManager.instance.commonPopup.activeSelf && !GameManager.instance.pugtapMenu.activeSelf && !GameManager.instance.pugtapTreat.activeSelf && !GameManager.instance.Bath.activeSelf && !GameManager.instance.helper1Bath.activeSelf && !GameManager.instance.helper2Bath.activeSelf && !GameManager.instance.review.activeSelf && !GameManager.instance.newPugmenu.activeSelf && !GameManager.instance.TreatYesNopopup.activeSelf && !GameManager.instance.heartChatWindow.activeSelf && !GameManager.instance.menuChatWindow.activeSelf && !GameManager.instance.oursChatWindow.activeSelf && !GameManager.instance.pugChatWindow9.activeSelf && !GameManager.instance.pugChatWindow10.activeSelf && !GameManager.instance.newRoomPopUp.activeSelf && !GameManager.instance.pugChatWindow11.activeSelf && !GameManager.instance.Room1HelperPopup.activeSelf && !GameManager.instance.Room2HelperPopup.activeSelf && !GameManager.instance.pugtalogroom2.activeSelf && !GameManager.instance.inventoryroom2.activeSelf && !GameManager.instance.finishPopUp.activeSelf && !GameManager.instance.finishPopUpRoom2.activeSelf && !GameManager.instance.yesnoRoomPurchase.activeSelf
                && Input.touchCount > 0
                && Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                var touchDeltaPosition = Input.GetTouch(0).deltaPosition;

                // Moves against the finger at twice the pixel delta per second: a 10-pixel
                // rightward move in a 0.02 s frame shifts x by -0.4.
                transform.Translate(-touchDeltaPosition.x * 2 * Time.deltaTime, -touchDeltaPosition.y * 2 * Time.deltaTime, 0);

                // Constrain Background movements on x and y scale
                transform.localPosition = new Vector3(Mathf.Clamp(transform.localPosition.x, -6.7f, 6.7f), Mathf.Clamp(transform.localPosition.y, -4f, 4f), -10f);

                // Only the first matching pet moves: main pet, then helper 1, then helper 2. The
                // main pet also needs both helper mouth-item fields to test false. Its local y
                // mirrors the pan at -1.625, so a pan y of 4 puts it at -6.5.
                if (GameManager.instance.player.activeSelf == true && PlayerPrefs.GetInt("mainpugsendout") == 0 && !GameManager.instance.helper1pugMouthItem && !GameManager.instance.helper2pugMouthItem)
                {
                    GameManager.instance.player.transform.localPosition = new Vector3(0, (-1.625f) * transform.localPosition.y, 0);
                }
                else if (GameManager.instance.helper1child.activeSelf == true && PlayerPrefs.GetInt("helper1pugsendout") == 0)
                {
                    GameManager.instance.helper1child.transform.localPosition = new Vector3(0, (-1.625f) * transform.localPosition.y, 0);
                }
                else if (GameManager.instance.helper2child.activeSelf == true && PlayerPrefs.GetInt("helper2pugsendout") == 0)
                {
                    GameManager.instance.helper2child.transform.localPosition = new Vector3(0, (-1.625f) * transform.localPosition.y, 0);
                }
                

                // Each panning frame lowers the three alphas by 0.1, so a full fade takes about
                // ten frames at any frame rate; the >= 0 test lets a step run at exactly 0.
                if (GameManager.instance.mainMenu.GetComponent<UIWidget>().alpha >= 0)
                {
                    GameManager.instance.mainMenu.GetComponent<UIWidget>().alpha -= 0.1f;
                }

                if (GameManager.instance.helperpugs.GetComponent<UIWidget>().alpha >= 0)
                {
                    GameManager.instance.helperpugs.GetComponent<UIWidget>().alpha -= 0.1f;
                }

                if (GameManager.instance.helperpugsLocked.GetComponent<UIWidget>().alpha >= 0)
                {
                    GameManager.instance.helperpugsLocked.GetComponent<UIWidget>().alpha -= 0.1f;
                }
                // Records that a pan happened so the else branch fades the widgets back in.
                onlyOnce = true;
            }

            else
            {
                // While pufAnimOnceBool is set, no fade-in happens even after a pan.
                if (!GameManager.instance.pufAnimOnceBool)
                {
                    // Each widget gains 0.1 per frame while its alpha is at most 1; onlyOnce
                    // clears as soon as any of the three reads above 1, stopping the fade for all.
                    if (onlyOnce)
                    {
                        if (GameManager.instance.mainMenu.GetComponent<UIWidget>().alpha <= 1f)
                        {
                            GameManager.instance.mainMenu.GetComponent<UIWidget>().alpha += 0.1f;
                        }
                        else
                        {
                            onlyOnce = false;
                        }

                        if (GameManager.instance.helperpugs.GetComponent<UIWidget>().alpha <= 1f)
                        {
                            GameManager.instance.helperpugs.GetComponent<UIWidget>().alpha += 0.1f;
                        }
                        else
                        {
                            onlyOnce = false;
                        }

                        if (GameManager.instance.helperpugsLocked.GetComponent<UIWidget>().alpha <= 1f)
                        {
                            GameManager.instance.helperpugsLocked.GetComponent<UIWidget>().alpha += 0.1f;
                        }
                        else
                        {
                            onlyOnce = false;
                        }
                    }
                }
            }
        }
      
       
    }
}
