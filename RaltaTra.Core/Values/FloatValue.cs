using RaltaTra.Common;
using RaltaTra.Common.Diagnostics;

namespace RaltaTra.Core.Values
{
    public class FloatValue : ElementValue
    {
        public float Value { get; set; }
        public float Min { get; set; }
        public float Max { get; set; }
        public float MultipleOf { get; set; }
        public string Unit { get; set; }

        public override string GetString()
        {
            // Whole-number steps format with no decimals, otherwise with one. MultipleOf 1 sends 3
            // as "3", and MultipleOf 0.5 sends 2.5 as "2.5". A value without a MultipleOf formats
            // with no decimals, so FloatElement gives the values it sends its own MultipleOf.
            return Value.ToString(MultipleOf % 1 < 0.001f ? "F0" : "F1");
        }

        public override void UpdateValue(string responseVariable)
        {
            AppDebug.WriteInfo(null, "Updating float variable with response: {0}", responseVariable);
            // A parse failure throws before Updated fires.
            Value = float.Parse(responseVariable);
            OnUpdated();
        }

        public static FloatValue CreateVariable(float value)
        {
            return new FloatValue { Value = value };
        }
    }
}
