/*
 * Primary input choices: analog and Dante channels 1 through 8, each alone or as an odd-even pair,
 * with every pair listed right after its second channel, as in Analog 1, Analog 2, Analog 1+2.
 * Member order gives the implicit numbering from 0 to 23.
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum PrimaryInput
	{
		[EnumValue("Analog 1")]
		Analog1,
		[EnumValue("Analog 2")]
		Analog2,
		[EnumValue("Analog 1+2")]
		Analog1And2,
		[EnumValue("Analog 3")]
		Analog3,
		[EnumValue("Analog 4")]
		Analog4,
		[EnumValue("Analog 3+4")]
		Analog3And4,
		[EnumValue("Analog 5")]
		Analog5,
		[EnumValue("Analog 6")]
		Analog6,
		[EnumValue("Analog 5+6")]
		Analog5And6,
		[EnumValue("Analog 7")]
		Analog7,
		[EnumValue("Analog 8")]
		Analog8,
		[EnumValue("Analog 7+8")]
		Analog7And8,
		[EnumValue("Dante 1")]
		Dante1,
		[EnumValue("Dante 2")]
		Dante2,
		[EnumValue("Dante 1+2")]
		Dante1And2,
		[EnumValue("Dante 3")]
		Dante3,
		[EnumValue("Dante 4")]
		Dante4,
		[EnumValue("Dante 3+4")]
		Dante3And4,
		[EnumValue("Dante 5")]
		Dante5,
		[EnumValue("Dante 6")]
		Dante6,
		[EnumValue("Dante 5+6")]
		Dante5And6,
		[EnumValue("Dante 7")]
		Dante7,
		[EnumValue("Dante 8")]
		Dante8,
		[EnumValue("Dante 7+8")]
		Dante7And8,
	}
}
