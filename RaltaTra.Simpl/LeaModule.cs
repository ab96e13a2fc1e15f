/*
 * Serves as the base for SIMPL+ modules. Operations are gated on a one-time initialization signal
 * with a 30-second wait, Initialized is raised once, and DebugEnable scopes logging for each
 * module through IDebugContext.
 */
using System;
using Crestron.SimplSharp;

using RaltaTra.Common.Diagnostics;
using RaltaTra.Simpl.Diagnostics;

namespace RaltaTra.Simpl
{
  public abstract class LeaModule : IDebugContext
  {
      private const int InitializationTimeoutInMs = 30000;
      /// <summary>
      /// Manual-reset and initially unset, so once it is set every later wait returns immediately.
      /// </summary>
      private readonly CEvent _moduleInitializedEvent = new CEvent(false, false);
      private int _initializedRaised;

      public ushort DebugEnable { get; set; }

      public bool IsScopedDebugEnabled()
      {
          // Any nonzero value enables scoped logging for this module.
          return DebugEnable != 0;
      }

      protected void SignalModuleInitialized()
      {
          _moduleInitializedEvent.Set();
      }

      protected bool WaitForModuleInitialization()
      {
          // Waits up to 30 s. The first successful wait also queues OnInitialized on another thread,
          // so Initialized fires once overall, not once per call that waited.
          if (_moduleInitializedEvent.Wait(InitializationTimeoutInMs))
          {
              if (Interlocked.CompareExchange(ref _initializedRaised, 1, 0) == 0)
              {
                  CrestronInvoke.BeginInvoke(_ => OnInitialized());
              }
              return true;
          }

          // A false return tells callers to skip the operation.
          AppDebug.WriteInfo(this, "Module initialization timed out.");

          return false;
      }

      public event EventHandler Initialized;

      protected virtual void OnInitialized()
      {
          var handler = Initialized;
          if (handler != null)
          {
              handler(this, EventArgs.Empty);
          }
      }
  }
}
