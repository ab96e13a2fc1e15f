namespace RaltaTra.Core.Elements
{
    /// <summary>
    /// Represents an element which can subscribe to updates using the subscription protocol.
    /// </summary>
    public interface ISubscription
    {
        /// <summary>
        /// Subscribes to updates for this element.
        /// </summary>
        void Subscribe();

        /// <summary>
        /// Unsubscribes from updates for this element.
        /// </summary>
        void Unsubscribe();
    }
}
