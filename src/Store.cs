/*
 * Sets up a store screen once at start: it calls CreateAdd on a component taken from another
 * object, loads store and upgrade textures from Resources, picks a screen value from a static
 * flag, clears every popup flag and sizes two text styles to the screen height. The static fields
 * fromCharSelection, valSwitch and count are shared across instances, so fromCharSelection must be
 * set before Start runs. Update is empty.
 */
using UnityEngine;

public class Store : MonoBehaviour 
{
	public GameObject ggScript;
	private GoogleMobileAdsDemoScript AddScript;

	public static bool fromCharSelection;
	private Texture texUnlock		= new Texture();
	private Texture texShop			= new Texture();
	private Texture texUpgrades		= new Texture();
	private Texture texLock 		= new Texture();
	private Texture texComingSoon	= new Texture();

	private Texture texLessMoneyPopUp = new Texture();
	private Texture texBuyButton 	  = new Texture();
	private Texture texBuyPopUp		  = new Texture();

	private bool showPopUpBuyCharacter;
	private bool showPopupCharacter;

	private bool showPopUpBuyHealth;
	private bool showPopUpBuyAttack;
	private bool showPopUpBuyDefense;

	private bool showPopUpHealth;
	private bool showPopUpAttack;
	private bool showPopUpDefense;

	public Texture[] 	 texCharName;
	public Texture 		 texHealth;
	public Texture 		 texArmor; 
	public Texture 		 texAttack;
	public Texture		 texLocked;
	public GameObject[] Character;

	public int length;
	public static int count;
	private float costHealth;
	private float costAttack;
	private float costDefense;

	public GUIStyle styleBigValues		= new GUIStyle();
	public GUIStyle styleSmallValues	= new GUIStyle();

	public static int valSwitch = 0;

	private void Start ()
	{
		// ggScript must be assigned and carry GoogleMobileAdsDemoScript, or GetComponent returns
		// null and the next line throws.
		AddScript = ggScript.GetComponent<GoogleMobileAdsDemoScript>();
		AddScript.CreateAdd();

		// The Texture objects created in the field initialisers are replaced here; a missing path
		// or a non-texture asset leaves the field null.
		texUnlock	= Resources.Load("UI Elements/Store/Store/Shop_unlock") 	as Texture;
		texComingSoon	= Resources.Load("UI Elements/Store/Store/ComingSoon") 		as Texture;
		texShop			= Resources.Load("UI Elements/Store/Store/Shop") 			as Texture;
		texUpgrades		= Resources.Load("UI Elements/Store/Upgrade/Upgrades") 		as Texture;
		texLock			= Resources.Load("UI Elements/Store/Upgrade/Lock") 			as Texture;
		texLessMoneyPopUp=Resources.Load("UI Elements/Store/Upgrade/LessMoneyPopUp") 	as Texture;
		texBuyButton	= Resources.Load("UI Elements/Store/Upgrade/BuyButton") 	as Texture;
		texBuyPopUp		= Resources.Load("UI Elements/Store/Upgrade/BuyPopUp") 		as Texture;

		// valSwitch becomes 2 when coming from character selection, otherwise 1, and it keeps its
		// value beyond this object because it is static.
		if(fromCharSelection)
		{
			valSwitch = 2;
		}
		else
		{
			valSwitch = 1;
		}
		showPopUpBuyCharacter = false;
		showPopupCharacter = false;

		showPopUpBuyHealth = false;
		showPopUpBuyAttack = false;
		showPopUpBuyDefense = false;

		showPopUpHealth = false;
		showPopUpAttack = false;
		showPopUpDefense = false;
		count = 0;
		// Character must be assigned in the inspector, or reading Length throws.
		length = Character.Length;

		//SET STYLES
		styleBigValues.fontSize 				= Screen.height/11;
		styleBigValues.normal.textColor 		= new Color(0.91f, 0.86f, 0.57f);
		// With a screen height of 1080, integer division gives 98 for the big style and 49 for the
		// small one.
		styleSmallValues.fontSize 				= Screen.height/22;
		styleSmallValues.normal.textColor 		= new Color(0.91f, 0.86f, 0.57f);

		// Resets the time scale to 1, so time-based updates run at normal speed whatever value it
		// had before.
		Time.timeScale = 1;
	}
	
	private void Update () 
	{}
}
