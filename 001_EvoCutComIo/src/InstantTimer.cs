/*
 * Measures elapsed time from construction: the constructor starts the stopwatch, and Stop halts it
 * and returns whole milliseconds.
 */
using System.Diagnostics;

namespace EvoCutComIo
{
    class InstantTimer
    {
        private Stopwatch _Stopwatch;
        public InstantTimer()
        {
            _Stopwatch = new Stopwatch();
            _Stopwatch.Start();
        }

        public ulong Stop()
        {
            _Stopwatch.Stop();
            return ((ulong)_Stopwatch.ElapsedMilliseconds);
        }
    }
}
