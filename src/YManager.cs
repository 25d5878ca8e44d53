/*
 * A static facade over YSDK. Create makes one YManager object that survives scene loads, finds the
 * scene's AdUnitData, initializes YSDK with it, creates the banner and interstitial notifiers and
 * subscribes to the exit answer. The other static methods forward to YSDK's notifier or support,
 * or to the stored data, so calling any of them before Create throws NullReferenceException.
 */
using UnityEngine;
using YPlugins.Common;
using YPlugins.Core;

/// <summary>
/// The game's one entry to the plugin: created once and kept across scenes.
/// </summary>
public class YManager : MonoBehaviour
{
	/// <summary>
	/// In the order of AdBannerGravity, to which it is cast.
	/// </summary>
	public enum BannerGravity
	{
		Top,
		Bottom,
		TopLeft,
		TopRight,
		BottomLeft,
		BottomRight,
		Center
	}

	private static YManager mc_instance;

	private IAdUnitData mi_adUnitData;

	public static void Create()
	{
		// A second call returns here, so the notifiers and the TryQuitApp handler are added only
		// once.
		if (YManager.mc_instance != null)
		{
			return;
		}
		GameObject gameObject = new GameObject("YManager");
		UnityEngine.Object.DontDestroyOnLoad(gameObject);
		YManager.mc_instance = gameObject.AddComponent<YManager>();
		// This takes the first AdUnitData found. If there is none, the value is null and YSDK.Init
		// throws when it reads the ids.
		YManager.mc_instance.mi_adUnitData = UnityEngine.Object.FindObjectOfType<AdUnitData>();
		YSDK.Init(YManager.mc_instance.mi_adUnitData);
		// The new notifier objects are not stored here.
		new NotifierBanner();
		new NotifierInterstitial();
		YSDK.GetSupport().TryQuitApp += YManager.mc_instance.OnTryQuitApp;
	}

	/// <summary>
	/// 1 is the player's yes in the exit dialog.
	/// </summary>
	private void OnTryQuitApp(int _result)
	{
		if (_result == 1)
		{
			Application.Quit();
		}
	}

	public static void ToastShow(int _showTime, string _message)
	{
		YSDK.GetSupport().ShowToast(_showTime, _message);
	}

	public static void BannerShow()
	{
		YSDK.GetNotifiers().BannerShow();
	}

	public static void BannerHide()
	{
		YSDK.GetNotifiers().BannerHide();
	}

	public static void BannerSetBackground(bool _isShow)
	{
		YSDK.GetNotifiers().BannerSetBackground(_isShow);
	}

	public static void BannerSetBackgroundColor(Color _color)
	{
		// Extra.GetColorConversion turns the Color into a string before it reaches Java; the tests
		// expect the form #RRGGBB, with gray's 0.5 appearing as 7F.
		YSDK.GetNotifiers().BannerSetBackgroundColor(Extra.GetColorConversion(_color));
	}

	public static void BannerSetGravity(YManager.BannerGravity _gravity)
	{
		YSDK.GetNotifiers().BannerSetGravity((AdBannerGravity)_gravity);
	}

	public static void InterstitialShow()
	{
		YSDK.GetNotifiers().InterstitialShow();
	}

	public static void RateApp()
	{
		Application.OpenURL(YManager.mc_instance.mi_adUnitData.GetUrlRate());
	}

	public static void AppTryExit()
	{
		// Sends the SystemLanguage value as an int, so English arrives as 10.
		YSDK.GetSupport().ShowAppTryExit((int)Application.systemLanguage);
	}
}
