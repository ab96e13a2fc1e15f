using RaltaTra.Common;

namespace RaltaTra.Core
{
    /// <summary>
    /// Enumerates the different commands sent over the device protocol.
    /// </summary>
    public enum ProtocolCommand
    {
        /// <summary>
        /// Gets the value of an endpoint
        /// </summary>
        [EnumValue("GET")]
        Get,
        /// <summary>
        /// Sets the value of an endpoint.
        /// </summary>
        [EnumValue("SET")]
        Set,
        /// <summary>
        /// Subscribes to the endpoint to receive updates.
        /// </summary>
        [EnumValue("SUBSCRIBE")]
        Subscribe,
        /// <summary>
        /// Unsubscribes from the endpoint.
        /// </summary>
        [EnumValue("UNSUBSCRIBE")]
        Unsubscribe
    }
}
