/*
 * Binds an InputPortPolarity enum element to SIMPL+ as a ushort value.
 */
using RaltaTra.Core.Enumeration;

namespace RaltaTra.Simpl
{
    public class LeaInputPortPolarityEnumElement : LeaEnumElement<InputPortPolarity>
    {
        public LeaInputPortPolarityEnumElement()
        {
        }
    }
}
