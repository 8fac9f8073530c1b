/*
 * Handles the accessory shop's checkout check and the slot-by-slot equip toggles for caps, neck
 * pieces, mouth pieces and eye pieces. TotalvalueClick adds up pending coin and paw totals stored
 * in PlayerPrefs under six category keys. It then opens a confirmation popup, or switches to the
 * store menu when either balance falls short. Each commonEmporium method takes a slot index and,
 * for every pug flagged as clicked in an active room, clears the other worn slots of that category
 * and then flips the chosen one. The emporium labels, the slot tint, the pug's accessory objects
 * and the PlayerPrefs flag are kept in step. Room one and room two keep separate keys and pug
 * accessory arrays but share the emporium UI arrays.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Checks whether the current basket can be paid for. Totals are read fresh from PlayerPrefs on
    /// every call; a missing key reads as 0, so a category that was never priced adds nothing. When
    /// both sums are 0 or below, the method does nothing at all.
    /// </summary>
    public void TotalvalueClick()
    {
        // Coin total over the six categories; for example, cap 20 plus cloth 30 with the other
        // four keys unset gives 50.
        int num = PlayerPrefs.GetInt("capTotalCoin") + PlayerPrefs.GetInt("neckTotalCoin") + PlayerPrefs.GetInt("mouthTotalCoin") + PlayerPrefs.GetInt("eyesTotalCoin") + PlayerPrefs.GetInt("tailTotalCoin") + PlayerPrefs.GetInt("clothTotalCoin");
        // Paw total, built the same way from the matching Paw keys of the same six categories.
        int num2 = PlayerPrefs.GetInt("capTotalPaw") + PlayerPrefs.GetInt("neckTotalPaw") + PlayerPrefs.GetInt("mouthTotalPaw") + PlayerPrefs.GetInt("eyesTotalPaw") + PlayerPrefs.GetInt("tailTotalPaw") + PlayerPrefs.GetInt("clothTotalPaw");
        // A pending amount in either currency is enough to continue, so a basket priced only in
        // paws still reaches the balance check.
        if (num > 0 || num2 > 0)
        {
            // Both balances must cover their totals at the same time. With 50 coins needed and 60
            // held, but 5 paws needed and only 3 held, the store branch runs instead. No balance
            // is deducted anywhere in this method.
            if (PlayerPrefs.GetInt("gameCoins") >= num && PlayerPrefs.GetInt("gamePaws") >= num2)
            {
                // Both balances suffice, so the shared yes/no popup is switched on and given the
                // same pair of scale vectors the store branch uses.
                yesNoPopupCommon.SetActive(true);
                StoreTweenScale(yesNoPopupCommon, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
            }
            else
            {
                // Short in at least one currency: the store menu is shown in place of the
                // emporium.
                storeMenu.SetActive(true);
                emporium.SetActive(false);
                // Besides being hidden, the emporium loses its TweenScale component here. The
                // store menu is then scaled with the same two vectors as the popup.
                Destroy(emporium.GetComponent<TweenScale>());
                StoreTweenScale(storeMenu, new Vector3(1.5f, 1.5f, 1.5f), new Vector3(1.4f, 1.4f, 1.4f));
            }
        }
    }

    /// <summary>
    /// Toggles cap slot btn and leaves each affected pug wearing at most one cap. btn indexes the
    /// three emporiumcaps UI arrays, pugCap and pugEmporiumCap, plus pugCapRoom2 in room two. It
    /// must be a valid index in each of them, or the toggle step throws IndexOutOfRangeException.
    /// </summary>
    private void commonEmporiumCap(int btn)
    {
        // The two rooms are tested separately rather than as if/else. When both room objects are
        // active, both blocks run, and the shared emporium UI ends up showing room two's result.
        if (room1.activeSelf)
        {
            // Walks every room one pug index; only those whose pugClicked flag is exactly 1 are
            // changed, and several can be flagged. Each flagged pug gets its own toggle, but the
            // labels and tint are shared, so they end up reflecting the last flagged pug.
            for (int i = 0; i < pugtalogPugsSprite.Length; i++)
            {
                if (PlayerPrefs.GetInt("pugClicked" + i) != 1)
                {
                    continue;
                }
                // Clears worn caps below btn. Together with the loop above btn, this skips btn
                // itself, so its stored flag survives for the toggle test below. For example, btn
                // 2 with five slots clears 0, 1, 3 and 4.
                for (int j = 0; j < btn; j++)
                {
                    // Keys join the pug index and slot, so pug 3, slot 2 reads "pug3caps2". Only a
                    // stored 1 counts as worn; other values are left untouched by the clear.
                    if (PlayerPrefs.GetInt("pug" + i + "caps" + j) == 1)
                    {
                        // Unworn look: the wear label returns, the remove label hides, the tint
                        // goes back to the unworn colour, both the pug's cap and the emporium
                        // preview cap are hidden, and the flag is stored as 0.
                        emporiumcapsRemoveLabel[j].gameObject.SetActive(value: false);
                        emporiumcapsWearLabel[j].gameObject.SetActive(value: true);
                        emporiumcapsblankSprite[j].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                        pugCap[j].gameObject.SetActive(value: false);
                        pugEmporiumCap[j].gameObject.SetActive(value: false);
                        PlayerPrefs.SetInt("pug" + i + "caps" + j, 0);
                    }
                }
                // The upper half of the clear runs to the length of emporiumcapsblankSprite, so
                // that array decides how many cap slots exist. The label and cap arrays must be at
                // least as long.
                for (int k = btn + 1; k < emporiumcapsblankSprite.Length; k++)
                {
                    if (PlayerPrefs.GetInt("pug" + i + "caps" + k) == 1)
                    {
                        emporiumcapsRemoveLabel[k].gameObject.SetActive(value: false);
                        emporiumcapsWearLabel[k].gameObject.SetActive(value: true);
                        emporiumcapsblankSprite[k].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                        pugCap[k].gameObject.SetActive(value: false);
                        pugEmporiumCap[k].gameObject.SetActive(value: false);
                        PlayerPrefs.SetInt("pug" + i + "caps" + k, 0);
                    }
                }
                // A stored 0, or no key at all, puts the cap on; any other value takes it off.
                // Since the other slots were just cleared, the pug ends up wearing exactly this
                // cap or none.
                if (PlayerPrefs.GetInt("pug" + i + "caps" + btn) == 0)
                {
                    emporiumcapsRemoveLabel[btn].gameObject.SetActive(value: true);
                    emporiumcapsWearLabel[btn].gameObject.SetActive(value: false);
                    // Worn look: the tint switches to the colour used only for worn slots, the
                    // remove label replaces the wear label, and both cap objects appear.
                    emporiumcapsblankSprite[btn].color = new Color(0.003921569f, 226f / 255f, 166f / 255f);
                    pugCap[btn].gameObject.SetActive(value: true);
                    pugEmporiumCap[btn].gameObject.SetActive(value: true);
                    PlayerPrefs.SetInt("pug" + i + "caps" + btn, 1);
                }
                else
                {
                    // Clicking a cap that is already worn takes it off, restoring the same state
                    // the clear loops produce.
                    emporiumcapsRemoveLabel[btn].gameObject.SetActive(value: false);
                    emporiumcapsWearLabel[btn].gameObject.SetActive(value: true);
                    emporiumcapsblankSprite[btn].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                    pugCap[btn].gameObject.SetActive(value: false);
                    pugEmporiumCap[btn].gameObject.SetActive(value: false);
                    PlayerPrefs.SetInt("pug" + i + "caps" + btn, 0);
                }
            }
        }
        // The early return fires only when room two is inactive, so this block also runs after the
        // room one block.
        if (!room2.activeSelf)
        {
            return;
        }
        // Room two pugs are counted by pugtalogPugsSpriteRoom2 and flagged by pugClicked2ndRoom
        // keys, independent of the room one flags.
        for (int l = 0; l < pugtalogPugsSpriteRoom2.Length; l++)
        {
            if (PlayerPrefs.GetInt("pugClicked2ndRoom" + l) != 1)
            {
                continue;
            }
            for (int m = 0; m < btn; m++)
            {
                // Room two flags put "2ndRoom" after the category, so pug 3, slot 2 reads
                // "pug3caps2ndRoom2" and never collides with room one's "pug3caps2".
                if (PlayerPrefs.GetInt("pug" + l + "caps2ndRoom" + m) == 1)
                {
                    emporiumcapsRemoveLabel[m].gameObject.SetActive(value: false);
                    emporiumcapsWearLabel[m].gameObject.SetActive(value: true);
                    emporiumcapsblankSprite[m].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                    // Room two hides the pug's cap through pugCapRoom2, while the emporium preview
                    // and labels are the same objects room one uses.
                    pugCapRoom2[m].gameObject.SetActive(value: false);
                    pugEmporiumCap[m].gameObject.SetActive(value: false);
                    PlayerPrefs.SetInt("pug" + l + "caps2ndRoom" + m, 0);
                }
            }
            // Same upper bound as in room one: slots above btn up to the length of
            // emporiumcapsblankSprite.
            for (int n = btn + 1; n < emporiumcapsblankSprite.Length; n++)
            {
                if (PlayerPrefs.GetInt("pug" + l + "caps2ndRoom" + n) == 1)
                {
                    emporiumcapsRemoveLabel[n].gameObject.SetActive(value: false);
                    emporiumcapsWearLabel[n].gameObject.SetActive(value: true);
                    emporiumcapsblankSprite[n].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                    pugCapRoom2[n].gameObject.SetActive(value: false);
                    pugEmporiumCap[n].gameObject.SetActive(value: false);
                    PlayerPrefs.SetInt("pug" + l + "caps2ndRoom" + n, 0);
                }
            }
            // Same flip rule as room one, applied to the room two flag and pugCapRoom2.
            if (PlayerPrefs.GetInt("pug" + l + "caps2ndRoom" + btn) == 0)
            {
                emporiumcapsRemoveLabel[btn].gameObject.SetActive(value: true);
                emporiumcapsWearLabel[btn].gameObject.SetActive(value: false);
                emporiumcapsblankSprite[btn].color = new Color(0.003921569f, 226f / 255f, 166f / 255f);
                pugCapRoom2[btn].gameObject.SetActive(value: true);
                pugEmporiumCap[btn].gameObject.SetActive(value: true);
                PlayerPrefs.SetInt("pug" + l + "caps2ndRoom" + btn, 1);
            }
            else
            {
                // Worn to unworn for room two, matching the clear loops above.
                emporiumcapsRemoveLabel[btn].gameObject.SetActive(value: false);
                emporiumcapsWearLabel[btn].gameObject.SetActive(value: true);
                emporiumcapsblankSprite[btn].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                pugCapRoom2[btn].gameObject.SetActive(value: false);
                pugEmporiumCap[btn].gameObject.SetActive(value: false);
                PlayerPrefs.SetInt("pug" + l + "caps2ndRoom" + btn, 0);
            }
        }
    }

    /// <summary>
    /// Same single-choice toggle as the cap method, applied to neck slots. It uses the
    /// emporiumNeckLace UI arrays, pugNeck or pugNeckRoom2 plus pugEmporiumNeck for the objects,
    /// and "neck" or "neck2ndRoom" keys. btn must be a valid index in each of these arrays.
    /// </summary>
    private void commonEmporiumNeck(int btn)
    {
        // Room one first; room two is checked afterwards no matter what happened here.
        if (room1.activeSelf)
        {
            for (int i = 0; i < pugtalogPugsSprite.Length; i++)
            {
                // Pugs without a pugClicked flag of 1 keep their neck flags and objects unchanged.
                if (PlayerPrefs.GetInt("pugClicked" + i) != 1)
                {
                    continue;
                }
                // Clears worn neck slots below btn, then the loop at 158 clears those above it.
                // Together they leave only the chosen slot's flag for the toggle to read.
                for (int j = 0; j < btn; j++)
                {
                    // For example, pug 0, slot 1 is stored under "pug0neck1".
                    if (PlayerPrefs.GetInt("pug" + i + "neck" + j) == 1)
                    {
                        emporiumNeckLaceRemoveLabel[j].gameObject.SetActive(value: false);
                        emporiumNeckLaceWearLabel[j].gameObject.SetActive(value: true);
                        emporiumNeckLaceblankSprite[j].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                        pugNeck[j].gameObject.SetActive(value: false);
                        pugEmporiumNeck[j].gameObject.SetActive(value: false);
                        PlayerPrefs.SetInt("pug" + i + "neck" + j, 0);
                    }
                }
                // The slot count comes from emporiumNeckLaceblankSprite.Length, so pugNeck and
                // pugEmporiumNeck need at least that many entries.
                for (int k = btn + 1; k < emporiumNeckLaceblankSprite.Length; k++)
                {
                    if (PlayerPrefs.GetInt("pug" + i + "neck" + k) == 1)
                    {
                        emporiumNeckLaceRemoveLabel[k].gameObject.SetActive(value: false);
                        emporiumNeckLaceWearLabel[k].gameObject.SetActive(value: true);
                        emporiumNeckLaceblankSprite[k].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                        pugNeck[k].gameObject.SetActive(value: false);
                        pugEmporiumNeck[k].gameObject.SetActive(value: false);
                        PlayerPrefs.SetInt("pug" + i + "neck" + k, 0);
                    }
                }
                // A neck slot holding 0 is put on, and any other value is taken off. After this,
                // the pug wears one neck item or none.
                if (PlayerPrefs.GetInt("pug" + i + "neck" + btn) == 0)
                {
                    emporiumNeckLaceRemoveLabel[btn].gameObject.SetActive(value: true);
                    emporiumNeckLaceWearLabel[btn].gameObject.SetActive(value: false);
                    // Worn slots get the second tint; every unworn path in this method uses the
                    // first.
                    emporiumNeckLaceblankSprite[btn].color = new Color(0.003921569f, 226f / 255f, 166f / 255f);
                    pugNeck[btn].gameObject.SetActive(value: true);
                    pugEmporiumNeck[btn].gameObject.SetActive(value: true);
                    PlayerPrefs.SetInt("pug" + i + "neck" + btn, 1);
                }
                else
                {
                    // Takes off an already worn neck slot, giving the same UI and flag as the
                    // clear loops.
                    emporiumNeckLaceRemoveLabel[btn].gameObject.SetActive(value: false);
                    emporiumNeckLaceWearLabel[btn].gameObject.SetActive(value: true);
                    emporiumNeckLaceblankSprite[btn].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                    pugNeck[btn].gameObject.SetActive(value: false);
                    pugEmporiumNeck[btn].gameObject.SetActive(value: false);
                    PlayerPrefs.SetInt("pug" + i + "neck" + btn, 0);
                }
            }
        }
        // Room two neck handling; reached whenever room two is active.
        if (!room2.activeSelf)
        {
            return;
        }
        // The room two count and flags come from pugtalogPugsSpriteRoom2 and the pugClicked2ndRoom
        // keys.
        for (int l = 0; l < pugtalogPugsSpriteRoom2.Length; l++)
        {
            if (PlayerPrefs.GetInt("pugClicked2ndRoom" + l) != 1)
            {
                continue;
            }
            for (int m = 0; m < btn; m++)
            {
                // Room two neck flags read, for example, "pug0neck2ndRoom1" for pug 0, slot 1.
                if (PlayerPrefs.GetInt("pug" + l + "neck2ndRoom" + m) == 1)
                {
                    emporiumNeckLaceRemoveLabel[m].gameObject.SetActive(value: false);
                    emporiumNeckLaceWearLabel[m].gameObject.SetActive(value: true);
                    emporiumNeckLaceblankSprite[m].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                    // Only the room two pug object differs here; labels, tint and pugEmporiumNeck
                    // are shared with room one.
                    pugNeckRoom2[m].gameObject.SetActive(value: false);
                    pugEmporiumNeck[m].gameObject.SetActive(value: false);
                    PlayerPrefs.SetInt("pug" + l + "neck2ndRoom" + m, 0);
                }
            }
            // Upper clear for room two, bounded by the same UI array length as room one.
            for (int n = btn + 1; n < emporiumNeckLaceblankSprite.Length; n++)
            {
                if (PlayerPrefs.GetInt("pug" + l + "neck2ndRoom" + n) == 1)
                {
                    emporiumNeckLaceRemoveLabel[n].gameObject.SetActive(value: false);
                    emporiumNeckLaceWearLabel[n].gameObject.SetActive(value: true);
                    emporiumNeckLaceblankSprite[n].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                    pugNeckRoom2[n].gameObject.SetActive(value: false);
                    pugEmporiumNeck[n].gameObject.SetActive(value: false);
                    PlayerPrefs.SetInt("pug" + l + "neck2ndRoom" + n, 0);
                }
            }
            // Flip of the chosen room two neck slot, using the same 0-means-put-on rule.
            if (PlayerPrefs.GetInt("pug" + l + "neck2ndRoom" + btn) == 0)
            {
                emporiumNeckLaceRemoveLabel[btn].gameObject.SetActive(value: true);
                emporiumNeckLaceWearLabel[btn].gameObject.SetActive(value: false);
                emporiumNeckLaceblankSprite[btn].color = new Color(0.003921569f, 226f / 255f, 166f / 255f);
                pugNeckRoom2[btn].gameObject.SetActive(value: true);
                pugEmporiumNeck[btn].gameObject.SetActive(value: true);
                PlayerPrefs.SetInt("pug" + l + "neck2ndRoom" + btn, 1);
            }
            else
            {
                // Room two take-off path for a neck slot that was already worn.
                emporiumNeckLaceRemoveLabel[btn].gameObject.SetActive(value: false);
                emporiumNeckLaceWearLabel[btn].gameObject.SetActive(value: true);
                emporiumNeckLaceblankSprite[btn].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                pugNeckRoom2[btn].gameObject.SetActive(value: false);
                pugEmporiumNeck[btn].gameObject.SetActive(value: false);
                PlayerPrefs.SetInt("pug" + l + "neck2ndRoom" + btn, 0);
            }
        }
    }

    /// <summary>
    /// Mouth slot toggle with the same structure. It uses the emporiumMustach UI arrays, pugMouth
    /// or pugMouthRoom2 plus pugEmporiumMouth, and "mouth" or "mouth2ndRoom" keys. Each pug ends
    /// with at most one mouth item worn.
    /// </summary>
    private void commonEmporiumMouth(int btn)
    {
        if (room1.activeSelf)
        {
            for (int i = 0; i < pugtalogPugsSprite.Length; i++)
            {
                // Only pugs flagged 1 are touched. If several are flagged, the shared
                // emporiumMustach labels end up showing the last one's state.
                if (PlayerPrefs.GetInt("pugClicked" + i) != 1)
                {
                    continue;
                }
                // Clears worn mouth slots below btn; btn 0 skips this loop, and the upper loop
                // clears everything else.
                for (int j = 0; j < btn; j++)
                {
                    // For example, pug 2, slot 0 is stored under "pug2mouth0".
                    if (PlayerPrefs.GetInt("pug" + i + "mouth" + j) == 1)
                    {
                        emporiumMustachRemoveLabel[j].gameObject.SetActive(value: false);
                        emporiumMustachWearLabel[j].gameObject.SetActive(value: true);
                        emporiumMustachblankSprite[j].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                        pugMouth[j].gameObject.SetActive(value: false);
                        pugEmporiumMouth[j].gameObject.SetActive(value: false);
                        PlayerPrefs.SetInt("pug" + i + "mouth" + j, 0);
                    }
                }
                // emporiumMustachblankSprite.Length sets the mouth slot count used by this loop.
                for (int k = btn + 1; k < emporiumMustachblankSprite.Length; k++)
                {
                    if (PlayerPrefs.GetInt("pug" + i + "mouth" + k) == 1)
                    {
                        emporiumMustachRemoveLabel[k].gameObject.SetActive(value: false);
                        emporiumMustachWearLabel[k].gameObject.SetActive(value: true);
                        emporiumMustachblankSprite[k].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                        pugMouth[k].gameObject.SetActive(value: false);
                        pugEmporiumMouth[k].gameObject.SetActive(value: false);
                        PlayerPrefs.SetInt("pug" + i + "mouth" + k, 0);
                    }
                }
                // An unset key reads as 0, so a slot never toggled before is put on with the first
                // click.
                if (PlayerPrefs.GetInt("pug" + i + "mouth" + btn) == 0)
                {
                    emporiumMustachRemoveLabel[btn].gameObject.SetActive(value: true);
                    emporiumMustachWearLabel[btn].gameObject.SetActive(value: false);
                    emporiumMustachblankSprite[btn].color = new Color(0.003921569f, 226f / 255f, 166f / 255f);
                    pugMouth[btn].gameObject.SetActive(value: true);
                    pugEmporiumMouth[btn].gameObject.SetActive(value: true);
                    PlayerPrefs.SetInt("pug" + i + "mouth" + btn, 1);
                }
                else
                {
                    // A second click on the same worn mouth slot removes it.
                    emporiumMustachRemoveLabel[btn].gameObject.SetActive(value: false);
                    emporiumMustachWearLabel[btn].gameObject.SetActive(value: true);
                    emporiumMustachblankSprite[btn].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                    pugMouth[btn].gameObject.SetActive(value: false);
                    pugEmporiumMouth[btn].gameObject.SetActive(value: false);
                    PlayerPrefs.SetInt("pug" + i + "mouth" + btn, 0);
                }
            }
        }
        // The room two pass runs independently of the room one pass above.
        if (!room2.activeSelf)
        {
            return;
        }
        // Iterates room two pugs using the 2ndRoom flag keys.
        for (int l = 0; l < pugtalogPugsSpriteRoom2.Length; l++)
        {
            if (PlayerPrefs.GetInt("pugClicked2ndRoom" + l) != 1)
            {
                continue;
            }
            for (int m = 0; m < btn; m++)
            {
                // For example, "pug2mouth2ndRoom0" holds pug 2, slot 0 in room two.
                if (PlayerPrefs.GetInt("pug" + l + "mouth2ndRoom" + m) == 1)
                {
                    emporiumMustachRemoveLabel[m].gameObject.SetActive(value: false);
                    emporiumMustachWearLabel[m].gameObject.SetActive(value: true);
                    emporiumMustachblankSprite[m].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                    // The room two pug's mouth object comes from pugMouthRoom2; the preview
                    // pugEmporiumMouth is shared.
                    pugMouthRoom2[m].gameObject.SetActive(value: false);
                    pugEmporiumMouth[m].gameObject.SetActive(value: false);
                    PlayerPrefs.SetInt("pug" + l + "mouth2ndRoom" + m, 0);
                }
            }
            // Upper clear for room two mouth slots, bounded by emporiumMustachblankSprite.Length.
            for (int n = btn + 1; n < emporiumMustachblankSprite.Length; n++)
            {
                if (PlayerPrefs.GetInt("pug" + l + "mouth2ndRoom" + n) == 1)
                {
                    emporiumMustachRemoveLabel[n].gameObject.SetActive(value: false);
                    emporiumMustachWearLabel[n].gameObject.SetActive(value: true);
                    emporiumMustachblankSprite[n].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                    pugMouthRoom2[n].gameObject.SetActive(value: false);
                    pugEmporiumMouth[n].gameObject.SetActive(value: false);
                    PlayerPrefs.SetInt("pug" + l + "mouth2ndRoom" + n, 0);
                }
            }
            // Flips the chosen room two mouth slot using the same rule as room one.
            if (PlayerPrefs.GetInt("pug" + l + "mouth2ndRoom" + btn) == 0)
            {
                emporiumMustachRemoveLabel[btn].gameObject.SetActive(value: true);
                emporiumMustachWearLabel[btn].gameObject.SetActive(value: false);
                emporiumMustachblankSprite[btn].color = new Color(0.003921569f, 226f / 255f, 166f / 255f);
                pugMouthRoom2[btn].gameObject.SetActive(value: true);
                pugEmporiumMouth[btn].gameObject.SetActive(value: true);
                PlayerPrefs.SetInt("pug" + l + "mouth2ndRoom" + btn, 1);
            }
            else
            {
                // Room two take-off path for a mouth slot that was already worn.
                emporiumMustachRemoveLabel[btn].gameObject.SetActive(value: false);
                emporiumMustachWearLabel[btn].gameObject.SetActive(value: true);
                emporiumMustachblankSprite[btn].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                pugMouthRoom2[btn].gameObject.SetActive(value: false);
                pugEmporiumMouth[btn].gameObject.SetActive(value: false);
                PlayerPrefs.SetInt("pug" + l + "mouth2ndRoom" + btn, 0);
            }
        }
    }

    /// <summary>
    /// Eye slot toggle with the same single-choice rule. It uses the emporiumGlasses UI arrays,
    /// pugEyes or pugEyesRoom2 plus pugEmporiumEyes, and "eyes" or "eyes2ndRoom" keys. btn must be
    /// in range for each array.
    /// </summary>
    private void commonEmporiumEyes(int btn)
    {
        if (room1.activeSelf)
        {
            for (int i = 0; i < pugtalogPugsSprite.Length; i++)
            {
                // Unflagged pugs keep their eye flags as they are.
                if (PlayerPrefs.GetInt("pugClicked" + i) != 1)
                {
                    continue;
                }
                // Clears eye slots below btn; with the loop at 376, all slots except btn end up
                // with flag 0.
                for (int j = 0; j < btn; j++)
                {
                    // For example, pug 1, slot 3 is stored under "pug1eyes3".
                    if (PlayerPrefs.GetInt("pug" + i + "eyes" + j) == 1)
                    {
                        emporiumGlassesRemoveLabel[j].gameObject.SetActive(value: false);
                        emporiumGlassesWearLabel[j].gameObject.SetActive(value: true);
                        emporiumGlassesblankSprite[j].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                        pugEyes[j].gameObject.SetActive(value: false);
                        pugEmporiumEyes[j].gameObject.SetActive(value: false);
                        PlayerPrefs.SetInt("pug" + i + "eyes" + j, 0);
                    }
                }
                // emporiumGlassesblankSprite.Length bounds the eye slots, so pugEyes and
                // pugEmporiumEyes must be at least as long.
                for (int k = btn + 1; k < emporiumGlassesblankSprite.Length; k++)
                {
                    if (PlayerPrefs.GetInt("pug" + i + "eyes" + k) == 1)
                    {
                        emporiumGlassesRemoveLabel[k].gameObject.SetActive(value: false);
                        emporiumGlassesWearLabel[k].gameObject.SetActive(value: true);
                        emporiumGlassesblankSprite[k].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                        pugEyes[k].gameObject.SetActive(value: false);
                        pugEmporiumEyes[k].gameObject.SetActive(value: false);
                        PlayerPrefs.SetInt("pug" + i + "eyes" + k, 0);
                    }
                }
                // A stored 0 puts the chosen eye item on; any other value takes it off.
                if (PlayerPrefs.GetInt("pug" + i + "eyes" + btn) == 0)
                {
                    emporiumGlassesRemoveLabel[btn].gameObject.SetActive(value: true);
                    emporiumGlassesWearLabel[btn].gameObject.SetActive(value: false);
                    // The worn tint here matches the one used in the other three categories.
                    emporiumGlassesblankSprite[btn].color = new Color(0.003921569f, 226f / 255f, 166f / 255f);
                    pugEyes[btn].gameObject.SetActive(value: true);
                    pugEmporiumEyes[btn].gameObject.SetActive(value: true);
                    PlayerPrefs.SetInt("pug" + i + "eyes" + btn, 1);
                }
                else
                {
                    // Clicking a worn eye slot again removes it.
                    emporiumGlassesRemoveLabel[btn].gameObject.SetActive(value: false);
                    emporiumGlassesWearLabel[btn].gameObject.SetActive(value: true);
                    emporiumGlassesblankSprite[btn].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                    pugEyes[btn].gameObject.SetActive(value: false);
                    pugEmporiumEyes[btn].gameObject.SetActive(value: false);
                    PlayerPrefs.SetInt("pug" + i + "eyes" + btn, 0);
                }
            }
        }
        // Room two eye handling; skipped only when room two is inactive.
        if (!room2.activeSelf)
        {
            return;
        }
        // Uses the room two pug count and the pugClicked2ndRoom flags.
        for (int l = 0; l < pugtalogPugsSpriteRoom2.Length; l++)
        {
            if (PlayerPrefs.GetInt("pugClicked2ndRoom" + l) != 1)
            {
                continue;
            }
            for (int m = 0; m < btn; m++)
            {
                // Room two eye flags read, for example, "pug1eyes2ndRoom3" for pug 1, slot 3.
                if (PlayerPrefs.GetInt("pug" + l + "eyes2ndRoom" + m) == 1)
                {
                    emporiumGlassesRemoveLabel[m].gameObject.SetActive(value: false);
                    emporiumGlassesWearLabel[m].gameObject.SetActive(value: true);
                    emporiumGlassesblankSprite[m].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                    // Hides the room two pug's eye object via pugEyesRoom2; the preview and labels
                    // are the shared ones.
                    pugEyesRoom2[m].gameObject.SetActive(value: false);
                    pugEmporiumEyes[m].gameObject.SetActive(value: false);
                    PlayerPrefs.SetInt("pug" + l + "eyes2ndRoom" + m, 0);
                }
            }
            // Upper clear for room two eye slots, up to the same UI array length.
            for (int n = btn + 1; n < emporiumGlassesblankSprite.Length; n++)
            {
                if (PlayerPrefs.GetInt("pug" + l + "eyes2ndRoom" + n) == 1)
                {
                    emporiumGlassesRemoveLabel[n].gameObject.SetActive(value: false);
                    emporiumGlassesWearLabel[n].gameObject.SetActive(value: true);
                    emporiumGlassesblankSprite[n].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                    pugEyesRoom2[n].gameObject.SetActive(value: false);
                    pugEmporiumEyes[n].gameObject.SetActive(value: false);
                    PlayerPrefs.SetInt("pug" + l + "eyes2ndRoom" + n, 0);
                }
            }
            // Final flip for the chosen room two eye slot: 0 or unset puts it on, anything else
            // takes it off.
            if (PlayerPrefs.GetInt("pug" + l + "eyes2ndRoom" + btn) == 0)
            {
                emporiumGlassesRemoveLabel[btn].gameObject.SetActive(value: true);
                emporiumGlassesWearLabel[btn].gameObject.SetActive(value: false);
                emporiumGlassesblankSprite[btn].color = new Color(0.003921569f, 226f / 255f, 166f / 255f);
                pugEyesRoom2[btn].gameObject.SetActive(value: true);
                pugEmporiumEyes[btn].gameObject.SetActive(value: true);
                PlayerPrefs.SetInt("pug" + l + "eyes2ndRoom" + btn, 1);
            }
            else
            {
                // Room two take-off path, the last state written for that pug before the next
                // flagged pug is handled.
                emporiumGlassesRemoveLabel[btn].gameObject.SetActive(value: false);
                emporiumGlassesWearLabel[btn].gameObject.SetActive(value: true);
                emporiumGlassesblankSprite[btn].color = new Color(0.8784314f, 118f / 255f, 123f / 255f);
                pugEyesRoom2[btn].gameObject.SetActive(value: false);
                pugEmporiumEyes[btn].gameObject.SetActive(value: false);
                PlayerPrefs.SetInt("pug" + l + "eyes2ndRoom" + btn, 0);
            }
        }
    }
}
