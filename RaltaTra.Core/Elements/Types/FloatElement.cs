using RaltaTra.Core.Values;

namespace RaltaTra.Core.Elements.Types
{
    public sealed class FloatElement : Element
    {
        /// <summary>
        /// Default, min, max, multipleOf and units must all exist in the definition, or
        /// construction throws.
        /// </summary>
        public FloatElement(ApiClient client, string endpoint)
            : base(client, endpoint, new FloatValue())
        {
            var value = (FloatValue) Value;
            value.Value = ApiExplorer.GetDefaultValue<float>(Endpoint);
            value.Min = ApiExplorer.GetJTokenValue<float>(Endpoint, "min");
            value.Max = ApiExplorer.GetJTokenValue<float>(Endpoint, "max");
            value.MultipleOf = ApiExplorer.GetJTokenValue<float>(Endpoint, "multipleOf");
            value.Unit = ApiExplorer.GetJTokenValue<string>(Endpoint, "units");
        }
        
        public void SetValue(float value)
        {
            // Min and Max are not applied here. The number is sent as given, with this element's
            // MultipleOf so that a half step keeps its decimal.
            SetValue(new FloatValue { Value = value, MultipleOf = ((FloatValue)Value).MultipleOf });
        }
    }
}
