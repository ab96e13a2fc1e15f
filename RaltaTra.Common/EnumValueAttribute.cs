using System;

namespace RaltaTra.Common
{
    /// <summary>
    /// Gives an enum member the text it travels as on the wire.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class EnumValueAttribute : Attribute
    {
        public string Value { get; private set; }

        public EnumValueAttribute(string value)
        {
            Value = value;
        }
    }
}
