/*
 * Converts between bool and the SIMPL+ numeric types and wraps strings for SIMPL+. True becomes 1
 * and false becomes 0, and on the way back any nonzero value counts as true.
 */
using Crestron.SimplSharp;

namespace RaltaTra.Simpl
{
  internal static class SimplExtensions
  {
    public static ushort ToInteger(this bool value)
    {
      return (ushort)(value ? 1 : 0);
    }

    public static short ToSignedInteger(this bool value)
    {
        return (short)(value ? 1 : 0);
    }

    public static ulong ToLongInteger(this bool value)
    {
      return (ulong)(value ? 1 : 0);
    }

    public static long ToSignedLongInteger(this bool value)
    {
      // The int literals widen to long implicitly, so no cast is needed here.
      return value ? 1 : 0;
    }

    public static bool ToBool(this ushort value)
    {
      return value != 0;
    }

    public static bool ToBool(this short value)
    {
        return value != 0;
    }

    public static bool ToBool(this ulong value)
    {
      return value != 0;
    }

    public static bool ToBool(this long value)
    {
      return value != 0;
    }

    public static SimplSharpString ToSimplSharpString(this string value)
    {
      // ASCII is the default encoding when none is given.
      return ToSimplSharpString(value, CrestronStringEncoding.eEncodingASCII);
    }

    public static SimplSharpString ToSimplSharpString(this string value, CrestronStringEncoding encoding)
    {
      // A null string becomes an empty SimplSharpString.
      return new SimplSharpString(value ?? string.Empty, encoding);
    }
  }
}
