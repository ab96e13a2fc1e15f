/*
 * Binds a Sensitivity enum element to SIMPL+ as a ushort value.
 */
using RaltaTra.Core.Enumeration;

namespace RaltaTra.Simpl
{
    public class LeaSensitivityEnumElement : LeaEnumElement<Sensitivity>
    {
        public LeaSensitivityEnumElement()
        {
        }
    }
}
