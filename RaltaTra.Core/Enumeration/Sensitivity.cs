/*
 * Sensitivity choices, each carried on the wire as its EnumValue text.
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum Sensitivity
	{
		[EnumValue("26dB")]
		Sensitivity26dB = 0,
		[EnumValue("34dB")]
		Sensitivity34dB = 1
	}
}
