/*
 * Two channel modes, Backup and Override, each tagged with device text.
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum ChannelMode
	{
		[EnumValue("Backup")]
		Backup,
		[EnumValue("Override")]
		Override,
	}
}
