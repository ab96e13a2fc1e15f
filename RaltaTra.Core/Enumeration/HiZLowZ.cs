/*
 * Impedance settings: high at 70 V or 100 V, or low.
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum HiZLowZ
	{
		[EnumValue("HiZ-70V")]
		HiZ70V,
		[EnumValue("HiZ-100V")]
		HiZ100V,
		[EnumValue("LoZ")]
		LoZ,
	}
}
