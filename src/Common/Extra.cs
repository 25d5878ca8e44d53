/*
 * Converts a Color to an "#RRGGBB" string, dropping alpha.
 */
using UnityEngine;

namespace YPlugins.Common
{
	public static class Extra
	{
		public static string GetColorConversion(Color _color)
		{
			return "#" + Extra.toHEX(_color.r) + Extra.toHEX(_color.g) + Extra.toHEX(_color.b);
		}

		private static string toHEX(float _channel)
		{
			string hexDigits = "0123456789ABCDEF";
			_channel *= 255f;
			// A channel of 0.5 becomes 127.5, truncates to 127, giving digits 7 and F, so "7F".
			return hexDigits[(byte)_channel / 16].ToString() + hexDigits[(byte)_channel % 16];
		}
	}
}
