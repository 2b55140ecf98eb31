/*
 * Runs a level-selection scene where the player picks an animal and then one of five levels for
 * it. Start clears every selection, looks up scene objects by name, opens page one of a two-page
 * menu and sets the ad banners. Update then redraws the page state from a page counter each frame
 * and hides each level marker whose saved PlayerPrefs key equals 1. Button handlers either show
 * one animal's level group or record a level number in a public static field, show the loading
 * screen and start a coroutine that loads the "GamePlay" scene after one second. Back handlers
 * reload this scene or load "VahicalSelection".
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Button handlers are public and take no arguments, so UI buttons can call them directly; all
/// shared state is the instance fields below plus the public static level fields.
/// </summary>
public class AnimalSelection : MonoBehaviour {
    /// <summary>
    /// Sound played once per button press, Escape press and back press, through the AudioSource on
    /// the object held in ausioSource.
    /// </summary>
    public AudioClip click;
    /// <summary>
    /// Set in Start by looking up the object named "Click"; every handler calls
    /// GetComponent&lt;AudioSource&gt;() on it, so that object must exist, be active at scene start
    /// and carry an AudioSource.
    /// </summary>
    GameObject ausioSource;
    /// <summary>
    /// Loading screen object set from the Inspector; each level handler activates it just before
    /// starting the one-second GamePlay coroutine.
    /// </summary>
    public GameObject Loading;

	/// <summary>
	/// Panels looked up by name in Start; GameObject.Find returns null when no active object has
	/// the name.
	/// </summary>
	GameObject hpanel;
	GameObject dpanel;
	GameObject epanel;
	GameObject bpanel;
	GameObject cpanel;
	GameObject zpanel;
	GameObject wpanel;
	GameObject rpanel;
	GameObject lpanel;
	/// <summary>
	/// Set to 0 in Start and read only by the check there, so that check always passes.
	/// </summary>
	int i;
    /// <summary>
    /// Chosen level per animal, 0 meaning none. Static fields belong to the class rather than to
    /// the scene object, so the value set by a level button is still there after the "GamePlay"
    /// scene loads.
    /// </summary>
    public static int deer;
    public static int eli;
    public static int bear;
    public static int cow;
    public static int zebra;
    public static int rino;
    public static int boar;
    /// <summary>
    /// The initializer only covers the first use of the class; Start sets this and the other level
    /// fields back to 0 on each load of this scene.
    /// </summary>
    public static int hipo = 0;
    /// <summary>
    /// Marker objects for levels 2 to 5 of each animal, one group of four per prefix. Update
    /// deactivates a marker once the PlayerPrefs key with the same name holds 1. Level 1 has no
    /// marker in this code, so it is never hidden.
    /// </summary>
    GameObject h2,h3,h4,h5;
    GameObject d2,d3,d4,d5;
    GameObject z2, z3, z4, z5;
    GameObject e2, e3, e4, e5;
    GameObject b2, b3, b4, b5;
    GameObject c2, c3, c4, c5;
    GameObject r2, r3, r4, r5;
    GameObject bo2, bo3, bo4, bo5;
    /// <summary>
    /// Page index for the two-page menu, kept between 0 and 1 by CounterLeft and CounterRight.
    /// Update reads it every frame to decide which page and arrow are visible.
    /// </summary>
    int counter;
	/// <summary>
	/// Set from the Inspector. panel1 holds page 0 and panel2 page 1; left and right are the
	/// arrows, and Update shows only the arrow that leads to the other page.
	/// </summary>
	public GameObject panel1;
	public GameObject panel2;
	public GameObject left;
	public GameObject right;


    /// <summary>
    /// Level groups set from the Inspector, so Start can hide them even though GameObject.Find
    /// could not find inactive ones. At most one is shown at a time by the xActive handlers; deer,
    /// hipo, eli and cow belong to page 0 and bear, zebra, boar and rihno to page 1.
    /// </summary>
    public GameObject hipoLevels;
    public GameObject deerLevels;
    public GameObject zebraLevels;
    public GameObject eliLevels;
    public GameObject bearLevels;
    public GameObject boarLevels;
    public GameObject cowLevels;
    public GameObject rihnoLevels;
    /// <summary>
    /// Static reference to the live component, filled in Start; it stays null until Start has run,
    /// so callers reading Instance earlier get null.
    /// </summary>
    static AnimalSelection instance;
    public static AnimalSelection Instance
    {
        get
        {
            return instance;
        }
    }


    void Awake()
    {
        
         
    }
    // Use this for initialization
    void Start()
    {
        // Set in Start rather than Awake, so another script's Awake in the same scene still sees
        // the previous value or null.
        instance = this;
        // Hides all four banner positions first, so that only the three shown at the end of Start
        // are visible when the menu opens.
        AdsManager.Instance.HideAdmobSmallBannerAtTopLeft();
        AdsManager.Instance.HideAdmobSmallBannerAtTopRight();
        AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        // counter and the level fields are reset on every load of this scene, including the reload
        // done by back(). For example, deer left at 3 from an earlier visit is 0 again before any
        // button can be pressed.
        counter = 0;
        i = 0;
        hipo = 0;
        deer = 0;
        eli = 0;
        bear = 0;
        cow = 0;
        zebra = 0;
        rino = 0;
        boar = 0;
        // GameObject.Find searches active objects only, so "Click" must be active when this scene
        // starts.
        ausioSource = GameObject.Find("Click");

		// Each name must match a scene object exactly; a missing or inactive one leaves its field
		// null.
		hpanel = GameObject.Find ("hipopanel");
		dpanel = GameObject.Find ("deerpanel");
		epanel = GameObject.Find ("elipanel");
		bpanel = GameObject.Find ("bearpanel");
		cpanel = GameObject.Find ("cowpanel");
		zpanel = GameObject.Find ("ziprapanel");
		wpanel = GameObject.Find ("wolfpanel");
		rpanel = GameObject.Find ("rinopanel");
		lpanel = GameObject.Find ("lionpanel");


        // These markers must be active at scene start, or Find returns null and the SetActive call
        // in Update would have no object to act on. Each field name matches the PlayerPrefs key
        // that Update checks for it.
        h2 = GameObject.Find("h2");
        h3 = GameObject.Find("h3");
        h4 = GameObject.Find("h4");
        h5 = GameObject.Find("h5");

        d2 = GameObject.Find("d2");
        d3 = GameObject.Find("d3");
        d4 = GameObject.Find("d4");
        d5 = GameObject.Find("d5");

        z2 = GameObject.Find("z2");
        z3 = GameObject.Find("z3");
        z4 = GameObject.Find("z4");
        z5 = GameObject.Find("z5");

        e2 = GameObject.Find("e2");
        e3 = GameObject.Find("e3");
        e4 = GameObject.Find("e4");
        e5 = GameObject.Find("e5");

        b2 = GameObject.Find("b2");
        b3 = GameObject.Find("b3");
        b4 = GameObject.Find("b4");
        b5 = GameObject.Find("b5");

        c2 = GameObject.Find("c2");
        c3 = GameObject.Find("c3");
        c4 = GameObject.Find("c4");
        c5 = GameObject.Find("c5");

        r2 = GameObject.Find("r2");
        r3 = GameObject.Find("r3");
        r4 = GameObject.Find("r4");
        r5 = GameObject.Find("r5");

        bo2 = GameObject.Find("bo2");
        bo3 = GameObject.Find("bo3");
        bo4 = GameObject.Find("bo4");
        bo5 = GameObject.Find("bo5");

        // counter was set to 0 a few lines above, so this block always runs: page 0 is shown with
        // only the right arrow.
        if (counter == 0)
		{
			panel1.SetActive (true);
			panel2.SetActive (false);
			left.SetActive (false);
			right.SetActive (true);
		}

		// Hides all eight level groups so that no animal is selected when the menu opens.
		if (i == 0) {
			deerLevels.SetActive (false);
			hipoLevels.SetActive (false);
			eliLevels.SetActive (false);
			cowLevels.SetActive (false);
			bearLevels.SetActive (false);
			zebraLevels.SetActive (false);
			boarLevels.SetActive (false);
			rihnoLevels.SetActive (false);
		}

        // Shows the banners for the menu; the level handlers hide and show the bottom banners
        // again when a level is chosen.
        AdsManager.Instance.ShowAdmobSmallBannerTopLeft();
        AdsManager.Instance.ShowAdmobSmallBannerTopRight();
        AdsManager.Instance.ShowAdmobLergeBannerAtBottomRight_As_Small();
    }

    void Update()
    {
		// Escape, which is also the Android back button, loads "VahicalSelection". The click sound
		// is requested in the same frame, after the load call.
		if(Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("VahicalSelection");
            ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        }

        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so a marker stays visible
        // until its key is set to exactly 1. Nothing in this class reactivates a marker, and the
        // check repeats every frame, so a key saved while the menu is open hides its marker on the
        // next frame.
        if (PlayerPrefs.GetInt("h2") == 1)
        {
            h2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("h3") == 1)
        {
            h3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("h4") == 1)
        {
            h4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("h5") == 1)
        {
            h5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("d2") == 1)
        {
            d2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("d3") == 1)
        {
            d3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("d4") == 1)
        {
            d4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("d5") == 1)
        {
            d5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("z2") == 1)
        {
            z2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("z3") == 1)
        {
            z3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("z4") == 1)
        {
            z4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("z5") == 1)
        {
            z5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("e2") == 1)
        {
            e2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("e3") == 1)
        {
            e3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("e4") == 1)
        {
            e4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("e5") == 1)
        {
            e5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("b2") == 1)
        {
            b2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("b3") == 1)
        {
            b3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("b4") == 1)
        {
            b4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("b5") == 1)
        {
            b5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("c2") == 1)
        {
            c2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("c3") == 1)
        {
            c3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("c4") == 1)
        {
            c4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("c5") == 1)
        {
            c5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("r2") == 1)
        {
            r2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("r3") == 1)
        {
            r3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("r4") == 1)
        {
            r4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("r5") == 1)
        {
            r5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("bo2") == 1)
        {
            bo2.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bo3") == 1)
        {
            bo3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bo4") == 1)
        {
            bo4.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bo5") == 1)
        {
            bo5.SetActive(false);
        }

		// Page 0: shows panel1 and the right arrow and forces off the page-1 level groups. If the
		// player opens bear levels on page 1 and then goes left, the bear group is hidden here on
		// the next frame.
		if (counter == 0)
		{
			panel1.SetActive (true);
			panel2.SetActive (false);
			left.SetActive (false);
			right.SetActive (true);
			bearLevels.SetActive (false);
			zebraLevels.SetActive (false);
			boarLevels.SetActive (false);
			rihnoLevels.SetActive (false);
		}
		// Page 1: the mirror of the block above, showing panel2 and the left arrow and hiding the
		// page-0 groups, so a group opened on one page never stays open on the other.
		if (counter == 1)
		{
			panel2.SetActive (true);
			left.SetActive (true);
			right.SetActive (false);
			panel1.SetActive (false);
			deerLevels.SetActive (false);
			hipoLevels.SetActive (false);
			eliLevels.SetActive (false);
			cowLevels.SetActive (false);
		}
    }
    
 /// <summary>
 /// Shows the deer level group and hides the other seven, so only one group is open. Each xActive
 /// handler below follows the same pattern for its own group, logs a message and plays the click
 /// sound.
 /// </summary>
 public void deerActive()
    {
        deerLevels.SetActive(true);
        hipoLevels.SetActive(false);
        eliLevels.SetActive(false);
        cowLevels.SetActive(false);
        bearLevels.SetActive(false);
        zebraLevels.SetActive(false);
        boarLevels.SetActive(false);
        rihnoLevels.SetActive(false);
        print("my stag");
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
    /// <summary>
    /// Same pattern as deerActive, with hipoLevels as the one group shown.
    /// </summary>
    public void hippoActive()
    {
        hipoLevels.SetActive(true);
        deerLevels.SetActive(false);
        eliLevels.SetActive(false);
        cowLevels.SetActive(false);
        bearLevels.SetActive(false);
        zebraLevels.SetActive(false);
        boarLevels.SetActive(false);
        rihnoLevels.SetActive(false);
        print("my hippo");
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }

    /// <summary>
    /// Same pattern, with eliLevels shown.
    /// </summary>
    public void eliActive()
    {
        eliLevels.SetActive(true);
        deerLevels.SetActive(false);
        hipoLevels.SetActive(false);
        cowLevels.SetActive(false);
        bearLevels.SetActive(false);
        zebraLevels.SetActive(false);
        boarLevels.SetActive(false);
        rihnoLevels.SetActive(false);
        print("my eli");
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }

    /// <summary>
    /// Same pattern, with cowLevels shown.
    /// </summary>
    public void cowActive()
    {
        cowLevels.SetActive(true);
        deerLevels.SetActive(false);
        hipoLevels.SetActive(false);
        eliLevels.SetActive(false);
        bearLevels.SetActive(false);
        zebraLevels.SetActive(false);
        boarLevels.SetActive(false);
        rihnoLevels.SetActive(false);
        print("my cow");
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }

    /// <summary>
    /// Same pattern, with bearLevels shown; bear is on page 1, so Update keeps it only while
    /// counter is 1.
    /// </summary>
    public void bearActive()
    {
        bearLevels.SetActive(true);
        deerLevels.SetActive(false);
        hipoLevels.SetActive(false);
        eliLevels.SetActive(false);
        cowLevels.SetActive(false);
        zebraLevels.SetActive(false);
        boarLevels.SetActive(false);
        rihnoLevels.SetActive(false);
        print("my bear");
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
    /// <summary>
    /// Same pattern, with zebraLevels shown.
    /// </summary>
    public void zebActive()
    {
        zebraLevels.SetActive(true);
        deerLevels.SetActive(false);
        hipoLevels.SetActive(false);
        eliLevels.SetActive(false);
        cowLevels.SetActive(false);
        bearLevels.SetActive(false);
        boarLevels.SetActive(false);
        rihnoLevels.SetActive(false);
        print("my zebra");
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
    /// <summary>
    /// Shows boarLevels and hides the other seven groups, the same effect as pressing a boar button
    /// would have; the log message reads "my wolf".
    /// </summary>
    public void wolfActive()
    {
        boarLevels.SetActive(true);
        deerLevels.SetActive(false);
        hipoLevels.SetActive(false);
        eliLevels.SetActive(false);
        cowLevels.SetActive(false);
        bearLevels.SetActive(false);
        zebraLevels.SetActive(false);
        rihnoLevels.SetActive(false);
        print("my wolf");
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
    /// <summary>
    /// Same pattern, with rihnoLevels shown.
    /// </summary>
    public void rhinoActive()
    {
        rihnoLevels.SetActive(true);
        deerLevels.SetActive(false);
        hipoLevels.SetActive(false);
        eliLevels.SetActive(false);
        cowLevels.SetActive(false);
        bearLevels.SetActive(false);
        zebraLevels.SetActive(false);
        boarLevels.SetActive(false);
        print("my rhino");
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
    }
	/// <summary>
	/// Reloads the current scene by name, which runs Start again and so resets the page, the level
	/// fields and the banners. The sound and back-press ad calls follow the load call in the same
	/// frame.
	/// </summary>
	public void back()
    {
        Application.LoadLevel(Application.loadedLevelName);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        AdsManager.Instance.ShowBackPressAds(AdsTypeAndDefaultSetting.LevelSelectionBack);
    }
    /// <summary>
    /// Loads "VahicalSelection", the same scene Escape leads to, then plays the click and requests
    /// the back-press ad type for level selection.
    /// </summary>
    public void back1()
    {
        Application.LoadLevel("VahicalSelection");
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        AdsManager.Instance.ShowBackPressAds(AdsTypeAndDefaultSetting.LevelSelectionBack);
    }

    //=========Hippo===============
    public void hipo1()
    {
        // Each level handler from here on follows one order: hide the bottom-right banner, store
        // the level number in that animal's static field, show Loading, play the click, start the
        // delayed scene load, then request the interstitial and both bottom banners. The level
        // field must be set before the coroutine ends, since GamePlay replaces this scene one
        // second later.
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        hipo = 1;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        // StartCoroutine with a string finds the coroutine by name, so renaming GamePlay breaks
        // every level button without a compile error.
        StartCoroutine("GamePlay");
        // The interstitial and banners are requested during the one-second wait, while the loading
        // screen is up.
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void hipo2()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        // Same as hipo1 but stores 2; hipo3 to hipo5 store 3, 4 and 5.
        hipo = 2;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void hipo3()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        hipo = 3;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void hipo4()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        hipo = 4;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void hipo5()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        hipo = 5;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }

    //======deer=============
    public void deer1()
        {
        // Deer version of the level handler: stores 1 in deer, then the same ad, loading and
        // scene-load steps as hipo1.
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        deer = 1;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void deer2()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        // Stores 2 in deer; deer3 to deer5 store 3, 4 and 5.
        deer = 2;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void deer3()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        deer = 3;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void deer4()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        deer = 4;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void deer5()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        deer = 5;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }


    //============Eli=========
    public void eli1()
    {
        // Eli version of the level handler: stores the level in eli, then the same steps as hipo1.
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        eli = 1;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void eli2()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        eli = 2;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void eli3()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        eli = 3;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void eli4()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        eli = 4;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void eli5()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        eli = 5;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }

    //==========Bear=============
    public void bear1()
    {
        // Bear version of the level handler, storing 1 to 5 in bear across bear1 to bear5.
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        bear = 1;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void bear2()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        bear = 2;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void bear3()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        bear = 3;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void bear4()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        bear = 4;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void bear5()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        bear = 5;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    
    //==========Cow============
    public void cow1()
    {
        // Cow version of the level handler, storing 1 to 5 in cow across cow1 to cow5.
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        cow = 1;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void cow2()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        cow = 2;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void cow3()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        cow = 3;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void cow4()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        cow = 4;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void cow5()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        cow = 5;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    /// <summary>
    /// Handlers named zabra store the level in the zebra field, 1 to 5 across zabra1 to zabra5.
    /// </summary>
    public void zabra1()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        zebra = 1;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void zabra2()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        zebra = 2;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void zabra3()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        zebra = 3;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void zabra4()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        zebra = 4;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void zabra5()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        zebra = 5;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }

    /// <summary>
    /// Boar version of the level handler, storing 1 to 5 in boar across boar1 to boar5.
    /// </summary>
    public void boar1()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        boar = 1;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void boar2()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        boar = 2;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void boar3()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        boar = 3;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void boar4()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        boar = 4;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void boar5()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        boar = 5;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }

    /// <summary>
    /// Rino version of the level handler, storing 1 to 5 in rino across rino1 to rino5.
    /// </summary>
    public void rino1()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        rino = 1;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void rino2()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        rino = 2;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void rino3()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        rino = 3;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void rino4()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        rino = 4;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }
    public void rino5()
    {
        AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
        // Last level handler; like the others, it sets only its own animal field, so the other
        // seven stay at the 0 that Start gave them.
        rino = 5;
        this.Loading.SetActive(true);
        ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        StartCoroutine("GamePlay");
        AdsManager.Instance.ShowFacebookInterstitial();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
        AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
    }

    /// <summary>
    /// Left arrow: plays the click, then moves back one page. Update applies the change on the next
    /// frame.
    /// </summary>
    public void CounterLeft()
    {
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
        // Clamps at 0. For example, from counter 1 one press gives 0, and a second press leaves it
        // at 0.
        if (counter > 0)
        {
           
            counter--;
        }
    }
    /// <summary>
    /// Right arrow: plays the click, then moves forward one page. The menu has only two pages.
    /// </summary>
    public void CounterRight()
    {
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);

        // Clamps at 1. For example, from 0 one press gives 1, and further presses leave it at 1,
        // so Update only ever sees 0 or 1.
        if (counter < 1)
        {
           
            counter++;
        }
    }


    /// <summary>
    /// Started by name from every level handler. Pressing several level buttons within the wait
    /// starts several copies, and each one calls LoadLevel.
    /// </summary>
    IEnumerator GamePlay()
    {
        // WaitForSeconds uses scaled time, so the one-second delay gets longer if Time.timeScale
        // is below 1 and never ends at 0.
        yield return new WaitForSeconds(1f);
        // The level choice survives this load only through the static fields; instance fields such
        // as counter are lost with this scene.
        Application.LoadLevel("GamePlay");
    }

}
