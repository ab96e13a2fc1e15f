/*
 * Exposes a string element to SIMPL+. Its MaxLength and current Value are read directly, and
 * SetValue sends text only after initialization completes.
 */
namespace RaltaTra.Simpl
{
  using RaltaTra.Core.Elements.Types;
  using RaltaTra.Core.Values;

  public class LeaStringElement : LeaElementModule<StringElement>
  {
    public int MaxLength
    {
        get { return Element.ValueAs<StringValue>().MaxLength; }
    }

    public string Value
    {
        get { return Element.ValueAs<StringValue>().Value; }
    }

    public void SetValue(string value)
    {
        if (WaitForModuleInitialization())
        {
            Element.SetValue(value);
        }
    }
  }
}
