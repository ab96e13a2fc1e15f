/*
 * Base class for typed endpoint values: subclasses format the value for commands, parse responses,
 * and raise Updated after storing a new value.
 */
using System;

namespace RaltaTra.Core.Values
{
    public abstract class ElementValue
    {
        public event EventHandler Updated;

        public abstract string GetString();

        public abstract void UpdateValue(string responseVariable);

        protected virtual void OnUpdated()
        {
            var handler = Updated;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
