/*
 * Keeps a fixed pool of 128 API clients addressed by 1-based index, each created lazily and paired
 * with an event. The static constructor fills both dictionaries for indices 1 through 128, and
 * later code only reads them. Initialize must run for an index before GetClient can return for it,
 * because GetClient blocks on that index's event until Initialize sets it.
 */
using System.Collections.Generic;
using Crestron.SimplSharp;
using RaltaTra.Common;

namespace RaltaTra.Core
{
    public static class ApiClientManager
    {
        /// <summary>
        /// Valid indices run from 1 to this value inclusive, so AssertValidIndex rejects 0 or 129.
        /// </summary>
        private const int MaxClients = 128;

        private static readonly Dictionary<int, CEvent> _initializedEvents; 
        private static readonly Dictionary<int, Lazy<ApiClient>> _lazyClients;

        static ApiClientManager()
        {
            _initializedEvents = new Dictionary<int, CEvent>();
            _lazyClients = new Dictionary<int, Lazy<ApiClient>>();
            for (var index = 0; index < MaxClients; index++)
            {
                // Keys are index + 1, so loop index 0 becomes client 1 and 127 becomes client 128.
                // Each event starts unsignaled.
                _initializedEvents[index + 1] = new CEvent(false, false);
                _lazyClients[index + 1] = new Lazy<ApiClient>();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiClient"/> class.
        /// </summary>
        /// <param name="index">Index of the API client.</param>
        /// <param name="hostname">The hostname.</param>
        public static ApiClient Initialize(int index, string hostname)
        {
            AssertValidIndex(index);
            var client = GetLazyClient(index).Value;
            client.Initialize(hostname);
            // The event is set only after the hostname has been applied, so a caller waiting in
            // GetClient never gets a half-initialized client.
            _initializedEvents[index].Set();
            return client;
        }

        public static ApiClient GetClient(int index)
        {
            AssertValidIndex(index);
            // This wait has no timeout, so asking for an index that is never initialized blocks
            // the calling thread indefinitely.
            _initializedEvents[index].Wait();

            var lazyClient = GetLazyClient(index);
            if (!lazyClient.Initialized)
            {
                throw new System.InvalidOperationException(
                    $"Client at index {index} has not been initialized yet.");
            }

            return lazyClient.Value;
        }

        private static Lazy<ApiClient> GetLazyClient(int index)
        {
            Lazy<ApiClient> lazy;
            if (!_lazyClients.TryGetValue(index, out lazy)) throw new System.ArgumentOutOfRangeException(nameof(index), "API client index not found.");
            return lazy;
        }

        private static void AssertValidIndex(int index)
        {
            if (index <= 0 || index > MaxClients)
            {
                throw new System.ArgumentException($"API client index must be between 1 and {MaxClients}", nameof(index));
            }
        }
    }
}
