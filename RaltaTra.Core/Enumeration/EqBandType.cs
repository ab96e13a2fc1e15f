/*
 * EQ band shapes: parametric, or a low-pass or high-pass shelf at 6 or 12 dB per octave, each with
 * its device text.
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum EqBandType
	{
		[EnumValue("Parametric")]
		Parametric,
		[EnumValue("LP Shelf 6dB/oct")]
		LowPassShelf6dBPerOctive,
		[EnumValue("HP Shelf 6dB/oct")]
		HighPassShelf6dBPerOctive,
		[EnumValue("LP Shelf 12dB/oct")]
		LowPassShelf12dBPerOctive,
		[EnumValue("HP Shelf 12dB/oct")]
		HighPassShelf12dBPerOctive,
	}
}
