/*
 * Element for a boolean endpoint that starts from the definition's "default" value; SetValue(bool)
 * wraps the flag in a BoolValue before sending it.
 */
using RaltaTra.Core.Values;

namespace RaltaTra.Core.Elements.Types
{
    public sealed class BoolElement : Element
    {
        public BoolElement(ApiClient client, string endpoint)
            : base(client, endpoint, new BoolValue())
        {
            ((BoolValue)Value).Value = ApiExplorer.GetDefaultValue<bool>(Endpoint);
        }
        
        public void SetValue(bool value)
        {
            SetValue(BoolValue.CreateVariable(value));
        }
    }
}
