// Stand-in for Crestron's SIMPL# library (Crestron.SimplSharp), which is not on these machines:
// only the members this project calls, done with .NET's own threads and console.
using System;
using System.Threading;

namespace Crestron.SimplSharp
{
    /// <summary>
    /// A wait handle that is either auto-reset or manual-reset.
    /// </summary>
    public class CEvent
    {
        private readonly EventWaitHandle _handle;

        public CEvent()
            : this(false, false)
        {
        }

        public CEvent(bool autoReset, bool initialState)
        {
            _handle = new EventWaitHandle(initialState, autoReset ? EventResetMode.AutoReset : EventResetMode.ManualReset);
        }

        public bool Set()
        {
            return _handle.Set();
        }

        public bool Reset()
        {
            return _handle.Reset();
        }

        public bool Wait()
        {
            return _handle.WaitOne();
        }

        public bool Wait(int timeOutInMs)
        {
            return _handle.WaitOne(timeOutInMs);
        }

        public void Close()
        {
            _handle.Close();
        }
    }

    /// <summary>
    /// A lock that any thread may release.
    /// </summary>
    public class CMutex
    {
        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);

        public bool WaitForMutex()
        {
            _semaphore.Wait();
            return true;
        }

        public void ReleaseMutex()
        {
            _semaphore.Release();
        }

        public void Close()
        {
            _semaphore.Dispose();
        }
    }

    /// <summary>
    /// A re-entrant lock.
    /// </summary>
    public class CCriticalSection
    {
        private readonly object _lock = new object();

        public void Enter()
        {
            Monitor.Enter(_lock);
        }

        public void Leave()
        {
            Monitor.Exit(_lock);
        }
    }

    /// <summary>
    /// Runs a callback on a pool thread.
    /// </summary>
    public static class CrestronInvoke
    {
        public static void BeginInvoke(Action<object> callback)
        {
            ThreadPool.QueueUserWorkItem(state => callback(state));
        }
    }

    /// <summary>
    /// Atomic integer operations.
    /// </summary>
    public static class Interlocked
    {
        public static int Increment(ref int location)
        {
            return System.Threading.Interlocked.Increment(ref location);
        }

        public static int Decrement(ref int location)
        {
            return System.Threading.Interlocked.Decrement(ref location);
        }

        public static int CompareExchange(ref int location, int value, int comparand)
        {
            return System.Threading.Interlocked.CompareExchange(ref location, value, comparand);
        }
    }

    public enum CrestronStringEncoding
    {
        eEncodingASCII
    }

    /// <summary>
    /// A string handed between SIMPL# and SIMPL+.
    /// </summary>
    public class SimplSharpString
    {
        private readonly string _value;

        public SimplSharpString(string value, CrestronStringEncoding encoding)
        {
            _value = value;
        }

        public override string ToString()
        {
            return _value;
        }
    }

    /// <summary>
    /// The processor's console: here, standard output.
    /// </summary>
    public static class CrestronConsole
    {
        private static readonly object _lock = new object();

        public static void PrintLine(string format, params object[] args)
        {
            var line = args == null || args.Length == 0 ? format : string.Format(format, args);
            lock (_lock)
            {
                Console.Out.WriteLine(line);
                Console.Out.Flush();
            }
        }
    }
}
