/*
 * Firmware update progress states, including failure states for decrypting and extraction.
 * Attribute text matches the member names except Finished8Channel, whose text is "Finished8ch".
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum FirmwareUpdateStatus
	{
		[EnumValue("None")]
		None,
		[EnumValue("Decrypting")]
		Decrypting,
		[EnumValue("DecryptingFail")]
		DecryptingFail,
		[EnumValue("Extraction")]
		Extraction,
		[EnumValue("ExtractionFail")]
		ExtractionFail,
		[EnumValue("ExtractionDone")]
		ExtractionDone,
		[EnumValue("FactoryReset")]
		FactoryReset,
		[EnumValue("Finished8ch")]
		Finished8Channel,
		[EnumValue("Finished")]
		Finished,
	}
}
