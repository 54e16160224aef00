using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;

namespace Dalmevio.Development.Tools
{
    public delegate void BackgroundWorkerDelegate();

    /// <summary>
    /// Runs code on a background worker or thread in a given culture (the caller's translation culture).
    /// </summary>
    public static class BackgroundWorkerProcessor
    {
        public static void RunAsBackgroundWorker(BackgroundWorkerDelegate code, bool reportsProgress, string name, string culture)
        {
            BackgroundWorker worker;
            RunAsBackgroundWorker(out worker, code, reportsProgress, name, culture);
        }

        /// <summary>Starts the code on a new worker that can be cancelled (CancelAsync) and hands the worker out.</summary>
        public static void RunAsBackgroundWorker(out BackgroundWorker worker, BackgroundWorkerDelegate code, bool reportsProgress, string name, string culture)
        {
            worker = new BackgroundWorker { WorkerSupportsCancellation = true, WorkerReportsProgress = reportsProgress };
            worker.DoWork += delegate
            {
                Thread.CurrentThread.Name = Thread.CurrentThread.Name ?? name;
                SetCulture(culture);
                code();
            };
            worker.RunWorkerAsync();
        }

        public static Thread RunAsThread(bool isBackground, string name, string culture, BackgroundWorkerDelegate code)
        {
            Thread thread = new Thread(delegate()
            {
                SetCulture(culture);
                code();
            });
            thread.IsBackground = isBackground;
            thread.Name = name;
            thread.Start();
            return thread;
        }

        /// <summary>Sleeps the given seconds, or less when the worker is asked to cancel.</summary>
        public static void SleepToCancel(BackgroundWorker worker, long seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end && (worker == null || !worker.CancellationPending))
            {
                Thread.Sleep(100);
            }
        }

        private static void SetCulture(string culture)
        {
            if (string.IsNullOrEmpty(culture))
                return;
            CultureInfo cultureInfo = CultureInfo.GetCultureInfo(culture);
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
        }
    }
}
