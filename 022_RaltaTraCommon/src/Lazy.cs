namespace RaltaTra.Common
{
    /// <summary>
    /// Creates its value on first use, once, safely across threads.
    /// </summary>
    public sealed class Lazy<T>
        where T : class, new()
    {
        private readonly object _lock = new object();
        private T _value;

        public bool Initialized
        {
            get { return _value != null; }
        }

        public T Value
        {
            get
            {
                lock (_lock)
                {
                    if (_value == null)
                    {
                        _value = new T();
                    }
                    return _value;
                }
            }
        }
    }
}
