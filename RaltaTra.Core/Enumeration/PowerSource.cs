/*
 * Power source values, AC line or POE, each tagged with device text.
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum PowerSource
	{
		[EnumValue("AC Line")]
		ACLine,
		[EnumValue("POE")]
		POE,
	}
}
