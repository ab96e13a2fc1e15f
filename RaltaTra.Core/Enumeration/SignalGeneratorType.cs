/*
 * Signal generator kinds, each carried on the wire as its EnumValue text.
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum SignalGeneratorType
	{
		[EnumValue("Pink Noise")]
		PinkNoise = 0,
		[EnumValue("White Noise")]
		WhiteNoise = 1,
		[EnumValue("Tone")]
		Tone = 2
	}
}
