/*
 * Toasts and an exit dialog, whose answer comes back later as an int through TryQuitApp.
 */
using System;

namespace YPlugins.Common
{
	public interface ISupport
	{
		event Action<int> TryQuitApp;

		void ShowToast(int _showTime, string _message);

		void ShowAppTryExit(int _language);
	}
}
