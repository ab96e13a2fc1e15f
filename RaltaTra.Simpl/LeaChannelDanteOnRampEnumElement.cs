/*
 * Binds a DanteOnRamp enum element to SIMPL+ as a ushort value.
 */
using RaltaTra.Core.Enumeration;

namespace RaltaTra.Simpl
{
    public class LeaChannelDanteOnRampEnumElement : LeaEnumElement<DanteOnRamp>
    {
        public LeaChannelDanteOnRampEnumElement()
        {
        }
    }
}
