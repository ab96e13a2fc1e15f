/*
 * Holds an enum endpoint value, written as the member's quoted attribute text; response text is
 * mapped back to a member through GetEnumMember.
 */
using System;
using RaltaTra.Common;
using RaltaTra.Common.Diagnostics;

namespace RaltaTra.Core.Values
{
    public sealed class EnumValue<TEnum> : ElementValue
        where TEnum : struct, IConvertible
    {
        public TEnum Value { get; set; }

        public EnumValue()
        {
            // The struct and IConvertible constraints also allow types like int, so any type that
            // is not an enum is rejected here at construction.
            if (!typeof(TEnum).IsEnum)
            {
                throw new ArgumentException("Type parameter must be an enum type.");
            }
        }

        public override string GetString()
        {
            return "\"" + Value.GetAttributeValue() + "\"";
        }

        public override void UpdateValue(string responseVariable)
        {
            AppDebug.WriteInfo(null, "Updating enum variable with response: {0}", responseVariable);
            var response = responseVariable.StripSurroundingQuotes();
            // The surrounding quotes are stripped first, so a quoted response like "\"Low
            // Signal\"" is looked up by its bare text.
            Value = response.GetEnumMember<TEnum>();
            OnUpdated();
        }
    }
}
