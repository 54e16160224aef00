using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Dalmevio.Development.Tools
{
    /// <summary>Compares texts as people read them: runs of digits compare by their number ("a2" before "a10").</summary>
    public static class StringLogicalComparer
    {
        public static int Compare(string a, string b, bool ignoreCase)
        {
            if (a == null || b == null)
                return a == null ? (b == null ? 0 : -1) : 1;
            int i = 0, j = 0;
            while (i < a.Length && j < b.Length)
            {
                if (char.IsDigit(a[i]) && char.IsDigit(b[j]))
                {
                    int si = i, sj = j;
                    while (i < a.Length && char.IsDigit(a[i])) i++;
                    while (j < b.Length && char.IsDigit(b[j])) j++;
                    string na = a.Substring(si, i - si).TrimStart('0'), nb = b.Substring(sj, j - sj).TrimStart('0');
                    int c = na.Length != nb.Length ? na.Length.CompareTo(nb.Length) : string.CompareOrdinal(na, nb);
                    if (c != 0)
                        return c;
                }
                else
                {
                    int c = ignoreCase ? char.ToUpperInvariant(a[i]).CompareTo(char.ToUpperInvariant(b[j])) : a[i].CompareTo(b[j]);
                    if (c != 0)
                        return c;
                    i++;
                    j++;
                }
            }
            return (a.Length - i).CompareTo(b.Length - j);
        }
    }

    public static class Md5
    {
        /// <summary>MD5 of the text's UTF-8 bytes, as 32 lower-case hex digits.</summary>
        public static string HashString(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty)).Select(b => b.ToString("x2")));
            }
        }
    }

    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (T item in items.ToList())
                action(item);
        }
    }
}

namespace Dalmevio.Development.Tools.Engine
{
    /// <summary>An engine that runs named operations and tells when each starts and ends.</summary>
    public abstract class EngineBase
    {
        public delegate void ProcessingStartedEventHandler(object sender, string operationName);
        public delegate void ProcessingFinishedEventHandler(object sender, string operationName);
        public delegate void AllOperationsCompletedEventHandler(object sender);

        public event ProcessingStartedEventHandler ProcessingStarted;
        public event ProcessingFinishedEventHandler ProcessingFinished;
        public event AllOperationsCompletedEventHandler AllOperationsCompleted;

        private readonly List<string> runningOperations = new List<string>();

        protected void OnProcessingStarted(string operationName)
        {
            lock (runningOperations)
                runningOperations.Add(operationName);
            ProcessingStartedEventHandler handler = ProcessingStarted;
            if (handler != null)
                handler(this, operationName);
        }

        protected void OnProcessingFinished(string operationName)
        {
            bool last;
            lock (runningOperations)
            {
                runningOperations.Remove(operationName);
                last = runningOperations.Count == 0;
            }
            ProcessingFinishedEventHandler handler = ProcessingFinished;
            if (handler != null)
                handler(this, operationName);
            AllOperationsCompletedEventHandler completed = AllOperationsCompleted;
            if (last && completed != null)
                completed(this);
        }
    }
}
