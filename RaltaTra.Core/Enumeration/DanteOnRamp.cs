/*
 * Four DanteOnRamp choices, each member tagged with the text the device uses.
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum DanteOnRamp
	{
		[EnumValue("Analog Input")]
		AnalogInput,
		[EnumValue("Post Crossover")]
		PostCrossover,
		[EnumValue("Amp Output Monitor")]
		AmpOutputMonitor,
		[EnumValue("Amp Imon")]
		AmpImon,
	}
}
