/*
 * Output port behaviours; ConstantLoad's device text is "Constant+Load".
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum OutputPortMode
	{
		[EnumValue("Constant")]
		Constant,
		[EnumValue("Heartbeat")]
		Heartbeat,
		[EnumValue("Constant+Load")]
		ConstantLoad,
	}
}
