/*
 * Input port contact sense: normally open or normally closed.
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum InputPortPolarity
	{
		[EnumValue("Normally Open")]
		NormallyOpen,
		[EnumValue("Normally Closed")]
		NormallyClosed,
	}
}
