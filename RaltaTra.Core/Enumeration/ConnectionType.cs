/*
 * Connection kinds; AccessPoint's attribute holds the shorter device text "AP".
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum ConnectionType
	{
		[EnumValue("Disconnected")]
		Disconnected,
		[EnumValue("Wired")]
		Wired,
		[EnumValue("WiFi")]
		WiFi,
		[EnumValue("AP")]
		AccessPoint,
	}
}
