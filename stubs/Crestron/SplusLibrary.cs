// Stand-in for the SIMPL+ runtime's function library (Crestron.Logos.SplusLibrary) and its thread
// pool's event handler type (Amib.Threading.Internal), which are not on these machines: only the
// functions and the type that the compiled modules use.
namespace Crestron.Logos.SplusLibrary
{
    /// <summary>
    /// SIMPL+ truth values: 0 is false, anything else is true.
    /// </summary>
    public static class Functions
    {
        public static bool TestForTrue(int value)
        {
            return value != 0;
        }

        public static int BoolToInt(bool value)
        {
            return value ? 1 : 0;
        }

        public static int Not(int value)
        {
            return value == 0 ? 1 : 0;
        }
    }
}

namespace Amib.Threading.Internal
{
    /// <summary>
    /// The handler type of a SIMPL+ event: event arguments in, the module back.
    /// </summary>
    public delegate object SmartThreadSPLUSGLobalEventHandler(object eventInfo);
}
