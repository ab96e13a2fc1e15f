namespace RaltaTra.Common.Diagnostics
{
    /// <summary>
    /// Something that writes messages and can turn logging on for itself alone.
    /// </summary>
    public interface IDebugContext
    {
        bool IsScopedDebugEnabled();
    }
}
