/*
 * Converts between enum members and ushort for SIMPL+ signals, throwing ArgumentException when the
 * type argument is not an enum.
 */
using System;

namespace RaltaTra.Simpl
{
  public static class EnumConverter
  {
    public static ushort ToUShort<T>(T value)
    {
      if (!typeof (T).IsEnum)
      {
        throw new ArgumentException("Type parameter must be an enum type.");
      }

      var enumValue = (Enum) Enum.ToObject(typeof (T), value);
      // Throws OverflowException when the underlying value is negative or above 65535.
      return Convert.ToUInt16(enumValue);
    }

    public static TEnum ToEnum<TEnum>(ushort value) where TEnum : struct, IConvertible
    {
      if (!typeof (TEnum).IsEnum)
      {
        throw new ArgumentException("Type parameter must be an enum type.");
      }

      var enumValue = (Enum)Enum.ToObject(typeof (TEnum), value);
      // Unnamed numbers are rejected, so 7 for an enum defining 0 to 3 throws.
      if (!Enum.IsDefined(typeof (TEnum), enumValue))
      {
        throw new ArgumentException("Value is not defined in the enum type.");
      }

      return (TEnum) (object) enumValue;
    }
  }
}
