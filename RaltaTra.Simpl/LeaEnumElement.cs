/*
 * Bridges enum elements to SIMPL+ by converting between enum members and ushort through
 * EnumConverter.
 */
using System;

using RaltaTra.Core.Elements.Types;
using RaltaTra.Core.Values;

namespace RaltaTra.Simpl
{
  public class LeaEnumElement<TEnum> : LeaElementModule<EnumElement<TEnum>>
    where TEnum : struct, IConvertible
  {
    public ushort Value
    {
        get { return EnumConverter.ToUShort(Element.ValueAs<EnumValue<TEnum>>().Value); }
    }

    public void SetValue(ushort value)
    {
        if (WaitForModuleInitialization())
        {
            Element.SetValue(CreateEnumVariable(value));
        }
    }

    /// <summary>
    /// ToEnum throws for numbers the enum does not define, so SetValue throws rather than sending
    /// such a value.
    /// </summary>
    protected EnumValue<TEnum> CreateEnumVariable(ushort value)
    {
        return new EnumValue<TEnum>()
        {
            Value = EnumConverter.ToEnum<TEnum>(value),
        };
    }
  }
}
