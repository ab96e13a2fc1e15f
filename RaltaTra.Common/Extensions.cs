using System;
using System.Linq;
using System.Reflection;

namespace RaltaTra.Common
{
    /// <summary>
    /// Conversions between enum members and their wire texts, and small text helpers.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// The member's EnumValue text, or its name where it has none.
        /// </summary>
        public static string GetAttributeValue<T>(this T value)
            where T : struct, IConvertible
        {
            var field = typeof(T).GetField(value.ToString());
            var attribute = field == null ? null : field.GetCustomAttribute<EnumValueAttribute>();
            return attribute == null ? value.ToString() : attribute.Value;
        }

        /// <summary>
        /// The member whose EnumValue text equals the text; throws ArgumentException if none does.
        /// </summary>
        public static TEnum GetEnumMember<TEnum>(this string text)
            where TEnum : struct, IConvertible
        {
            foreach (var field in typeof(TEnum).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var attribute = field.GetCustomAttribute<EnumValueAttribute>();
                if (attribute != null && attribute.Value == text)
                {
                    return (TEnum)field.GetValue(null);
                }
            }

            throw new ArgumentException($"No member of {typeof(TEnum).Name} has the text '{text}'.", nameof(text));
        }

        /// <summary>
        /// Takes one pair of surrounding double quotes off: "\"Low Signal\"" becomes "Low Signal".
        /// </summary>
        public static string StripSurroundingQuotes(this string text)
        {
            if (text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"')
            {
                return text.Substring(1, text.Length - 2);
            }

            return text;
        }

        /// <summary>
        /// The type's name with its generic arguments, e.g. "EnumElement&lt;PrimaryInput&gt;".
        /// </summary>
        public static string ToTypeString(this Type type)
        {
            if (!type.IsGenericType)
            {
                return type.Name;
            }

            var name = type.Name.Substring(0, type.Name.IndexOf('`'));
            return $"{name}<{string.Join(", ", type.GetGenericArguments().Select(ToTypeString))}>";
        }
    }
}
