namespace RaltaTra.Core.Elements
{
    /// <summary>
    /// Represents an element which can be queried for a value.
    /// </summary>
    public interface ISensor
    {
        /// <summary>
        /// Asks for an updated value.
        /// </summary>
        void GetValue();
    }
}
