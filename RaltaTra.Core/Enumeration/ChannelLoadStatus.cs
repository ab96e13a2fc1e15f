/*
 * Load states a channel reports; LowSignal's device text is "Low Signal".
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum ChannelLoadStatus
	{
		[EnumValue("Ok")]
		Ok,
		[EnumValue("Short")]
		Short,
		[EnumValue("Open")]
		Open,
		[EnumValue("Low Signal")]
		LowSignal,
	}
}
