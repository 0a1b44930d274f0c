// Stand-in for the ASCOM platform's utilities, used with the simulated devices in DriverAccess.cs.
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace ASCOM.Utilities
{
    public class Util
    {
        /// <summary>Waits for the given time while the UI keeps handling its messages.</summary>
        public void WaitForMilliseconds(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }
    }
}
