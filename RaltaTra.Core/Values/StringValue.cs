/*
 * Holds a text endpoint value together with the maximum length that StringElement trims to;
 * responses are stored with their surrounding quotes stripped.
 */
using RaltaTra.Common;
using RaltaTra.Common.Diagnostics;

namespace RaltaTra.Core.Values
{
    public sealed class StringValue : ElementValue
    {
        public string Value { get; set; }
        public int MaxLength { get; set; }

        public override string GetString()
        {
            // Only text that contains a space is quoted: "Main Hall" is sent as "\"Main Hall\"",
            // while "Lobby" is sent bare.
            return Value.Contains(" ") ? $"\"{Value}\"" : Value;
        }

        public override void UpdateValue(string responseVariable)
        {
            AppDebug.WriteInfo(null, "Updating string variable with response: {0}", responseVariable);
            Value = responseVariable.StripSurroundingQuotes();
            OnUpdated();
        }

        public static StringValue CreateVariable(string value)
        {
            return new StringValue
            {
                Value = value
            };
        }
    }
}
