/*
 * Element for an enum endpoint. Unlike the other element types it reads no default, so its value
 * starts at default(TEnum).
 */
using System;

namespace RaltaTra.Core.Elements.Types
{
    public sealed class EnumElement<TEnum> : Element
        where TEnum : struct, IConvertible
    {
        public EnumElement(ApiClient client, string endpoint)
            : base(client, endpoint, new Values.EnumValue<TEnum>())
        {
            
        }
        
        public void SetValue(TEnum value)
        {
            SetValue(new Values.EnumValue<TEnum> { Value = value });
        }
    }
}
