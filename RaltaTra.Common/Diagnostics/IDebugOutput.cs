namespace RaltaTra.Common.Diagnostics
{
    /// <summary>
    /// A place that log messages are written to.
    /// </summary>
    public interface IDebugOutput
    {
        bool Enabled { get; set; }

        void Write(string message);
    }
}
