/*
 * Runs a two-car selection screen. A static counter, kept between 0 and 1 by the arrow handlers,
 * picks which car object and which arrow button are visible, and Update reapplies that choice
 * every frame. Escape and back return to Menu, and play loads AnimalSelection.
 */
using UnityEngine;

public class CarSelecion : MonoBehaviour {
	
	/// <summary>
	/// Static, so the chosen car persists across scene loads.
	/// </summary>
	public static int counter=0;
	public AudioClip click;
	GameObject ausioSource;

	public GameObject car1,car3,left,right;
	
	private static CarSelecion instance;
	public static CarSelecion Instance
	{
		get
		{
			return instance;
		}

	}

	// Use this for initialization
	void Start () {
		// Instance stays null until the first Start runs.
		instance = this;
		
		AdsManager.Instance.HideAdmobSmallBannerAtTopLeft ();
		AdsManager.Instance.HideAdmobSmallBannerAtTopRight ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		// Found by name; if it is missing, every click sound call throws.
		ausioSource = GameObject.Find ("Click");
		if(counter == 0)
		{
			car1.SetActive (true);
			car3.SetActive (false);
			left.SetActive(false);
			right.SetActive(true);
		}

		AdsManager.Instance.ShowAdmobSmallBannerTopLeft ();
		AdsManager.Instance.ShowAdmobSmallBannerTopRight ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft_As_Small ();
		AdsManager.Instance.ShowAdmobLergeBannerAtBottomRight_As_Small ();
	}
	
	// Update is called once per frame
	void Update () {

		if(counter == 0)
		{
			car1.SetActive (true);
			car3.SetActive (false);
			left.SetActive(false);
			right.SetActive(true);
		}
		if(counter ==1)
		{
			car3.SetActive (true);
			car1.SetActive (false);
			left.SetActive(true);
			right.SetActive(false);
		}
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			ausioSource.GetComponent<AudioSource>().PlayOneShot(click); 
			Application.LoadLevel("Menu");
		}
	}

	public void CounterLeft()
	{

		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		// Keeps counter at 0 or above. At 0 the click still plays but the counter stays 0.
		if(counter >0 )
		{
			counter--;

		}
	}
	public void CounterRight()
	{
		ausioSource.GetComponent<AudioSource>().PlayOneShot(click);
		// Caps counter at 1, the second car.
		if(counter<1)
		{
			counter++;
		}
	}


	public void play()
	{
		
		Application.LoadLevel("AnimalSelection");
	}

	public void back()
	{
		Application.LoadLevel("Menu");
		AdsManager.Instance.ShowBackPressAds (AdsTypeAndDefaultSetting.LevelSelectionBack); 
	}


}
