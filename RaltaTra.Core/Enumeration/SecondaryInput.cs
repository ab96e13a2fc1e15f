/*
 * Lists the secondary input choices, each tied through EnumValue to a display label, with None
 * first, then analog channels 1 to 8, then Dante channels 1 to 8, each channel pair followed by
 * its combined entry.
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum SecondaryInput
	{
		[EnumValue("None")]
		None = 0,
		[EnumValue("Analog 1")]
		Analog1 = 1,
		[EnumValue("Analog 2")]
		Analog2 = 2,
		[EnumValue("Analog 1+2")]
		Analog1And2 = 3,
		[EnumValue("Analog 3")]
		Analog3 = 4,
		[EnumValue("Analog 4")]
		Analog4 = 5,
		[EnumValue("Analog 3+4")]
		Analog3And4 = 6,
		[EnumValue("Analog 5")]
		Analog5 = 7,
		[EnumValue("Analog 6")]
		Analog6 = 8,
		[EnumValue("Analog 5+6")]
		Analog5And6 = 9,
		[EnumValue("Analog 7")]
		Analog7 = 10,
		[EnumValue("Analog 8")]
		Analog8 = 11,
		[EnumValue("Analog 7+8")]
		Analog7And8 = 12,
		[EnumValue("Dante 1")]
		Dante1 = 13,
		[EnumValue("Dante 2")]
		Dante2 = 14,
		[EnumValue("Dante 1+2")]
		Dante1And2 = 15,
		[EnumValue("Dante 3")]
		Dante3 = 16,
		[EnumValue("Dante 4")]
		Dante4 = 17,
		[EnumValue("Dante 3+4")]
		Dante3And4 = 18,
		[EnumValue("Dante 5")]
		Dante5 = 19,
		[EnumValue("Dante 6")]
		Dante6 = 20,
		[EnumValue("Dante 5+6")]
		Dante5And6 = 21,
		[EnumValue("Dante 7")]
		Dante7 = 22,
		[EnumValue("Dante 8")]
		Dante8 = 23,
		[EnumValue("Dante 7+8")]
		Dante7And8 = 24
	}
}
