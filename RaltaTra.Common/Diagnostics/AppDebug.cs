/*
 * Filters each message by level and by the global or per-context switch, tags it with its level
 * and passes it to each registered output whose Enabled is set. Outputs are added under a lock and
 * copied out under it, so the writing itself happens outside the lock.
 */
using System;
using System.Collections.Generic;
using Crestron.SimplSharp;

namespace RaltaTra.Common.Diagnostics
{
    /// <summary>
    /// The program's log. A message goes to every enabled output when its level is in Levels and
    /// logging is on, globally or for the context that writes it.
    /// </summary>
    public static class AppDebug
    {
        private static readonly CCriticalSection _outputsLock = new CCriticalSection();
        private static readonly List<IDebugOutput> _outputs = new List<IDebugOutput>();

        public static bool IsEnabled { get; set; }

        /// <summary>
        /// All four levels pass by default; nothing is written until IsEnabled or a context's own
        /// switch is on.
        /// </summary>
        public static DebugLevel Levels { get; set; } = DebugLevel.Info | DebugLevel.Warning | DebugLevel.Error | DebugLevel.Exception;

        public static void Register(IDebugOutput output)
        {
            try
            {
                _outputsLock.Enter();
                _outputs.Add(output);
            }
            finally
            {
                _outputsLock.Leave();
            }
        }

        public static void WriteInfo(IDebugContext context, string format, params object[] args)
        {
            Write(context, DebugLevel.Info, format, args);
        }

        public static void WriteError(IDebugContext context, string format, params object[] args)
        {
            Write(context, DebugLevel.Error, format, args);
        }

        public static void WriteException(IDebugContext context, Exception e)
        {
            // Only the exception's type name and message are written, with no stack trace.
            Write(context, DebugLevel.Exception, "{0}: {1}", new object[] { e.GetType().Name, e.Message });
        }

        private static void Write(IDebugContext context, DebugLevel level, string format, object[] args)
        {
            // Both tests must pass: the level's bit is in Levels, and logging is on globally or
            // for a non-null context. E.g. Levels = Info|Error (5) drops a Warning (2), since 5 &
            // 2 = 0.
            if ((Levels & level) == 0 || !(IsEnabled || (context != null && context.IsScopedDebugEnabled())))
            {
                return;
            }

            var message = $"[{level}] {string.Format(format, args)}";
            IDebugOutput[] outputs;
            try
            {
                _outputsLock.Enter();
                // The copy lets the outputs write without holding the lock, so Register is not
                // blocked while a message goes out.
                outputs = _outputs.ToArray();
            }
            finally
            {
                _outputsLock.Leave();
            }
            foreach (var output in outputs)
            {
                if (output.Enabled)
                {
                    output.Write(message);
                }
            }
        }
    }
}
