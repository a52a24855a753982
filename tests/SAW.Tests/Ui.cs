using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SAW.Tests
{
    /// <summary>
    /// Runs the message loop of the test's thread until a condition holds, as the program's own
    /// loop would while the stand-in sounder answers from its read thread.
    /// </summary>
    static class Ui
    {
        public static void PumpUntil(Func<bool> done, int seconds = 20)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);
            }
        }
    }
}
