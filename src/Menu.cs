/*
 * Controls the main menu. On start it resets the time scale, caches the "Click" object for button
 * sounds, and hides then reshows the ad banners. Escape or the exit button swaps the button group
 * for a confirmation panel. Yes quits and no restores the buttons. Play loads the
 * "VahicalSelection" scene, and more and rate open store pages, each playing the click clip.
 */
using UnityEngine;
using UnityEngine.UI;

public class Menu : MonoBehaviour {

	public GameObject buttons;
	public GameObject exitPanel;
	public GameObject loading;
	public AudioClip click;
	GameObject ausioSource;

	/// <summary>
	/// Assigned in Start, so Instance is null until this menu has started.
	/// </summary>
	static Menu instance;
	public static Menu Instance{
		get{
			return instance;
		}
	}

	// Use this for initialization
	void Start () {
		instance = this;
		AdsManager.Instance.HideAdmobSmallBannerAtTopLeft();	
		AdsManager.Instance.HideAdmobSmallBannerAtTopRight();	
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft();	
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();		
		// Sets game speed back to normal in case an earlier scene changed it.
		Time.timeScale = 1;
		// Found by name once; every click sound needs this object to carry an AudioSource.
		ausioSource = GameObject.Find ("Click");
		AdsManager.Instance.ShowAdmobSmallBannerTopLeft();	
		AdsManager.Instance.ShowAdmobSmallBannerTopRight();	
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft();	
		AdsManager.Instance.ShowAdmobLergeBannerAtBottomRight_As_Small();	
	
	}
	
	// Update is called once per frame
	void Update () {
		// Opens the same confirmation as exited, but without the quit ad.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			exitPanel.SetActive(true);
			buttons.SetActive(false);
			ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		}
	}
	public void exited(){
		exitPanel.SetActive(true);
		buttons.SetActive(false);
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		AdsManager.Instance.ShowLevelPauseCompleteQuitAds(AdsTypeAndDefaultSetting.Quit);
	}
	public void yes(){
			Application.Quit ();
			ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
	}
	public void no(){
		buttons.SetActive (true);
		exitPanel.SetActive(false);
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
	}
	public void play()
	{
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight();
		Application.LoadLevel ("VahicalSelection");
		loading.SetActive (true);
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight();
	}	

	public void more(){
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Studio");
		ausioSource.GetComponent<AudioSource>().PlayOneShot (click);
	}

	public void rate(){
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.sniper.animal.hunt.expert");
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
	}
}
