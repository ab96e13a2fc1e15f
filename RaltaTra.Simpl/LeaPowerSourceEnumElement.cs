/*
 * Binds a PowerSource enum element to SIMPL+ as a ushort value.
 */
using RaltaTra.Core.Enumeration;

namespace RaltaTra.Simpl
{
    public class LeaPowerSourceEnumElement : LeaEnumElement<PowerSource>
    {
        public LeaPowerSourceEnumElement()
        {
        }
    }
}
