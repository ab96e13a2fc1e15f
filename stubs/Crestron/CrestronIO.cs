// Stand-in for Crestron's SIMPL# file classes (Crestron.SimplSharp.CrestronIO), which are not on
// these machines: only the reader this project calls.
using System.IO;
using System.Text;

namespace Crestron.SimplSharp.CrestronIO
{
    public class StreamReader : System.IO.StreamReader
    {
        public StreamReader(Stream stream, Encoding encoding)
            : base(stream, encoding)
        {
        }
    }
}
