/*
 * Filter shapes grouped by family and slope: Butterworth at 6, 12, 18, 24 and 48 dB per octave,
 * Linkwitz-Riley at 24 and 48, and Bessel at 6, 12, 18, 24 and 48. The first member is
 * default(FilterType).
 */
using RaltaTra.Common;

namespace RaltaTra.Core.Enumeration
{
	public enum FilterType
	{
		[EnumValue("Butterworth 6dB/oct")]
		Butterworth6dBPerOctive,
		[EnumValue("Butterworth 12dB/oct")]
		Butterworth12dBPerOctive,
		[EnumValue("Butterworth 18dB/oct")]
		Butterworth18dBPerOctive,
		[EnumValue("Butterworth 24dB/oct")]
		Butterworth24dBPerOctive,
		[EnumValue("Butterworth 48dB/oct")]
		Butterworth48dBPerOctive,
		[EnumValue("Linkwitz-Riley 24dB/oct")]
		LinkwitzRiley24dBPerOctive,
		[EnumValue("Linkwitz-Riley 48dB/oct")]
		LinkwitzRiley48dBPerOctive,
		[EnumValue("Bessel 6dB/oct")]
		Bessel6dBPerOctive,
		[EnumValue("Bessel 12dB/oct")]
		Bessel12dBPerOctive,
		[EnumValue("Bessel 18dB/oct")]
		Bessel18dBPerOctive,
		[EnumValue("Bessel 24dB/oct")]
		Bessel24dBPerOctive,
		[EnumValue("Bessel 48dB/oct")]
		Bessel48dBPerOctive,
	}
}
