// A plain stand-in for the ads plug-in, which is not rebuilt here: no ad is fetched or shown; each call
// shows one line "ad: <method> [<argument>]" on the screen, so a player can see what the game asks for.
using System.Runtime.CompilerServices;
using UnityEngine;

public enum AdsTypeAndDefaultSetting
{
	Quit,
	LevelSelectionBack,
	levelcomplete,
	levelFailed,
	Pause
}

public class AdsManager
{
	public static readonly AdsManager Instance = new AdsManager();

	static void Show(object argument = null, [CallerMemberName] string method = "")
	{
		Engine.Screen.WriteLine(argument == null ? "ad: " + method : "ad: " + method + " " + argument);
	}

	public void ShowAdmobSmallBannerTopLeft() { Show(); }
	public void ShowAdmobSmallBannerTopRight() { Show(); }
	public void ShowAdmobLargeBannerAtBottomLeft() { Show(); }
	public void ShowAdmobLargeBannerAtBottomLeft_As_Small() { Show(); }
	public void ShowAdmobLargeBannerAtBottomRight() { Show(); }
	public void ShowAdmobLergeBannerAtBottomRight_As_Small() { Show(); }
	public void HideAdmobSmallBannerAtTopLeft() { Show(); }
	public void HideAdmobSmallBannerAtTopRight() { Show(); }
	public void HideAdmobLargeBannerAtBottomLeft() { Show(); }
	public void HideAdmobLargeBannerAtBottomRight() { Show(); }
	public void ShowFacebookInterstitial() { Show(); }
	public void ShowLevelPauseCompleteQuitAds(AdsTypeAndDefaultSetting type) { Show(type); }
	public void ShowBackPressAds(AdsTypeAndDefaultSetting type) { Show(type); }
}

namespace UnityEngine.Advertisements
{
	/// <summary>Names the namespace that GameManger imports; nothing in it is called.</summary>
	public static class Advertisement
	{
	}
}
