/*
 * Holds a boolean endpoint value; it writes the value quoted and in lowercase, and reads it back
 * from a response that may be quoted.
 */
using RaltaTra.Common;
using RaltaTra.Common.Diagnostics;

namespace RaltaTra.Core.Values
{
    public sealed class BoolValue : ElementValue
    {
        public bool Value { get; set; }

        public override string GetString()
        {
            // bool.ToString gives "True" or "False", and lowering the result produces "\"true\""
            // or "\"false\"".
            return $"\"{Value}\"".ToLower();
        }

        public override void UpdateValue(string responseVariable)
        {
            AppDebug.WriteInfo(null, "Updating bool variable with response: {0}", responseVariable);
            // bool.Parse ignores case, but any other text throws FormatException, and in that case
            // Updated is not raised.
            Value = bool.Parse(responseVariable.StripSurroundingQuotes());
            OnUpdated();
        }

        public static BoolValue CreateVariable(bool value)
        {
            return new BoolValue {Value = value};
        }
    }
}
