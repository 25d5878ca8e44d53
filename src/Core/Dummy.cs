/*
 * Implements both IAdUnitNotifier and ISupport with members that do nothing, so any call through
 * either interface has no effect. Its events are declared but never raised here, every command and
 * callback method has an empty body, and GetBannerHeight returns 0. The only work is in the
 * constructor, which keeps the given tag and builds a log line that the empty DummyDebug discards.
 */
using System;
using System.Reflection;
using UnityEngine;
using YPlugins.Common;

namespace YPlugins.Core
{
	public class Dummy : IAdUnitNotifier, ISupport
	{
		/// <summary>
		/// Tag passed to the constructor; it is read only to build the constructor's log text.
		/// </summary>
		private string m_typeAdBlock;

		/// <summary>
		/// Plain auto-property; GetBannerHeight ignores it and returns 0 whatever is stored here.
		/// </summary>
		public int height
		{
			get;
			set;
		}

		public event EventHandler<EventParamsAd> AdLoaded;

		public event EventHandler<EventParamsAd> AdFailedToLoad;

		public event EventHandler<EventParamsAd> AdShowing;

		public event EventHandler<EventParamsAd> AdShowError;

		public event EventHandler<EventParamsAd> AdClosed;

		public event EventHandler<EventParamsAd> AdLeavingApp;

		public event EventHandler<EventParamsAd> AdStarted;

		public event EventHandler<EventParamsAd> AdRewarded;

		/// <summary>
		/// Dialog and exit events for ISupport; like the ad events, nothing in this class raises
		/// them.
		/// </summary>
		public event Action<string> DialogEscape;

		public event Action<int, string> DialogClickBut;

		public event Action<int> TryQuitApp;

		public Dummy(string _typeAdBlock)
		{
			this.m_typeAdBlock = _typeAdBlock;
			// For a constructor GetCurrentMethod().Name is ".ctor", so a tag of Banner gives
			// "Banner .ctor".
			this.DummyDebug(this.m_typeAdBlock + " " + MethodBase.GetCurrentMethod().Name);
		}

		private void DummyDebug(string _logText)
		{
		}

		public void Start()
		{
		}

		public void Stop()
		{
		}

		public void OnApplicationPause(bool _isPause)
		{
		}

		public void AddNetwork(AdUnitNetwork _adNetwork, string _appId, string[] _bannerAdUnit, string[] _interstitialAdUnit, string[] _rewardedAdUnit, string[] _nativeAdUnit)
		{
		}

		public void SetNotifiers(IAdUnitNotifier _notifierBanner, IAdUnitNotifier _notifierInterstitial, IAdUnitNotifier _notifierReward, IAdUnitNotifier _notifierNative)
		{
		}

		public void BannerSetGravity(AdBannerGravity _gravity)
		{
		}

		public void BannerSetBackground(bool _isShow)
		{
		}

		public void BannerSetBackgroundColor(string _color)
		{
		}

		public void BannerShow()
		{
		}

		public void BannerHide()
		{
		}

		public void InterstitialShow()
		{
		}

		public void InterstitialSetPeriod(int _interstitialPeriodShow)
		{
		}

		/// <summary>
		/// Takes a parent GameObject and a method name as strings, but the empty body never uses
		/// them, so no reward or callback happens.
		/// </summary>
		public void RewardShow(GameObject _parentObj, string _methodCallback, string _rewardKey, string _rewardValue)
		{
		}

		public int GetBannerHeight()
		{
			return 0;
		}

		public void OnAdLoaded(int _network, int adUnitIndex)
		{
		}

		public void OnAdFailedToLoad(int _network, int adUnitIndex)
		{
		}

		public void OnAdShowing(int _network, int adUnitIndex)
		{
		}

		public void OnAdShowError(int _network, int _adUnitIndex)
		{
		}

		public void OnAdClosed(int _network, int adUnitIndex)
		{
		}

		public void OnAdLeavingApp(int _network, int adUnitIndex)
		{
		}

		public void OnAdStarted(int _network, int _adUnitIndex)
		{
		}

		public void OnAdRewarded(int _network, int _adUnitIndex, string _keyAdmob, string _valueAdmob)
		{
		}

		public void OnBannerHeight(int _height)
		{
		}

		public void ShowToast(int _showTime, string _message)
		{
		}

		/// <summary>
		/// The three ShowPopups overloads differ only in taking one, two or three button labels;
		/// all are empty.
		/// </summary>
		public void ShowPopups(string _callBackParams, string _title, string _mess, string _butYes)
		{
		}

		public void ShowPopups(string _callBackParams, string _title, string _mess, string _butYes, string _butNo)
		{
		}

		public void ShowPopups(string _callBackParams, string _title, string _mess, string _butYes, string _butNo, string _butLaiter)
		{
		}

		public void ShowAppTryExit(int _language)
		{
		}

		public void OnAppTryExit(int _result)
		{
		}

		public void OnDialogEscape(string _callBackParams)
		{
		}

		public void OnDialogClickBut(int _butIndex, string _callBackParams)
		{
		}
	}
}
