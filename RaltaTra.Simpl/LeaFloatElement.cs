/*
 * Maps a float element's Min to Max range onto the SIMPL+ analog range of 0 to 65535 in both
 * directions. It also formats the current value as text, with the unit appended when one is set.
 */
using System;

using RaltaTra.Common.Diagnostics;
using RaltaTra.Core.Elements.Types;
using RaltaTra.Core.Values;

namespace RaltaTra.Simpl
{
  public class LeaFloatElement : LeaElementModule<FloatElement>
  {
    public float Min
    {
        get { return Element.ValueAs<FloatValue>().Min; }
    }

    public float Max
    {
        get { return Element.ValueAs<FloatValue>().Max; }
    }

    public float MultipleOf
    {
        get { return Element.ValueAs<FloatValue>().MultipleOf; }
    }

    public ushort Value
    {
        get
        {
            var value = Element.ValueAs<FloatValue>().Value;
            var span = Math.Abs(Max - Min);
            // Scales linearly. For example, with Min -20, Max 20 and a value of 0, the result is
            // 20 * 65535 / 40 = 32767.5, which truncates to 32767.
            return (ushort)(Math.Abs(value - Min) * ushort.MaxValue / span);
        }
    }

    public string ValueText
    {
        get
        {
            var floatValue = Element.ValueAs<FloatValue>();
            if (!string.IsNullOrEmpty(floatValue.Unit))
            {
                // Produces text such as "3.5 dB" when a unit is set, or the bare value otherwise.
                return string.Format("{0} {1}", floatValue.GetString(), floatValue.Unit);
            }

            return floatValue.GetString();
        }
    }

    public void SetValue(ushort value)
    {
        if (!WaitForModuleInitialization())
        {
            return;
        }

        var multipleOf = ((FloatValue)Element.Value).MultipleOf;
        var min = ((FloatValue)Element.Value).Min;
        var max = ((FloatValue)Element.Value).Max;
        var delta = Math.Abs(max - min);
        var unitsOfDelta = delta / multipleOf;
        // Truncates to a whole number of steps. For example, with min 0, max 10, step 0.5 and an
        // input of 32768, 32768 * 20 / 65535 = 10.0003, which truncates to 10 and gives 10 * 0.5 +
        // 0 = 5.
        var output = (int)(value * unitsOfDelta / ushort.MaxValue) * multipleOf + min;
        // Clamps the result so that float rounding cannot push it outside min to max.
        if (output > max)
        {
            output = max;
        }
        else if (output < min)
        {
            output = min;
        }

        AppDebug.WriteInfo(this, "Setting float element variable to '{0}' (min: {1}, max: {2}, multiple: {3})", output, min, max, multipleOf);
        Element.SetValue(output);
    }
  }
}
