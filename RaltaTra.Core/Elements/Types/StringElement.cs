/*
 * Element for a text endpoint whose default value and maximum length are read from the
 * definitions.
 */
using RaltaTra.Core.Values;

namespace RaltaTra.Core.Elements.Types
{
    public sealed class StringElement : Element
    {
        public StringElement(ApiClient client, string endpoint)
            : base(client, endpoint, new StringValue())
        {
            var value = (StringValue)Value;
            value.Value = ApiExplorer.GetDefaultValue<string>(Endpoint);
            value.MaxLength = ApiExplorer.GetJTokenValue<int>(Endpoint, "maxLength");
        }
        
        public void SetValue(string value)
        {
            var v = (StringValue)Value;
            // Text that is too long is cut instead of rejected: with MaxLength 4, "abcdef" is sent
            // as "abcd".
            if (value.Length > v.MaxLength)
            {
                value = value.Substring(0, v.MaxLength);
            }
            
            SetValue(StringValue.CreateVariable(value));
        }
    }
}
