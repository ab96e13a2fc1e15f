/*
 * Exposes debug settings to SIMPL+ as ushort values and attaches console, log file or TCP outputs
 * to the shared AppDebug sink. The base class reads and writes the global AppDebug enable flag and
 * levels, so every controller instance sees and changes the same settings. Each derived class has
 * its own static counter and static output, so only the first instance of a class registers its
 * output, and later instances share that output and its Enabled flag. The TCP output is created
 * only by Initialize, so Enabled reads 0 and ignores writes until then.
 */
using Crestron.SimplSharp;
using Crestron.SimplSharp.Reflection;

using RaltaTra.Common.Diagnostics;

namespace RaltaTra.Simpl.Diagnostics
{
  public class LeaDebugController
  {
    /// <summary>
    /// Any nonzero value enables logging; reads return 1 or 0.
    /// </summary>
    public ushort DebugLoggingEnable
    {
      get { return AppDebug.IsEnabled.ToInteger(); }
      set { AppDebug.IsEnabled = value.ToBool(); }
    }

    public ushort DebugLoggingLevel
    {
      // The level is cast straight between ushort and DebugLevel, with no range check in either
      // direction.
      get { return (ushort)AppDebug.Levels; }
      set { AppDebug.Levels = (DebugLevel)value; }
    }
  }

  public class LeaConsoleDebugController : LeaDebugController
  {
    /// <summary>
    /// This counter is static per derived class, so console, log file and TCP controllers count
    /// separately.
    /// </summary>
    private static readonly ModuleInstances _instances = new ModuleInstances();
    private static readonly IDebugOutput _debugOutput = new ConsoleDebugOutput();

    public ushort Enabled
    {
      get { return _debugOutput.Enabled.ToInteger(); }
      set { _debugOutput.Enabled = value != 0; }
    }

    public LeaConsoleDebugController()
    {
      // The count is never decremented, so registration happens once for this class no matter how
      // many modules are created.
      if (_instances.IncrementInstanceCount() == 1)
      {
        AppDebug.Register(_debugOutput);
      }
    }
  }

  public class LeaLogFileDebugController : LeaDebugController
  {
    private static readonly ModuleInstances _instances = new ModuleInstances();
    private static readonly IDebugOutput _debugOutput = new LogFileDebugOutput(Assembly.GetExecutingAssembly());

    public ushort Enabled
    {
      get { return _debugOutput.Enabled.ToInteger(); }
      set { _debugOutput.Enabled = value != 0; }
    }

    public LeaLogFileDebugController()
    {
      if (_instances.IncrementInstanceCount() == 1)
      {
        AppDebug.Register(_debugOutput);
      }
    }
  }

  public class LeaTcpDebugController : LeaDebugController
  {
    private static readonly ModuleInstances _instances = new ModuleInstances();
    /// <summary>
    /// Stays null until the first Initialize call creates the TCP output.
    /// </summary>
    private static IDebugOutput _debugOutput;

    public ushort Enabled
    {
      // Reports 0 while no output exists rather than failing.
      get { return (_debugOutput != null && _debugOutput.Enabled).ToInteger(); }
      set
      {
        if (_debugOutput != null)
        {
          _debugOutput.Enabled = value != 0;
        }
      }
    }


    public void Initialize(string hostname, int port)
    {
      // Only the first call connects; later calls with a different hostname or port are ignored.
      if (_instances.IncrementInstanceCount() == 1)
      {
        _debugOutput = new TcpDebugOutput(hostname, port);
        AppDebug.Register(_debugOutput);
      }
    }
  }
}
