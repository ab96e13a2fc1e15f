using RaltaTra.Core.Values;

namespace RaltaTra.Core.Elements
{
    /// <summary>
    /// Represents an element which can be controlled.
    /// </summary>
    public interface IControl : ISensor
    {
        /// <summary>
        /// Sets the value of this element.
        /// </summary>
        void SetValue(ElementValue value);
    }
}
