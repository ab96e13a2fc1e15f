/*
 * Exposes a boolean element to SIMPL+ as 1 or 0, and SetValue sends any nonzero value as true once
 * initialization completes.
 */
namespace RaltaTra.Simpl
{
  using RaltaTra.Core.Elements.Types;
  using RaltaTra.Core.Values;

  public class LeaBoolElement : LeaElementModule<BoolElement>
  {
    public ushort Value
    {
        get
        {
            return Element.ValueAs<BoolValue>().Value.ToInteger();
        }
    }

    public void SetValue(ushort value)
    {
        if (WaitForModuleInitialization())
        {
            Element.SetValue(value.ToBool());
        }
    }
  }
}
