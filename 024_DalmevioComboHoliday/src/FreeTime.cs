/*
 * Builds lists of free intervals, tests whether a moment falls inside one, and shifts intervals to
 * UTC in place. Each interval runs from its start up to, but not including, its end. GetFreeTimes
 * adds one full-day interval per listed free day, then private-hour windows for each calendar day.
 * When usePrivateOnlyBeforeAfter is set, the checkIfAfterPrivateDay and checkIfBeforePrivateDay
 * helpers decide which of those windows to add. Contain then answers membership queries against
 * the resulting list.
 */
using System;
using System.Collections.Generic;

namespace Dalmevio.Combo.Holiday
{
    public class FreeTime
    {
        public DateTime StartOfFreeTime { get; set; }
        public DateTime EndOfFreeTime { get; set; }
        /// <summary>
        /// True only when the span is exactly one day. A day converted to UTC across a
        /// daylight-saving change spans 23 or 25 hours, so it gives false.
        /// </summary>
        public bool IsDay { get { return (EndOfFreeTime - StartOfFreeTime).TotalDays == 1; } }


        public FreeTime()
        {
        }

        public FreeTime(DateTime start, DateTime end)
        {
            StartOfFreeTime = start;
            EndOfFreeTime = end;
        }


        /// <summary>
        /// Overwrites the entries in place rather than building new ones. Anything else holding
        /// these FreeTime references sees the UTC values afterwards.
        /// </summary>
        public static void ConvertToUTC(List<FreeTime> freeTimes, TimeZoneInfo fromTimeZone)
        {
            foreach (FreeTime freeTime in freeTimes)
            {
                freeTime.StartOfFreeTime = TimeZoneInfo.ConvertTimeToUtc(freeTime.StartOfFreeTime, fromTimeZone);
                freeTime.EndOfFreeTime = TimeZoneInfo.ConvertTimeToUtc(freeTime.EndOfFreeTime, fromTimeZone);
            }
        }

        /// <summary>
        /// Converts from the machine's local zone. Values whose Kind is Utc stay unchanged, and
        /// Unspecified values are treated as local.
        /// </summary>
        public static void ConvertToUTC(List<FreeTime> freeTimes)
        {
            foreach (FreeTime freeTime in freeTimes)
            {
                freeTime.StartOfFreeTime = freeTime.StartOfFreeTime.ToUniversalTime();
                freeTime.EndOfFreeTime = freeTime.EndOfFreeTime.ToUniversalTime();
            }
        }

        /// <summary>
        /// The end is excluded. For a day interval of 5th 00:00 to 6th 00:00, the moment 6th 00:00
        /// returns true only if another interval covers it. An empty list gives false.
        /// </summary>
        public static bool Contain(List<FreeTime> list, DateTime dateTime)
        {
            foreach (FreeTime freeTime in list)
            {
                if ((dateTime >= freeTime.StartOfFreeTime) && (dateTime < freeTime.EndOfFreeTime))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Private hours are offsets in hours from each midnight. Each day gets a morning window
        /// from midnight to privateHoursEnd and an evening window from privateHoursStart to the
        /// next midnight. With start 22 and end 6, that is 00:00–06:00 and 22:00–24:00. If either
        /// value is missing, only the listed days are returned.
        /// </summary>
        public static List<FreeTime> GetFreeTimes(DateTime startTime, DateTime stopTime, List<DateTime> freeDays, double? privateHoursStart, double? privateHoursEnd, bool usePrivateOnlyBeforeAfter)
        {
            List<FreeTime> freeTimes = new List<FreeTime>();
            // Dodajemy zgłoszone dni
            if (freeDays != null)
            {
                foreach (DateTime day in freeDays)
                {
                    freeTimes.Add(new FreeTime()
                    {
                        StartOfFreeTime = day,
                        EndOfFreeTime = day.AddDays(1)
                    });
                }
            }
            if (privateHoursStart.HasValue && privateHoursEnd.HasValue)
            {
                // dzień startu
                DateTime actualStartTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, 0, 0, 0, DateTimeKind.Unspecified);
                // A day is included while its midnight is before stopTime. A stopTime of exactly
                // 00:00 leaves that day out, while 00:01 brings it in.
                while (actualStartTime < stopTime)
                {
                    // The morning window is tied to the "after" check, so the day following a free
                    // day gets a free morning.
                    if (!usePrivateOnlyBeforeAfter || checkIfAfterPrivateDay(actualStartTime, freeDays))
                    {
                        freeTimes.Add(new FreeTime()
                        {
                            StartOfFreeTime = actualStartTime,
                            EndOfFreeTime = actualStartTime.AddHours(privateHoursEnd.Value),
                        });
                    }
                    // The evening window is tied to the "before" check, so the day preceding a
                    // free day gets a free evening.
                    if (!usePrivateOnlyBeforeAfter || checkIfBeforePrivateDay(actualStartTime, freeDays))
                    {
                        freeTimes.Add(new FreeTime()
                        {
                            StartOfFreeTime = actualStartTime.AddHours(privateHoursStart.Value),
                            EndOfFreeTime = actualStartTime.AddDays(1)
                        });
                    }
                    actualStartTime = actualStartTime.AddDays(1);
                }
            }
            return freeTimes;
        }

        /// <summary>
        /// Same procedure as the hours overload, except the offsets are TimeSpans applied through
        /// their tick counts.
        /// </summary>
        public static List<FreeTime> GetFreeTimes(DateTime startTime, DateTime stopTime, List<DateTime> freeDays, TimeSpan? privateHoursStart, TimeSpan? privateHoursEnd, bool usePrivateOnlyBeforeAfter)
        {
            List<FreeTime> freeTimes = new List<FreeTime>();
            // Dodajemy zgłoszone dni
            if (freeDays != null)
            {
                foreach (DateTime day in freeDays)
                {
                    freeTimes.Add(new FreeTime()
                    {
                        StartOfFreeTime = day,
                        EndOfFreeTime = day.AddDays(1)
                    });
                }
            }
            if (privateHoursStart.HasValue && privateHoursEnd.HasValue)
            {
                DateTime actualStartTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, 0, 0, 0, DateTimeKind.Unspecified);
                // dzień startu
                while (actualStartTime < stopTime)
                {
                    if (!usePrivateOnlyBeforeAfter || checkIfAfterPrivateDay(actualStartTime, freeDays))
                    {
                        freeTimes.Add(new FreeTime()
                        {
                            StartOfFreeTime = actualStartTime,
                            EndOfFreeTime = actualStartTime.AddTicks(privateHoursEnd.Value.Ticks),
                        });
                    }
                    if (!usePrivateOnlyBeforeAfter || checkIfBeforePrivateDay(actualStartTime, freeDays))
                    {
                        freeTimes.Add(new FreeTime()
                        {
                            StartOfFreeTime = actualStartTime.AddTicks(privateHoursStart.Value.Ticks),
                            EndOfFreeTime = actualStartTime.AddDays(1)
                        });
                    }
                    actualStartTime = actualStartTime.AddDays(1);
                }
            }
            return freeTimes;
        }

        /// <summary>
        /// Equals compares ticks exactly, and actualStartTime is always a midnight. A listed day
        /// with any time of day therefore never matches. With May 1 00:00 listed, May 2 00:00
        /// returns true.
        /// </summary>
        public static bool checkIfAfterPrivateDay(DateTime actualStartTime, List<DateTime> freeDays)
        {
            if (freeDays == null)
            {
                return false;
            }
            foreach (DateTime day in freeDays)
            {
                if (day.AddDays(1).Equals(actualStartTime))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Mirrors the "after" check. With May 3 00:00 listed, May 2 00:00 returns true.
        /// </summary>
        public static bool checkIfBeforePrivateDay(DateTime actualStartTime, List<DateTime> freeDays)
        {
            if (freeDays == null)
            {
                return false;
            }
            foreach (DateTime day in freeDays)
            {
                if (day.AddDays(-1).Equals(actualStartTime))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
