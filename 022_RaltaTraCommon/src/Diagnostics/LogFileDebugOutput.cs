using System.IO;
using Crestron.SimplSharp.Reflection;

namespace RaltaTra.Common.Diagnostics
{
    /// <summary>
    /// Appends log messages as lines to a file named after an assembly, in the working folder.
    /// </summary>
    public sealed class LogFileDebugOutput : IDebugOutput
    {
        private readonly object _lock = new object();
        private readonly string _path;

        public LogFileDebugOutput(Assembly assembly)
        {
            _path = Path.Combine(Directory.GetCurrentDirectory(), assembly.GetName().Name + ".log");
        }

        public bool Enabled { get; set; }

        public void Write(string message)
        {
            lock (_lock)
            {
                File.AppendAllText(_path, message + "\n");
            }
        }
    }
}
