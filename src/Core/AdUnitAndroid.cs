/*
 * Connects the ad interface to a Java SDK object made from the current activity. The constructor
 * gives Java four callback proxies, one per AdUnitType, before any command is sent. Each proxy
 * remembers its type, so a Java callback such as OnAdLoaded(network, index) becomes the owner's
 * AdLoaded event, whose EventParamsAd holds that network, the proxy's type and the index. Enums
 * cross to Java as their int values.
 */
using System;
using UnityEngine;
using YPlugins.Common;

namespace YPlugins.Core
{
	/// <summary>
	/// The Java SDK's side of the ads: each command is one call of the same name, and the Java side
	/// answers through one proxy per ad unit type.
	/// </summary>
	public class AdUnitAndroid : IAdUnitNotifier
	{
		private AndroidJavaObject mc_sdk;

		public event EventHandler<EventParamsAd> AdLoaded;

		public event EventHandler<EventParamsAd> AdFailedToLoad;

		public event EventHandler<EventParamsAd> AdShowing;

		public event EventHandler<EventParamsAd> AdShowError;

		public event EventHandler<EventParamsAd> AdClosed;

		public event EventHandler<EventParamsAd> AdLeavingApp;

		public event EventHandler<EventParamsAd> AdStarted;

		public event EventHandler<EventParamsAd> AdRewarded;

		public AdUnitAndroid(AndroidJavaObject _activity)
		{
			this.mc_sdk = new AndroidJavaObject(Utils.dradetecPluginClassName, _activity);
			// The proxies go in Banner, Interstitial, Reward, Native order. Java's callbacks carry
			// only a network and an index, so the type is known only from which proxy Java calls.
			this.mc_sdk.Call("SetNotifiers", new AdUnitOnMethod(this, AdUnitType.Banner), new AdUnitOnMethod(this, AdUnitType.Interstitial), new AdUnitOnMethod(this, AdUnitType.Reward), new AdUnitOnMethod(this, AdUnitType.Native));
		}

		public void Start()
		{
			this.mc_sdk.Call("Start");
		}

		public void AddNetwork(AdUnitNetwork _adNetwork, string _appId, string[] _bannerAdUnit, string[] _interstitialAdUnit, string[] _rewardedAdUnit, string[] _nativeAdUnit)
		{
			// The enum crosses as its int (0 Admob, 1 Facebook, 2 UnityAds), so reordering
			// AdUnitNetwork changes what Java receives.
			this.mc_sdk.Call("AddNetwork", (int)_adNetwork, _appId, _bannerAdUnit, _interstitialAdUnit, _rewardedAdUnit, _nativeAdUnit);
		}

		public void BannerSetGravity(AdBannerGravity _gravity)
		{
			// Sent as an int in AdBannerGravity's order, so for example Center arrives as 6.
			this.mc_sdk.Call("BannerSetGravity", (int)_gravity);
		}

		public void BannerSetBackground(bool _isShow)
		{
			this.mc_sdk.Call("BannerSetBackground", _isShow);
		}

		public void BannerSetBackgroundColor(string _color)
		{
			this.mc_sdk.Call("BannerSetBackgroundColor", _color);
		}

		public void BannerShow()
		{
			this.mc_sdk.Call("BannerShow");
		}

		public void BannerHide()
		{
			this.mc_sdk.Call("BannerHide");
		}

		public void InterstitialShow()
		{
			this.mc_sdk.Call("InterstitialShow");
		}

		private class AdUnitOnMethod : AndroidJavaProxy
		{
			private AdUnitAndroid mc_owner;

			private AdUnitType m_adUnitType;

			public AdUnitOnMethod(AdUnitAndroid _owner, AdUnitType _adUnitType) : base(Utils.IAdUnitOnMethod)
			{
				this.mc_owner = _owner;
				this.m_adUnitType = _adUnitType;
			}

			public void OnAdLoaded(int _network, int _adUnitIndex)
			{
				this.Raise(this.mc_owner.AdLoaded, _network, _adUnitIndex);
			}

			public void OnAdFailedToLoad(int _network, int _adUnitIndex)
			{
				this.Raise(this.mc_owner.AdFailedToLoad, _network, _adUnitIndex);
			}

			public void OnAdShowing(int _network, int _adUnitIndex)
			{
				this.Raise(this.mc_owner.AdShowing, _network, _adUnitIndex);
			}

			public void OnAdShowError(int _network, int _adUnitIndex)
			{
				this.Raise(this.mc_owner.AdShowError, _network, _adUnitIndex);
			}

			public void OnAdClosed(int _network, int _adUnitIndex)
			{
				this.Raise(this.mc_owner.AdClosed, _network, _adUnitIndex);
			}

			public void OnAdLeavingApp(int _network, int _adUnitIndex)
			{
				this.Raise(this.mc_owner.AdLeavingApp, _network, _adUnitIndex);
			}

			public void OnAdStarted(int _network, int _adUnitIndex)
			{
				this.Raise(this.mc_owner.AdStarted, _network, _adUnitIndex);
			}

			/// <summary>
			/// The Admob key and value are dropped; AdRewarded gets only the network, the index and
			/// this proxy's type.
			/// </summary>
			public void OnAdRewarded(int _network, int _adUnitIndex, string _keyAdmob, string _valueAdmob)
			{
				this.Raise(this.mc_owner.AdRewarded, _network, _adUnitIndex);
			}

			/// <summary>
			/// The nested class reads the owner's private event fields directly. A null field means
			/// there is no subscriber, and then nothing is raised. The sender is the AdUnitAndroid,
			/// not the proxy.
			/// </summary>
			private void Raise(EventHandler<EventParamsAd> _event, int _network, int _adUnitIndex)
			{
				_event?.Invoke(this.mc_owner, new EventParamsAd(_network, this.m_adUnitType, _adUnitIndex));
			}
		}
	}
}
