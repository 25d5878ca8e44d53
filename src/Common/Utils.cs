/*
 * Holds dotted class-name strings as constants, internal to this assembly; nothing in this class
 * reads them.
 */
namespace YPlugins.Common
{
	internal class Utils
	{
		public const string unityPlayer = "com.unity3d.player.UnityPlayer";

		public const string dradetecPluginClassName = "com.selteto.yovoplugin.DradetecSDK";

		public const string IAdUnitOnMethod = "com.selteto.yovoplugin.IAdNotifier";

		public const string Support = "com.syvador.support.Support";

		public const string IPopups = "com.syvador.support.IPopups";
	}
}
