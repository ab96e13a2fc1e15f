/*
 * Creates elements of a requested type by reflection, calling that type's public constructor that
 * takes an ApiClient and an endpoint string. Constructors found this way are cached per type. A
 * single lock guards the cache and also covers the constructor call, so elements are created one
 * at a time.
 */
using System;
using System.Collections.Generic;
using Crestron.SimplSharp;
using Crestron.SimplSharp.Reflection;
using RaltaTra.Common;
using RaltaTra.Common.Diagnostics;

namespace RaltaTra.Core.Elements
{
    public static class ElementFactory
    {
        private static readonly CCriticalSection _constructorCacheLock = new CCriticalSection();
        private static readonly Dictionary<Type, ConstructorInfo> _constructorCache = new Dictionary<Type, ConstructorInfo>();

        public static TElement CreateFromEndpoint<TElement>(ApiClient client, string endpoint)
            where TElement : Element
        {
            try
            {
                _constructorCacheLock.Enter();

                var type = typeof(TElement);
                AppDebug.WriteInfo(null, "Creating {0} for endpoint: {1}", type.ToTypeString(), endpoint);

                ConstructorInfo ci;
                if (!_constructorCache.TryGetValue(type, out ci))
                {
                    // Each closed generic type, such as EnumElement of one particular enum, has
                    // its own cache entry.
                    ci = type.GetCType().GetConstructor(new[] { typeof(ApiClient).GetCType(), typeof(string).GetCType() });

                    if (ci == null)
                    {
                        AppDebug.WriteError(null, "Failed to find constructor for {0}", type.Name);
                        // A type without this two-argument constructor fails here and is never
                        // cached, so every later attempt searches again.
                        throw new InvalidOperationException();
                    }

                    _constructorCache[type] = ci;
                }

                return (TElement)ci.Invoke(new object[] { client, endpoint });
            }
            finally
            {
                _constructorCacheLock.Leave();
            }
        }
    }
}
