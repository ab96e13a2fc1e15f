using Crestron.SimplSharp;

namespace RaltaTra.Common.Diagnostics
{
    /// <summary>
    /// Writes log messages to the processor's console.
    /// </summary>
    public sealed class ConsoleDebugOutput : IDebugOutput
    {
        public bool Enabled { get; set; }

        public void Write(string message)
        {
            CrestronConsole.PrintLine("{0}", message);
        }
    }
}
