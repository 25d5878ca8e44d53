/*
 * Event data for ad callbacks, naming the network, the ad unit type and an ad unit index.
 */
using System;

namespace YPlugins.Common
{
	public class EventParamsAd : EventArgs
	{
		private AdUnitNetwork m_adUnitNetwork;

		private AdUnitType m_adUnitType;

		private int m_adUnitIndex;

		/// <summary>
		/// The network arrives as an int and is cast to AdUnitNetwork without a range check, so any
		/// int is accepted.
		/// </summary>
		public EventParamsAd(int _adUnitNetwork, AdUnitType _adUnitType, int _adUnitIndex)
		{
			this.m_adUnitNetwork = (AdUnitNetwork)_adUnitNetwork;
			this.m_adUnitType = _adUnitType;
			this.m_adUnitIndex = _adUnitIndex;
		}

		public AdUnitNetwork s_adUnitNetwork
		{
			get
			{
				return this.m_adUnitNetwork;
			}
			private set
			{
				this.m_adUnitNetwork = value;
			}
		}

		public AdUnitType s_adUnitType
		{
			get
			{
				return this.m_adUnitType;
			}
			private set
			{
				this.m_adUnitType = value;
			}
		}

		public int s_adUnitIndex
		{
			get
			{
				return this.m_adUnitIndex;
			}
			private set
			{
				this.m_adUnitIndex = value;
			}
		}
	}
}
