/*
 * Wraps the Java support object, which is built from the activity together with a proxy that Java
 * calls back. ShowAppTryExit only opens the dialog; the player's answer arrives later as
 * OnAppTryExit(result) on the proxy and is raised as TryQuitApp.
 */
using System;
using UnityEngine;
using YPlugins.Common;

namespace YPlugins.Core
{
	/// <summary>
	/// The Java support object: toasts and the exit dialog, whose answer comes back through a proxy.
	/// </summary>
	public class SupportAndroid : ISupport
	{
		private AndroidJavaObject mc_support;

		public event Action<int> TryQuitApp;

		public SupportAndroid(AndroidJavaObject _activity)
		{
			this.mc_support = new AndroidJavaObject(Utils.Support, _activity, new PopupsOnMethod(this));
		}

		public void ShowToast(int _showTime, string _message)
		{
			this.mc_support.Call("ShowToast", _showTime, _message);
		}

		public void ShowAppTryExit(int _language)
		{
			this.mc_support.Call("ShowAppTryExit", _language);
		}

		private class PopupsOnMethod : AndroidJavaProxy
		{
			private SupportAndroid mc_owner;

			public PopupsOnMethod(SupportAndroid _owner) : base(Utils.IPopups)
			{
				this.mc_owner = _owner;
			}

			public void OnAppTryExit(int _result)
			{
				// The result is passed on unchanged; YManager treats 1 as yes.
				this.mc_owner.TryQuitApp?.Invoke(_result);
			}
		}
	}
}
