/*
 * Holds ad unit identifiers and app keys set in the Unity Inspector, and hands them out through
 * the IAdUnitData getters. Banner and interstitial ids come in three tiers per network and are
 * returned as new arrays ordered low, medium, high, so index 0 is the low tier. Subclasses must
 * supply the site, rate and more-games URLs and may replace the store identifier.
 */
using UnityEngine;

namespace YPlugins.Common
{
	public abstract class AdUnitData : MonoBehaviour, IAdUnitData
	{
		/// <summary>
		/// Header only adds a label above this group in the Inspector and has no effect at runtime.
		/// </summary>
		[Header("---------------------AdUnitPrice")]
		[SerializeField]
		private string m_admobBannerLow;

		[SerializeField]
		private string m_admobBannerMedium;

		[SerializeField]
		private string m_admobBannerHigh;

		[Header("---------------------")]
		[SerializeField]
		private string m_admobInterstitialLow;

		[SerializeField]
		private string m_admobInterstitialMedium;

		[SerializeField]
		private string m_admobInterstitialHigh;

		[Header("---------------------")]
		[SerializeField]
		private string m_admobReward;

		[Header("---------------------")]
		[SerializeField]
		private string m_facebookBannerLow;

		[SerializeField]
		private string m_facebookBannerMedium;

		[SerializeField]
		private string m_facebookBannerHigh;

		[Header("---------------------")]
		[SerializeField]
		private string m_facebookInterstitialLow;

		[SerializeField]
		private string m_facebookInterstitialMedium;

		[SerializeField]
		private string m_facebookInterstitialHigh;

		[Header("---------------------")]
		[SerializeField]
		private string m_unityIdAdsStore;

		[Header("---------------------")]
		[SerializeField]
		private string m_chartboostIdApp;

		[SerializeField]
		private string m_chartboostSignature;

		[Header("---------------------")]
		[SerializeField]
		private string m_storeIdentifier;

		/// <summary>
		/// Builds a fresh array on each call, so a caller can change it without touching the
		/// serialized fields.
		/// </summary>
		public string[] GetAdmobBanner()
		{
			return new string[]
			{
				this.m_admobBannerLow,
				this.m_admobBannerMedium,
				this.m_admobBannerHigh
			};
		}

		public string[] GetAdmobInterstitial()
		{
			return new string[]
			{
				this.m_admobInterstitialLow,
				this.m_admobInterstitialMedium,
				this.m_admobInterstitialHigh
			};
		}

		/// <summary>
		/// Wrapped in a one-element array so it has the same string[] shape as the tiered getters.
		/// </summary>
		public string[] GetAdmobReward()
		{
			return new string[]
			{
				this.m_admobReward
			};
		}

		/// <summary>
		/// No serialized field backs this getter; the array holds one string.Empty element.
		/// </summary>
		public string[] GetAdmobNative()
		{
			return new string[]
			{
				string.Empty
			};
		}

		public string[] GetFacebookBanner()
		{
			return new string[]
			{
				this.m_facebookBannerLow,
				this.m_facebookBannerMedium,
				this.m_facebookBannerHigh
			};
		}

		public string[] GetFacebookInterstitial()
		{
			return new string[]
			{
				this.m_facebookInterstitialLow,
				this.m_facebookInterstitialMedium,
				this.m_facebookInterstitialHigh
			};
		}

		public string GetUnityAdsStore()
		{
			return this.m_unityIdAdsStore;
		}

		public string GetChartboostIdApp()
		{
			return this.m_chartboostIdApp;
		}

		public string GetChartboostSignature()
		{
			return this.m_chartboostSignature;
		}

		/// <summary>
		/// Virtual and paired with the protected setter, so a subclass can either override the
		/// lookup or overwrite the serialized value at runtime.
		/// </summary>
		public virtual string GetStoreIdentifier()
		{
			return this.m_storeIdentifier;
		}

		protected void SetStoreIdentifier(string _storeIdentifier)
		{
			this.m_storeIdentifier = _storeIdentifier;
		}

		public abstract string GetUrlSite();

		public abstract string GetUrlRate();

		public abstract string GetUrlMoreGames();
	}
}
