/*
 * Runs a single level. Awake reads the static choices in CarSelecion and AnimalSelection to switch
 * on one car, the chosen animal's level object, one of three path movers and a skybox. Start sets
 * the number of friends that must survive and the time limit, then starts the countdown. Each
 * frame Update counts objects tagged Enemy and Friend to decide win or loss, and after a win it
 * writes a PlayerPrefs key that unlocks the next level of that animal. Complete and Fail run after
 * a three-second delay and share one ad flag, while the public button handlers pause, resume,
 * restart or leave the scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public class GameManger : MonoBehaviour {

	public GameObject completePanel;
	public GameObject failPanel;
	public GameObject pausePanel;
	public GameObject canvasButtons;
	public GameObject cam;
	public GameObject animalKill;
	public GameObject Hlv1;
	public GameObject Hlv2;
	public GameObject Hlv3;
	public GameObject Hlv4;
	public GameObject Hlv5;

	public GameObject Dlv1;
	public GameObject Dlv2;
	public GameObject Dlv3;
	public GameObject Dlv4;
	public GameObject Dlv5;

	public GameObject Zlv1;
	public GameObject Zlv2;
	public GameObject Zlv3;
	public GameObject Zlv4;
	public GameObject Zlv5;

	public GameObject Elv1;
	public GameObject Elv2;
	public GameObject Elv3;
	public GameObject Elv4;
	public GameObject Elv5;

	public GameObject Blv1;
	public GameObject Blv2;
	public GameObject Blv3;
	public GameObject Blv4;
	public GameObject Blv5;

	public GameObject Clv1;
	public GameObject Clv2;
	public GameObject Clv3;
	public GameObject Clv4;
	public GameObject Clv5;

	public GameObject Rlv1;
	public GameObject Rlv2;
	public GameObject Rlv3;
	public GameObject Rlv4;
	public GameObject Rlv5;

	public GameObject Bolv1;
	public GameObject Bolv2;
	public GameObject Bolv3;
	public GameObject Bolv4;
	public GameObject Bolv5;

	public GameObject hipoPic;
	public GameObject deerPic;
	public GameObject zabraPic;
	public GameObject rihnoPic;
	public GameObject cowPic;
	public GameObject bearPic;
	public GameObject boarPic;
	public GameObject eliPic;

	public Material skybox1;
	public Material skybox2;
	public Material skybox3;
	public Material skybox4;
	public Material skybox5;
	public BezierMover move;
	public BezierMover1 move1;
	public BezierMover2 move2;
	public GameObject car1;
	public GameObject car3;
	/// <summary>
	/// Cached in Awake by name because GameObject.Find only returns active objects, and the pause
	/// and end handlers later switch this object off and back on.
	/// </summary>
	private  GameObject plyerOff;
	/// <summary>
	/// Shared by Complete and Fail. Whichever coroutine first gets past its delay shows the ads and
	/// clears the flag, so the many copies that Update starts show them only once.
	/// </summary>
	private bool ad = true;
	GameObject[] Animals,Frinds;
	/// <summary>
	/// Countdown length in seconds for the chosen level, set in Start and passed to
	/// LevelTimeDisplay.
	/// </summary>
	int targerTime;
	public Text TimeDisplay;
	/// <summary>
	/// Set only by LevelTimeDisplay when the countdown ends, and read by Update as a loss.
	/// </summary>
	bool TimeOver=false;
	/// <summary>
	/// Minimum number of Friend-tagged objects that must remain, since Update fails the level when
	/// fewer exist. It stays 0 if no animal level is selected.
	/// </summary>
	int noOfFriend;
	/// <summary>
	/// Becomes true on a win and is never cleared afterwards, so the unlock key is written again
	/// every frame.
	/// </summary>
	bool checkLevel = false;
	/// <summary>
	/// Once set, this blocks the win branch, so a level cannot be won after it has been lost.
	/// </summary>
	bool failed = false;
	/// <summary>
	/// Assigned in Start, not Awake, so Instance is null to any caller that runs before this Start.
	/// </summary>
	private static GameManger instance;
	public static GameManger Instance{
		get{ return instance;}
	}
	public AudioClip click;
	/// <summary>
	/// The object named Click, found in Start. Every button handler plays the click clip through
	/// its AudioSource, so such an object must exist and be active when Start runs.
	/// </summary>
	GameObject ausioSource;
	void Awake(){
		// The three movers found here replace any set in the Inspector. One of them is enabled
		// below according to the animal: move for hipo, deer, zebra and cow, move1 for eli and
		// bear, and move2 for rino and boar.
		move = FindObjectOfType<BezierMover> ();
		move1 = FindObjectOfType<BezierMover1> ();
		move2=FindObjectOfType<BezierMover2>();
		// Only counter values 0 and 1 are handled; any other value leaves both cars as the scene
		// saved them.
		if(CarSelecion.counter==0){
			car1.SetActive(true);
			car3.SetActive(false);
		}
		if(CarSelecion.counter==1){
			car3.SetActive(true);
			car1.SetActive(false);
		}

		// Each animal's static holds a level from 1 to 5, and any other value means that animal is
		// not playing. The checks are independent ifs, so if several statics are set, all their
		// level objects activate and the last matching block decides the skybox. Example: hipo 2
		// activates Hlv2, enables move and picks skybox2.
		if (AnimalSelection.hipo == 1) {
			Hlv1.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox= skybox3;
		} 
		if (AnimalSelection.hipo == 2) {
			Hlv2.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox = skybox2;
		}
		if (AnimalSelection.hipo == 3) {
			Hlv3.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox = skybox4;
		}
		if (AnimalSelection.hipo == 4) {
			Hlv4.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox= skybox3;
		} 
		if (AnimalSelection.hipo == 5) {
			Hlv5.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox = skybox4;
		}

		//deer
		if (AnimalSelection.deer == 1) {
			Dlv1.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox=skybox3;
		} 
		if (AnimalSelection.deer == 2) {
			Dlv2.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox= skybox2;
		}
		if (AnimalSelection.deer == 3) {
			Dlv3.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox = skybox4;
		}
		if (AnimalSelection.deer == 4) {
			Dlv4.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox= skybox3;
		} 
		if (AnimalSelection.deer == 5) {
			Dlv5.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox = skybox4;
		}

		//zebra
		if (AnimalSelection.zebra == 1) {
			Zlv1.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox = skybox3;
		} 
		if (AnimalSelection.zebra == 2) {
			Zlv2.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox = skybox2;
		}
		if (AnimalSelection.zebra == 3) {
			Zlv3.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox = skybox4;
		}
		if (AnimalSelection.zebra == 4) {
			Zlv4.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox= skybox3;
		} 
		if (AnimalSelection.zebra == 5) {
			Zlv5.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox = skybox4;
		}

		// The eli and bear levels enable move1 and draw their skyboxes from skybox1, skybox2 and
		// skybox5 rather than skybox3 and skybox4.
		if (AnimalSelection.eli == 1) {
			Elv1.SetActive (true);
			RenderSettings.skybox = skybox1;
			move1.enabled = true;
		} 
		if (AnimalSelection.eli == 2) {
			Elv2.SetActive (true);
			move1.enabled = true;
			RenderSettings.skybox= skybox2;
		}
		if (AnimalSelection.eli == 3) {
			Elv3.SetActive (true);
			move1.enabled = true;
			RenderSettings.skybox = skybox5;
		}
		if (AnimalSelection.eli == 4) {
			Elv4.SetActive (true);
			move1.enabled = true;
			RenderSettings.skybox = skybox1;
		} 
		if (AnimalSelection.eli == 5) {
			Elv5.SetActive (true);
			move1.enabled = true;
			RenderSettings.skybox = skybox5;
		}


		//bear
		if (AnimalSelection.bear == 1) {
			Blv1.SetActive (true);
			move1.enabled = true;
			RenderSettings.skybox=skybox1;
		} 
		if (AnimalSelection.bear == 2) {
			Blv2.SetActive (true);
			move1.enabled = true;
			RenderSettings.skybox= skybox2;
		}
		if (AnimalSelection.bear == 3) {
			Blv3.SetActive (true);
			move1.enabled = true;
			RenderSettings.skybox = skybox5;
		}
		if (AnimalSelection.bear == 4) {
			Blv4.SetActive (true);
			move1.enabled = true;
			RenderSettings.skybox = skybox1;
		} 
		if (AnimalSelection.bear == 5) {
			Blv5.SetActive (true);
			move1.enabled = true;
			RenderSettings.skybox = skybox5;
		}
		//cow
		if (AnimalSelection.cow == 1) {
			Clv1.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox=skybox3;
		} 
		if (AnimalSelection.cow == 2) {
			Clv2.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox= skybox2;
		}
		if (AnimalSelection.cow == 3) {
			Clv3.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox = skybox4;
		}
		if (AnimalSelection.cow == 4) {
			Clv4.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox= skybox3;
		} 
		if (AnimalSelection.cow == 5) {
			Clv5.SetActive (true);
			move.enabled = true;
			RenderSettings.skybox = skybox4;
		}




		//rino
		if (AnimalSelection.rino == 1) {
			// The rino and boar levels use move2; rino level 4 takes skybox2, while boar level 4
			// takes skybox1.
			Rlv1.SetActive (true);
			move2.enabled = true;
			RenderSettings.skybox = skybox1;
		} 
		if (AnimalSelection.rino == 2) {
			Rlv2.SetActive (true);
			move2.enabled = true;
			RenderSettings.skybox= skybox2;
		}
		if (AnimalSelection.rino == 3) {
			Rlv3.SetActive (true);
			move2.enabled = true;
			RenderSettings.skybox = skybox5;
		}
		if (AnimalSelection.rino == 4) {
			Rlv4.SetActive (true);
			move2.enabled = true;
			RenderSettings.skybox = skybox2;
		} 
		if (AnimalSelection.rino == 5) {
			Rlv5.SetActive (true);
			move2.enabled = true;
			RenderSettings.skybox = skybox5;
		}

		//boar
		if (AnimalSelection.boar == 1) {
			Bolv1.SetActive (true);
			move2.enabled = true;
			RenderSettings.skybox=skybox1;
		} 
		if (AnimalSelection.boar == 2) {
			Bolv2.SetActive (true);
			move2.enabled = true;
			RenderSettings.skybox= skybox2;
		}
		if (AnimalSelection.boar == 3) {
			Bolv3.SetActive (true);
			move2.enabled = true;
			RenderSettings.skybox = skybox5;
		}
		if (AnimalSelection.boar == 4) {
			Bolv4.SetActive (true);
			move2.enabled = true;
			RenderSettings.skybox = skybox1;
		} 
		if (AnimalSelection.boar == 5) {
			Bolv5.SetActive (true);
			move2.enabled = true;
			RenderSettings.skybox = skybox5;
		}
		// This runs while Player is still active, because Find returns null for an inactive
		// object.
		plyerOff=GameObject.Find("Player");

	}

	// Use this for initialization
	void Start () {

		instance = this;

      // Clears any banners left showing by the previous scene; the two small top banners are shown
      // again at the end of Start.
      AdsManager.Instance.HideAdmobSmallBannerAtTopLeft();
		AdsManager.Instance.HideAdmobSmallBannerAtTopRight();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
		ausioSource=GameObject.Find("Click");
		checkLevel = false;


		// Sets the level's pass conditions: noOfFriend friends must survive, and targerTime
		// seconds are allowed. Example: deer 3 requires 6 friends within 120 seconds. As in Awake,
		// a later matching block overwrites an earlier one.
		if (AnimalSelection.hipo == 1) {
			noOfFriend = 1;
			targerTime = 80;
			hipoPic.SetActive (true);
		}
		if (AnimalSelection.hipo == 2) {
			noOfFriend = 2;
			targerTime = 90;
			hipoPic.SetActive (true);
		}

		if (AnimalSelection.hipo == 3) {
			noOfFriend = 5;
			targerTime = 110;
			hipoPic.SetActive (true);
		}
		if (AnimalSelection.hipo == 4) {
			noOfFriend = 7;
			targerTime = 150;
			hipoPic.SetActive (true);
		}
		if (AnimalSelection.hipo == 5) {
			noOfFriend = 7;
			targerTime = 140;
			hipoPic.SetActive (true);
		}


		//deer
		if (AnimalSelection.deer == 1) {
			noOfFriend = 2;
			targerTime = 80;
			deerPic.SetActive (true);
		}
		if (AnimalSelection.deer == 2) {
			noOfFriend = 4;
			targerTime = 100;
			deerPic.SetActive (true);
		}

		if (AnimalSelection.deer == 3) {
			noOfFriend = 6;
			targerTime = 120;
			deerPic.SetActive (true);
		}
		if (AnimalSelection.deer == 4) {
			noOfFriend = 8;
			targerTime = 140;
			deerPic.SetActive (true);
		}
		if (AnimalSelection.deer == 5) {
			noOfFriend = 9;
			targerTime = 180;
			deerPic.SetActive (true);
		}



		///zebra
		if (AnimalSelection.zebra == 1) {
			noOfFriend = 3;
			targerTime = 80;
			zabraPic.SetActive (true);
		}
		if (AnimalSelection.zebra == 2) {
			noOfFriend = 6;
			targerTime = 110;
			zabraPic.SetActive (true);
		}

		if (AnimalSelection.zebra == 3) {
			noOfFriend = 9;
			targerTime = 150;
			zabraPic.SetActive (true);
		}
		if (AnimalSelection.zebra == 4) {
			noOfFriend = 9;
			targerTime = 150;
			zabraPic.SetActive (true);
		}
		if (AnimalSelection.zebra == 5) {
			noOfFriend = 12;
			targerTime = 180;
			zabraPic.SetActive (true);
		}






		if (AnimalSelection.eli == 1) {
			noOfFriend = 2;
			targerTime = 70;
			eliPic.SetActive (true);
		}

		if (AnimalSelection.eli == 2) {
			noOfFriend = 4;
			targerTime = 110;
			eliPic.SetActive (true);
		}
		if (AnimalSelection.eli == 3) {
			noOfFriend = 5;
			targerTime = 130;
			eliPic.SetActive (true);
		}

		if (AnimalSelection.eli == 4) {
			noOfFriend = 7;
			targerTime = 160;
			eliPic.SetActive (true);
		}
		if (AnimalSelection.eli == 5) {
			noOfFriend = 8;
			targerTime = 180;
			eliPic.SetActive (true);
		}



		//bear
		if (AnimalSelection.bear == 1) {
			noOfFriend = 5;
			targerTime = 120;
			bearPic.SetActive (true);
		}
		if (AnimalSelection.bear == 2) {
			noOfFriend = 7;
			targerTime = 140;
			bearPic.SetActive (true);
		}

		if (AnimalSelection.bear == 3) {
			noOfFriend = 10;
			targerTime = 200;
			bearPic.SetActive (true);
		}
		if (AnimalSelection.bear == 4) {
			noOfFriend = 10;
			targerTime = 200;
			bearPic.SetActive (true);
		}
		if (AnimalSelection.bear == 5) {
			noOfFriend = 10;
			targerTime = 180;
			bearPic.SetActive (true);
		}






		//cow
		if (AnimalSelection.cow == 1) {
			noOfFriend = 5;
			targerTime = 90;
			cowPic.SetActive (true);
		}
		if (AnimalSelection.cow == 2) {
			noOfFriend = 8;
			targerTime = 140;
			cowPic.SetActive (true);
		}

		if (AnimalSelection.cow == 3) {
			noOfFriend = 8;
			targerTime = 160;
			cowPic.SetActive (true);
		}
		if (AnimalSelection.cow == 4) {
			noOfFriend = 9;
			targerTime = 180;
			cowPic.SetActive (true);
		}
		if (AnimalSelection.cow == 5) {
			noOfFriend = 9;
			targerTime = 170;
			cowPic.SetActive (true);
		}



		//rino
		if (AnimalSelection.rino == 1) {
			noOfFriend = 5;
			targerTime = 110;
			rihnoPic.SetActive (true);
		}
		if (AnimalSelection.rino == 2) {
			noOfFriend = 8;
			targerTime = 120;
			rihnoPic.SetActive (true);
		}

		if (AnimalSelection.rino == 3) {
			noOfFriend = 8;
			targerTime = 160;
			rihnoPic.SetActive (true);
		}
		if (AnimalSelection.rino == 4) {
			noOfFriend = 9;
			targerTime = 160;
			rihnoPic.SetActive (true);
		}
		if (AnimalSelection.rino == 5) {
			noOfFriend = 9;
			targerTime = 180;
			rihnoPic.SetActive (true);
		}



		//boar
		if (AnimalSelection.boar == 1) {
			noOfFriend = 8;
			targerTime = 140;
			boarPic.SetActive (true);
		}
		if (AnimalSelection.boar == 2) {
			noOfFriend = 9;
			targerTime = 150;
			boarPic.SetActive (true);
		}

		if (AnimalSelection.boar == 3) {
			noOfFriend = 12;
			targerTime = 200;
			boarPic.SetActive (true);
		}
		if (AnimalSelection.boar == 4) {
			noOfFriend = 8;
			targerTime = 160;
			boarPic.SetActive (true);
		}
		if (AnimalSelection.boar == 5) {
			noOfFriend = 8;
			targerTime = 150;
			boarPic.SetActive (true);
		}

		// With no level selected, targerTime stays 0, so the countdown loop never runs and
		// TimeOver is set at once.
		StartCoroutine (LevelTimeDisplay(targerTime));
		AdsManager.Instance.ShowAdmobSmallBannerTopLeft();
		AdsManager.Instance.ShowAdmobSmallBannerTopRight();
		}


	// Update is called once per frame
	void Update () {

		// Both arrays are rebuilt every frame by tag lookup, so only active objects tagged Enemy
		// or Friend count. Destroying or deactivating one changes the counts on the next frame.
		Animals = GameObject.FindGameObjectsWithTag ("Enemy");
		Frinds = GameObject.FindGameObjectsWithTag ("Friend");

		print (Animals.Length);
		print (Frinds.Length);

		// Win condition: no "Enemy" objects remain while the level is not lost. This stays true
		// every later frame, so Complete is started again each frame; the ad flag keeps the ads to
		// one showing.
		if (Animals.Length == 0 && !failed) {
			
			StartCoroutine ("Complete");
			checkLevel = true;
		}

		// Loss when live friends drop below the level's required count or the timer ends, while the
		// level is not won. Fail is likewise restarted every frame.
		else if (Frinds.Length < noOfFriend || TimeOver)
			
 {
			failed = true;
			StartCoroutine ("Fail");

		} 

		// Writes the unlock key for the next level of the animal just won; for example, deer 2
		// sets d3 to 1. Level 5 has no next level, so nothing is written for it. The key prefixes
		// are h, d, z, e, b, c, r and bo, with b for bear and bo for boar.
		if (checkLevel) {
			

				if (AnimalSelection.hipo == 1) {
					PlayerPrefs.SetInt ("h2", 1);
				}

				if (AnimalSelection.hipo == 2) {
					PlayerPrefs.SetInt ("h3", 1);


				}
				if (AnimalSelection.hipo == 3) {
					PlayerPrefs.SetInt ("h4", 1);
				}
				if (AnimalSelection.hipo == 4) {
					PlayerPrefs.SetInt ("h5", 1);
				}


				if (AnimalSelection.deer == 1) {
					PlayerPrefs.SetInt ("d2", 1);
				}

				if (AnimalSelection.deer == 2) {
					PlayerPrefs.SetInt ("d3", 1);
				}
				if (AnimalSelection.deer == 3) {
					PlayerPrefs.SetInt ("d4", 1);
				}
				if (AnimalSelection.deer == 4) {
					PlayerPrefs.SetInt ("d5", 1);
				}



				if (AnimalSelection.zebra == 1) {
					PlayerPrefs.SetInt ("z2", 1);
				}

				if (AnimalSelection.zebra == 2) {
					PlayerPrefs.SetInt ("z3", 1);
				}
				if (AnimalSelection.zebra == 3) {
					PlayerPrefs.SetInt ("z4", 1);
				}
				if (AnimalSelection.zebra == 4) {
					PlayerPrefs.SetInt ("z5", 1);
				}






				if (AnimalSelection.eli == 1) {
					PlayerPrefs.SetInt ("e2", 1);
				}

				if (AnimalSelection.eli == 2) {
					PlayerPrefs.SetInt ("e3", 1);
				}
				if (AnimalSelection.eli == 3) {
					PlayerPrefs.SetInt ("e4", 1);
				}
				if (AnimalSelection.eli == 4) {
					PlayerPrefs.SetInt ("e5", 1);
				}



				if (AnimalSelection.bear == 1) {
					PlayerPrefs.SetInt ("b2", 1);
				}

				if (AnimalSelection.bear == 2) {
					PlayerPrefs.SetInt ("b3", 1);
				}
				if (AnimalSelection.bear == 3) {
					PlayerPrefs.SetInt ("b4", 1);
				}
				if (AnimalSelection.bear == 4) {
					PlayerPrefs.SetInt ("b5", 1);
				}

				if (AnimalSelection.cow == 1) {
					PlayerPrefs.SetInt ("c2", 1);
				}

				if (AnimalSelection.cow == 2) {
					PlayerPrefs.SetInt ("c3", 1);
				}
				if (AnimalSelection.cow == 3) {
					PlayerPrefs.SetInt ("c4", 1);
				}
				if (AnimalSelection.cow == 4) {
					PlayerPrefs.SetInt ("c5", 1);
				}






				if (AnimalSelection.rino == 1) {
					PlayerPrefs.SetInt ("r2", 1);
				}

				if (AnimalSelection.rino == 2) {
					PlayerPrefs.SetInt ("r3", 1);
				}
				if (AnimalSelection.rino == 3) {
					PlayerPrefs.SetInt ("r4", 1);
				}
				if (AnimalSelection.rino == 4) {
					PlayerPrefs.SetInt ("r5", 1);
				}













				if (AnimalSelection.boar == 1) {
					PlayerPrefs.SetInt ("bo2", 1);
				}

				if (AnimalSelection.boar == 2) {
					PlayerPrefs.SetInt ("bo3", 1);
				}
				if (AnimalSelection.boar == 3) {
					PlayerPrefs.SetInt ("bo4", 1);
				}
				if (AnimalSelection.boar == 4) {
					PlayerPrefs.SetInt ("bo5", 1);
				}






			}
		}

	/// <summary>
	/// After three seconds of game time, shows the complete panel, hides the in-game buttons, the
	/// player and animalKill, and switches on cam. The delay stalls while timeScale is 0.
	/// </summary>
	IEnumerator Complete(){
		
		yield return new WaitForSeconds (3);
		completePanel.SetActive (true);
		canvasButtons.SetActive (false);
		plyerOff.SetActive (false);
		animalKill.SetActive (false);

		cam.SetActive (true);
		if (ad) {
			AdsManager.Instance.ShowLevelPauseCompleteQuitAds (AdsTypeAndDefaultSetting.levelcomplete);
			AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
			AdsManager.Instance.ShowAdmobLergeBannerAtBottomRight_As_Small();
			ad = false;


		}

	}
	/// <summary>
	/// Mirrors Complete with the fail panel and the levelFailed ad type. If Complete has already
	/// cleared ad, no ad shows here.
	/// </summary>
	IEnumerator Fail(){
		yield return new WaitForSeconds (3);
		failPanel.SetActive (true);
		canvasButtons.SetActive (false);
		 plyerOff.SetActive (false);

		animalKill.SetActive (false);
		cam.SetActive (true);

		if (ad) {
			AdsManager.Instance.ShowLevelPauseCompleteQuitAds (AdsTypeAndDefaultSetting.levelFailed);
			AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
			AdsManager.Instance.ShowAdmobLergeBannerAtBottomRight_As_Small();
			ad = false;


		}
	}
	/// <summary>
	/// Reloads the current scene. timeScale is reset because it is global and would keep the 0 set
	/// by pause across the load; the lines after LoadLevel still run in this call.
	/// </summary>
	public void restart(){
		
			Application.LoadLevel (Application.loadedLevel);
		Time.timeScale = 1;
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		
	}
	/// <summary>
	/// Goes to the Loading scene, which waits seven seconds before loading Menu. All four banners
	/// are hidden so none carry over.
	/// </summary>
	public void home(){
		
		Application.LoadLevel ("Loading");
		Time.timeScale = 1;
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		AdsManager.Instance.HideAdmobSmallBannerAtTopLeft();
		AdsManager.Instance.HideAdmobSmallBannerAtTopRight();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
	}
	/// <summary>
	/// Undoes pause: restarts game time, hides the pause panel and the large banners, and turns the
	/// buttons, the player and animalKill back on while switching cam off.
	/// </summary>
	public void resume(){
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
		Time.timeScale = 1;
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		pausePanel.SetActive (false);
		canvasButtons.SetActive (true);
		animalKill.SetActive (true);
		cam.SetActive (false);
		plyerOff.SetActive (true);
	}
	/// <summary>
	/// Setting timeScale to 0 also freezes the countdown and any pending Complete or Fail delay,
	/// since they wait with WaitForSeconds.
	/// </summary>
	public void pause(){
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		pausePanel.SetActive (true);
		canvasButtons.SetActive (false);
		cam.SetActive (true);
		plyerOff.SetActive (false);
		animalKill.SetActive (false);
		print ("pause");
		Time.timeScale = 0;
		AdsManager.Instance.ShowLevelPauseCompleteQuitAds (AdsTypeAndDefaultSetting.Pause);
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();
		AdsManager.Instance.ShowAdmobLergeBannerAtBottomRight_As_Small();
	}
	/// <summary>
	/// Plays the click and opens an external store page with Application.OpenURL.
	/// </summary>
	public void more(){
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
	}
	/// <summary>
	/// Loads the AnimalSelection scene and plays the click.
	/// </summary>
	public void nextLevel(){
		
				Application.LoadLevel ("AnimalSelection");
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		
	}
	/// <summary>
	/// Counts down from time seconds, writing "0M:SS" once per game-time second via WaitForSeconds, so
	/// it stalls while timeScale is 0. Example: time 90 starts minute at 1; after the first tick
	/// time is 89 and shows "01:29". When time reaches 0, TimeOver is set and Update's fail check
	/// fires.
	/// </summary>
	public IEnumerator LevelTimeDisplay(int time)
	{ 

		// minute is computed once and then kept in step by decrementing, not recomputed from time.
		// Minutes are shown with a fixed leading 0, which fits the longest limit set in Start: 200
		// seconds, starting at minute 3.
		int minute=time/60;
		while (time > 0) { 
			time--; 
			// Minute drops when the remaining seconds pass below a whole minute, e.g. 120 -> 119
			// makes minute go from 2 to 1.
			if (time%60== 59 ) 
			{ 
				minute--; 
			}
			// time - (time / 60) * 60 is the seconds within the current minute, the same as time %
			// 60, and values of 9 or less get a padding 0. Example: time 65 with minute 1 shows
			// 01:05.
			if(time>=60)
			{
				if(time-(time/60)*60>9) {
					TimeDisplay.text = "0" + minute + ":" + (time - (time / 60) * 60);
				}
				else{
					TimeDisplay.text = "0" + minute + ":0" + (time - (time / 60) * 60);
				}
			}
			else
			{
				// Below one minute, the seconds are time itself and minute has reached 0. Example:
				// time 7 shows 00:07.
				if(time>9)
				{
					TimeDisplay.text = "0" + minute + ":" + time;
				}
				else
				{
					TimeDisplay.text = "0" + minute + ":0"+ time;
				}
			}
			yield return new WaitForSeconds(1);  
		}
		// After the last one-second wait, sets the display to 00:00 and raises TimeOver for
		// Update.
		TimeDisplay.text = "00:00";
		TimeOver = true;
	}
}
