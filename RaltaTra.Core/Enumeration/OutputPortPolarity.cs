/*
 * Output port polarity choices, Fault Low and Fault High, with device text.
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum OutputPortPolarity
	{
		[EnumValue("Fault Low")]
		FaultLow,
		[EnumValue("Fault High")]
		FaultHigh,
	}
}
