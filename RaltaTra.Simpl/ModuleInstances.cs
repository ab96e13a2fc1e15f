/*
 * Keeps a thread-safe instance counter. Increment returns the new count, so a result of 1 marks
 * the first instance.
 */
using Crestron.SimplSharp;

namespace RaltaTra.Simpl
{
  internal sealed class ModuleInstances
  {
    private int _instances;

    public int IncrementInstanceCount()
    {
      return Interlocked.Increment(ref _instances);
    }

    public int DecrementInstanceCount()
    {
      return Interlocked.Decrement(ref _instances);
    }
  }
}
