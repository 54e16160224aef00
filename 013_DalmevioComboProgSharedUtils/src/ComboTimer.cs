using System.Collections.Generic;
using System.Diagnostics;

namespace Dalmevio.Combo.Prog.Shared.Utils
{
    /// <summary>
    /// Named stopwatches for timing the program's tasks. Stop returns the elapsed milliseconds,
    /// which GetLastResult gives again later.
    /// </summary>
    public static class ComboTimer
    {
        private static readonly Dictionary<string, Stopwatch> running = new Dictionary<string, Stopwatch>();
        private static readonly Dictionary<string, long> results = new Dictionary<string, long>();

        public static void Start(string task)
        {
            lock (running)
            {
                running[task] = Stopwatch.StartNew();
            }
        }

        public static long Stop(string task)
        {
            lock (running)
            {
                Stopwatch sw;
                if (!running.TryGetValue(task, out sw))
                {
                    return 0;
                }
                running.Remove(task);
                results[task] = sw.ElapsedMilliseconds;
                return sw.ElapsedMilliseconds;
            }
        }

        public static long GetLastResult(string task)
        {
            lock (running)
            {
                long ms;
                return results.TryGetValue(task, out ms) ? ms : 0;
            }
        }
    }

    /// <summary>Names of the timed tasks.</summary>
    public static class ComboTimerTaskManager
    {
        public const string GlobalTask = "GlobalTask";
        public const string DetectingTask = "DetectingTask";
        public const string LoadingDataTask = "LoadingDataTask";
        public const string DetectDeviceMethodTask = "DetectDeviceMethodTask";
        public const string CheckUnknownDeviceTask = "CheckUnknownDeviceTask";
        public const string Combo25LoadingDataTask = "Combo25LoadingDataTask";
    }
}
