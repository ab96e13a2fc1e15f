/*
 * Channel output states: ok, standby, faulted or offline, each with device text.
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum ChannelOutputStatus
	{
		[EnumValue("Ok")]
		Ok,
		[EnumValue("Standby")]
		Standby,
		[EnumValue("Faulted")]
		Faulted,
		[EnumValue("Offline")]
		Offline,
	}
}
