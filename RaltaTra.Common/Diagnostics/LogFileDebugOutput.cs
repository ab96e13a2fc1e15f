using System.IO;
using Crestron.SimplSharp;
using Crestron.SimplSharp.Reflection;

namespace RaltaTra.Common.Diagnostics
{
    /// <summary>
    /// Appends log messages as lines to a file named after an assembly, in the working folder.
    /// </summary>
    public sealed class LogFileDebugOutput : IDebugOutput
    {
        private readonly CCriticalSection _lock = new CCriticalSection();
        private readonly string _path;

        public LogFileDebugOutput(Assembly assembly)
        {
            _path = Path.Combine(Directory.GetCurrentDirectory(), assembly.GetName().Name + ".log");
        }

        public bool Enabled { get; set; }

        public void Write(string message)
        {
            try
            {
                _lock.Enter();
                File.AppendAllText(_path, message + "\n");
            }
            finally
            {
                _lock.Leave();
            }
        }
    }
}
