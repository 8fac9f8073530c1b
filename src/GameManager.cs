/*
 * Holds the shared state of the GameManager MonoBehaviour as fields only, for use by other parts
 * of this partial class. Most members are public scene references, set in the Unity Inspector: UI
 * panels, popups, labels, sprites, audio and camera objects. The private ints, bools, floats and
 * strings are not serialized, so they start at their defaults each time the component is created.
 * The static instance field is the one piece of state shared by every GameManager rather than held
 * per component.
 */
using UnityEngine;




/// <summary>
/// Unity ADS
/// </summary>
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour

{
	/// <summary>
	/// Static, so Unity never serializes it and it cannot be set in the Inspector; it stays null
	/// until code assigns it, and that value is shared by all GameManager components.
	/// </summary>
	public static GameManager instance = null; // Instance of GameManager

	/// <summary>
	/// Public GameObject fields are serialized by name; if no object is dragged in, the field is
	/// null at runtime, and any dereference throws.
	/// </summary>
	public GameObject player;

	public GameObject playerRoom2;

	public GameObject pugDeactivate;
	public GameObject pugRoom2Deactivate;

	public GameObject helper1;

	public GameObject helper1child;

	public GameObject helper2;

	public GameObject helper2child;

	/// <summary>
	/// One statement declares many serialized references of the same type; adding a name here adds
	/// an Inspector slot, and renaming one drops the reference already saved in the scene under the
	/// old name.
	/// </summary>
	public GameObject mainMenu, menu, settings, pugtalog, inventory, emporium, share, shareMore, dailyRewards,
		pugtapMenu, pugtapTreat, emporiumcap, emporiumGlass, emporiumMustach, emporiumNecklace, emporiumTails,
		emporiumCloths, petHand,

		yesNoPopupCaps, yesNoPopupNeck, yesNoPopupMouth, yesNoPopupEyes, yesNoPopupTail, yesNoPopupCloth, yesNoPopupCommon,
		Waitingscreen, status,
		waitHelper1Screen, waitHelper2Screen,
		storeMenu, coinToPawPopup, PawToCoinPopup, commonPopup, inventoryPopUp, pugtalogPopUP, Bath, helper1Bath, helper2Bath, minigame, minigameOne, minigameTwo,
		minigameThree, minigameBtn, dailyreward115, dailyreward1630, gamecamera, selectPug, review, pufanimation, newPugmenu, TreatYesNopopup, heartChatWindow,
		blackScreen, NewPugClose, helperpugsNotifySprite;

	// in game chat

	public GameObject pugChatWindow, pugwaitFirst, pugChatWindowback, helperpugs, pugChatWindow1, pugChatWindow2, pugChatWindow3, pugChatWindow4,
		pugChatWindow5, pugChatWindow6, pugChatWindow7, pugChatWindow8, pugChatWindow9, pugChatWindow10, pugChatWindow11, menuChatWindow, oursChatWindow;

	public GameObject pugParticleEffect;

	public GameObject myobjectpos;

	public GameObject helperpugsLocked;

	public GameObject coineffect;

	public GameObject inlinewebView;

	//inGame Audio GameObjects

	public GameObject soundon, soundoff, musicon, musicoff, cam, aud, mainaud, takeEntireScreentBlackLabel;

	public GameObject mainPanel;

	public GameObject paweffect;

	/// <summary>
	/// These label references share one declaration, so they are all public and serialized like the
	/// GameObject fields above.
	/// </summary>
	public UILabel coinsLabel, pawsLabel, inventorycounttext, pugtalogcounttext, inventoryPopUpLabel, heartPercent, PugName,

					PugDescription, tapmenulabel;

	public GameObject NewPugCloseShareButton;

	public GameObject videoAdPopup;

	public GameObject QuitApplication;

	public UILabel commonLabel, WaitTimerNameLabel, helperpugscountlabel, newpugnameLabel, commonTotalCoinsLabel, commonTotalPawLabel;

	public UISprite heartSprite, pugBringCoin, helper1BringCoin, helper2BringCoin, pugBringPaw, cartAllInSuff, pugBringCoinRoom2;

	/// <summary>
	/// Private fields are not serialized by Unity, so this counter starts at 0 for each new
	/// component and is not kept in the scene.
	/// </summary>
	private int shareClickCount;

	private int gamescore;

	private int gamePaws;

	private int pugMenuOpenCount;

	public bool pugOrgPos;

	public bool pugOrgPosfirst;

	public bool pugOrgPosother;

	public bool pugOrgPoshelper1;

	public bool pugOrgPoshelper2;

	/// <summary>
	/// Private bools start false, so every flag in this group reads false until code in the class
	/// sets it.
	/// </summary>
	private bool pugOrgPoshelper1Waiting, pugOrgPoshelper1WaitingPlayerprefs, pugOrgPoshelper2Waiting, pugOrgPoshelper2WaitingPlayerprefs;

	/// <summary>
	/// Unlike the public pugOrgPos flags above, these are hidden from the Inspector and cannot be
	/// preset there.
	/// </summary>
	private bool pugBathBool, pugBathHelper1Bool, pugBathHelper2Bool;

	/// <summary>
	/// Public bools are serialized, so a value saved in the scene overrides the false default at
	/// load.
	/// </summary>
	public bool PugCoins, Pugpaws;

	private bool helper1pugcoins, helper2pugcoins;

	public bool pugtranslate;

	public bool pugtranslateHelper1, pugtranslateHelper2;

	private bool pugtranslateHelper1start, pugtranslateHelper1startOnce, pugtranslateHelper2start, pugtranslateHelper2startOnce;

	private bool pugtranslateNormal;

	private int inventorycount, pugtalogcount, dailyrewardcount;

	public bool helper1pugMouthItem, helper2pugMouthItem;

	private bool playerMouthitem;

	private bool ScreenCoordinates1, ScreenCoordinates2, ScreenCoordinates3, ScreenCoordinates4, PufAnim1, PufAnim2, PufAnim3, PufAnim4;

	public bool pufAnimOnceBool;

	private bool ExitBoolPug;

	/// <summary>
	/// The name value is legal for a field; it is only a contextual keyword inside property and
	/// indexer setters.
	/// </summary>
	private int value, ingameitemvalue;

	/// <summary>
	/// All of these ints start at 0 because they are private and unserialized.
	/// </summary>
	private int heartChatWindowCount, newPugGenerateValue, tempval, threedays, sevendays, twelvedays, pugAndroidNotify, totalinventorycount;

	private bool pugtranslatenewGenerate;

	private bool reapprarPug;

	private bool firstTimePlayPoundPugGenerate;

	private bool coinpurchase;

	private bool helperpugsNotifyplayonce, helperpugsNotifyplayoncevalue;

	private bool newPugshareClickBool;

	/// <summary>
	/// Eighteen int fields, all starting at zero, with one declaration splitting across two lines.
	/// </summary>
	private int capXpos, capYpos, CapXYpos, glassesXpos, glassesYpos, glassesXYpos, mouthXpos, mouthYpos, mouthXYpos, neckXpos, neckYpos, neckXYpos, tailXpos, tailYpos,

					tailXYpos, clothXpos, clothYpos, ClothXYpos;

	public UI2DSprite pugChangecolor;

	public UI2DSprite pugChangecolorMinigame;

	public UI2DSprite pugChangecolorEmporium;

	public UI2DSprite pugOutline;

	public UI2DSprite helper1PugOutline;

	public UI2DSprite helper2PugOutline;

	public UI2DSprite pugtalogPugChangeColor;

	public UI2DSprite pugbathHelper1color;

	public UI2DSprite pugbathHelper2color;

	public UI2DSprite newpugBG, newPugOutline, newpugbasket;

	/// <summary>
	/// Public arrays are serialized with the length set in the Inspector; an index at or beyond
	/// that length throws IndexOutOfRangeException.
	/// </summary>
	public UISprite[] emporiumcapsblankSprite;

	public UILabel[] emporiumcapsWearLabel;

	public UILabel[] emporiumcapsRemoveLabel;

	public UISprite[] emporiumGlassesblankSprite;

	public UILabel[] emporiumGlassesWearLabel;

	public UILabel[] emporiumGlassesRemoveLabel;

	public UISprite[] emporiumMustachblankSprite;

	public UILabel[] emporiumMustachWearLabel;

	public UILabel[] emporiumMustachRemoveLabel;

	public UISprite[] emporiumNeckLaceblankSprite;

	public UILabel[] emporiumNeckLaceWearLabel;

	public UILabel[] emporiumNeckLaceRemoveLabel;

	public UISprite[] emporiumTailblankSprite;

	public UILabel[] emporiumTailWearLabel;

	public UILabel[] emporiumTailRemoveLabel;

	public UISprite[] emporiumClothblankSprite;

	public UILabel[] emporiumClothWearLabel;

	public UILabel[] emporiumClothRemoveLabel;

	/// <summary>
	/// Each name here is its own GameObject array with its own Inspector length; nothing in the
	/// declaration ties their lengths together.
	/// </summary>
	public GameObject[] emporiumcapsBtn, emporiumGlassesBtn, emporiumMustachBtn, emporiumNeckLaceBtn, emporiumTailBtn, emporiumClothBtn;

	public GameObject[] emporiumcapsBtnShop, emporiumGlassesBtnShop, emporiumMustachBtnShop, emporiumNeckLaceBtnShop, emporiumTailBtnShop, emporiumClothBtnShop;

	public GameObject[] bannerGameobjects;

	public UISprite[] pugCap, pugNeck, pugMouth, pugEyes, pugTail, pugCloth;

	public UISprite[] pugEmporiumCap, pugEmporiumNeck, pugEmporiumMouth, pugEmporiumEyes, pugEmporiumTail, pugEmporiumCloth;

	public UISprite[] pugEmporiumCapShop, pugEmporiumNeckShop, pugEmporiumMouthShop, pugEmporiumEyesShop, pugEmporiumTailShop, pugEmporiumClothShop;

	public UISprite[] inactiveEmporiumItems, inactiveEmporiumItemsShop;

	public UISprite[] dailyRewardsSprites;

	/// <summary>
	/// Several UI2DSprite arrays share one declaration, each sized separately in the Inspector.
	/// </summary>
	public UI2DSprite[] inventoryQuestionMarkSprite, inventoryMouthItemsSprite, pugtalogQuestionMarkSprite, pugtalogPugsSprite, pugbathcolor;

	public GameObject[] inGameItems, inGameMouthItems, inGameMouthItemsHelper1, inGameMouthItemsHelper2, inGameMouthPopUpItems, treats, treatUnlock, ingamePugs;

	/// <summary>
	/// Private strings start as null, not as an empty string, so string calls on them throw until
	/// they are assigned.
	/// </summary>
	private string stringDate, zoneId;

	public GameObject[] smallLabelShopsObjects;

	public UILabel[] smallLabelShopLabels;

	public UISprite[] smallLabelShopSprites;

	// InGameItems

	public GameObject myobjectposPoof;

	/// <summary>
	/// Serialized like the other public GameObject fields; null if left unset.
	/// </summary>
	public GameObject Pugpoof;

	public GameObject finishPopUp, newRoomPopUp, coineffectPoof;

	public UILabel tapmenulabelRoom2, PugNameRoom2, PugDescriptionRoom2;

	public bool pugOrgPosRoom2;

	public bool pugOrgPosotherRoom2;

	public bool pugtranslateroom2;

	/// <summary>
	/// Private and unserialized, so all four start false.
	/// </summary>
	private bool ExitBoolPugRoom2, playerMouthitemRoom2, pugtranslatenewGenerateRoom2, pugtranslateNormalRoom2;

	private int inventorycountRoom2, pugtalogcountRoom2;

	/// <summary>
	/// Both counters start at 0.
	/// </summary>
	private int newPugGenerateValueRoom2, totalinventorycountRoom2;

	public UI2DSprite pugOutlineRoom2, pugChangecolorRoom2, pugChangecolorEmporiumRoom2, pugtalogPugChangeColorRoom2;

	public UISprite[] pugCapRoom2, pugNeckRoom2, pugMouthRoom2, pugEyesRoom2, pugTailRoom2, pugClothRoom2;

	public GameObject StorePurcahse, wearRemovePurcahse;

	public GameObject emporiumcapShop;

	public GameObject emporiumGlassShop;

	public GameObject emporiumMustachShop;

	public GameObject emporiumNecklaceShop;

	public GameObject emporiumTailsShop;

	public GameObject emporiumClothsShop;

	public UISprite newPugMenuImage;

	public GameObject room1, room2, pugtalogroom2, inventoryroom2;

	public UILabel inventorycounttextRoom2, inventoryPopUpLabelRoom2, WaitTimerNameLabelRoom2, pugtalogcounttextRoom2;

	/// <summary>
	/// These arrays continue the same declaration onto a second line and are sized one by one in
	/// the Inspector.
	/// </summary>
	public UI2DSprite[] inventoryQuestionMarkSpriteRoom2, inventoryMouthItemsSpriteRoom2, pugtalogQuestionMarkSpriteRoom2, pugtalogPugsSpriteRoom2,

					pugbathcolorRoom2;

	public GameObject inGameItemsRoom1Object, inGameItemsRoom2Object, inGamePugsRoom1Object, inGamePugsRoom2Object;

	public GameObject inventoryPopUpRoom2;

	public GameObject pugtalogPopUPRoom2;

	public GameObject Room1HelperPopup;

	public GameObject Room2HelperPopup;

	public GameObject room2Locked, room2unlocked;

	public GameObject[] inGameItemsRoom2;

	public GameObject[] inGameMouthItemsRoom2;

	public GameObject[] inGameMouthItemsHelper1Room2;

	public GameObject[] inGameMouthItemsHelper2Room2;

	public GameObject[] inGameMouthPopUpItemsRoom2;

	public GameObject[] ingamePugsRoom2;

	public GameObject finishPopUpRoom2;

	public GameObject yesnoRoomPurchase;

	public GameObject storeWaitPopUp;

	public GameObject tempPOpup;

	public GameObject specialDealPopup, d1, d2;

	public GameObject specialDealObject;

	public UISprite room1Room2NofifySprite;

	/// <summary>
	/// Four private strings that start as null.
	/// </summary>
	private string numberofpugs, numberofpugs1, numberofpugs2, numberofpugs3;

	/// <summary>
	/// Sprite assets referenced from the project; the array length comes from the Inspector.
	/// </summary>
	public Sprite[] myTextures;

	public Sprite[] bgs;

	public Sprite[] boxes;

	public Sprite[] myTexturesRoom2;

	/* for minigames */

	private float minigameOnescore;

	/// <summary>
	/// Private float, so it starts at 0 and is not saved with the scene.
	/// </summary>
	private float minigameTwoscore;

	private float minigameThreescore;

	/// <summary>
	/// Starts false.
	/// </summary>
	private bool wait;

	/// <summary>
	/// Vector3 is a struct, so this starts as the zero vector rather than null.
	/// </summary>
	private Vector3 PufGameobject;

	// Ingame Audio Items

	public UnityEngine.AudioClip[] IngameAudios;

	/// <summary>
	/// An AudioSource reference set in the Inspector; it is null if left empty.
	/// </summary>
	public AudioSource audio;

	/// <summary>
	/// Null unless an Animator is assigned in the Inspector.
	/// </summary>
	public UnityEngine.Animator myani;

	/// <summary>
	/// An explicit camera reference that is serialized separately from Camera.main, so it can point
	/// at any camera in the scene.
	/// </summary>
	public Camera mycamera;
}
