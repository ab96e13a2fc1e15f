/*
 * Holds a value of T that is made by its parameterless constructor the first time Value is read;
 * the lock makes concurrent first reads build just one instance.
 */
using Crestron.SimplSharp;

namespace RaltaTra.Common
{
    /// <summary>
    /// Creates its value on first use, once, safely across threads.
    /// </summary>
    public sealed class Lazy<T>
        where T : class, new()
    {
        private readonly CCriticalSection _lock = new CCriticalSection();
        private T _value;

        public bool Initialized
        {
            // Read without the lock, so it tells only whether Value has already built the
            // instance.
            get { return _value != null; }
        }

        public T Value
        {
            get
            {
                try
                {
                    _lock.Enter();
                    if (_value == null)
                    {
                        _value = new T();
                    }
                    return _value;
                }
                finally
                {
                    _lock.Leave();
                }
            }
        }
    }
}
