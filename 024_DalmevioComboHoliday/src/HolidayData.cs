using System;
using System.Linq;
using System.Collections.Generic;
using Dalmevio.Combo.Holiday;


namespace Dalmevio.Combo.Holiday
{
    /// <summary>
    /// Klasa obsługująca definicję dni wolnych od pracy.
    /// </summary>
    public static class HolidayData
    {
        /// <summary>
        /// The window spans from one day before to one day after dateTime. Holidays are midnight
        /// values compared with the time of day included, so a narrower window could miss the
        /// date's own midnight when dateTime has a time part.
        /// </summary>
        public static bool IsHolidayOrWeekend(string cultureName, DateTime dateTime)
        {
            return FreeTime.Contain(GetHolidaysAndWeekends(cultureName, dateTime.AddDays(-1), dateTime.AddDays(1)).Select(day => new FreeTime(day, day.AddDays(1))).ToList(), dateTime);
        }

        /// <summary>
        /// Grows the span until the count of days off inside it stops changing. Starting on a
        /// Friday with 1 working day: Fri–Sat holds 1 day off, giving 2 days. Fri–Sun holds 2,
        /// giving 3. Fri–Mon still holds 2, so the result is Monday. fromDate itself is never
        /// counted, even if it is a day off.
        /// </summary>
        public static DateTime AddWorkingDays(string cultureName, DateTime fromDate, int workingDays)
        {
            int actualWorkingDays = workingDays;
            for (int interval = 0; GetHolidaysAndWeekends(cultureName, fromDate.Date.AddDays(1), fromDate.AddDays(actualWorkingDays)).Count > interval; )
            {
                interval = GetHolidaysAndWeekends(cultureName, fromDate.Date.AddDays(1), fromDate.AddDays(actualWorkingDays)).Count;
                actualWorkingDays = workingDays + interval;
            }

            return fromDate.AddDays(actualWorkingDays);
        }

        /// <summary>
        /// Returns null if building the list throws, for example on a year outside DateTime's
        /// range. Cultures other than Poland get an empty list.
        /// </summary>
        public static List<DateTime> GetHolidays(string cultureName, DateTime fromDate, DateTime toDate)
        {
            try
            {
                List<DateTime> holidays = new List<DateTime>();
                if (cultureName == Culture.POLAND)
                {
                    return getPolishHolidays(fromDate, toDate);
                }
                return holidays;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static List<DateTime> GetHolidaysAndWeekends(string cultureName, DateTime fromDate, DateTime toDate)
        {
            List<DateTime> holidaysAndWeekends = GetHolidays(cultureName, fromDate, toDate);

            if (holidaysAndWeekends == null)
            {
                holidaysAndWeekends = new List<DateTime>();
            }

            holidaysAndWeekends.AddRange(GetWeekends(fromDate, toDate));

            // A holiday on a weekend appears in both lists. Distinct keeps it once, which keeps
            // the counts in AddWorkingDays right.
            return holidaysAndWeekends.Distinct().ToList();
        }

        public static List<DateTime> GetWeekends(DateTime fromDate, DateTime toDate)
        {
            List<DateTime> weekends = new List<DateTime>();

            // The loop starts at the midnight of fromDate, but toDate is compared with its time,
            // so toDate's own day is included.
            for (DateTime day = fromDate.Date; day <= toDate; day = day.AddDays(1))
            {
                if ((day.DayOfWeek == DayOfWeek.Saturday) || day.DayOfWeek == DayOfWeek.Sunday)
                {
                    weekends.Add(day);
                }
            }

            return weekends;
        }

        /// <summary>
        /// Metoda zwraca listę dni wolnych dla Polskich świąt w podanym przedziale.
        /// </summary>
        /// <param name="fromDate">Początek przedziału.</param>
        /// <param name="toDate">Koniec przedziału.</param>
        /// <returns>Lista świąt.</returns>
        private static List<DateTime> getPolishHolidays(DateTime fromDate, DateTime toDate)
        {
            List<DateTime> holidays = new List<DateTime>();
            for (int year = fromDate.Year; year <= toDate.Year; year++)
            {
                // wielkanoc returns Easter's offset from March 22. For 2024 it gives 9, so
                // interval is 31, which is March 31.
                int interval = 22 + wielkanoc(year);

                DateTime easterDay = new DateTime();
                // Values past 31 roll into April: 32 % 31 is April 1. The largest offset, 34,
                // gives interval 56, which is April 25.
                if (interval > 31)
                {
                    easterDay = new DateTime(year, 04, interval % 31);
                }
                else
                {
                    easterDay = new DateTime(year, 03, interval);
                }

                DateTime nextEasterDay = new DateTime();
                // Easter Monday is computed separately because Easter may be March 31, which rolls
                // the Monday into April.
                if (interval + 1 > 31)
                {
                    nextEasterDay = new DateTime(year, 04, (interval + 1) % 31);
                }
                else
                {
                    nextEasterDay = new DateTime(year, 03, interval + 1);
                }


                // Checks are inclusive at both ends and compare midnight dates with fromDate's
                // time, so a fromDate after midnight drops that day's holiday.
                if (isBetween(new DateTime(year, 01, 01), fromDate, toDate))
                {
                    holidays.Add(new DateTime(year, 01, 01));//Nowy Rok
                }
                if (isBetween(new DateTime(year, 01, 06), fromDate, toDate))
                {
                    holidays.Add(new DateTime(year, 01, 06));//Trzech Króli
                }
                if (isBetween(easterDay, fromDate, toDate))
                {
                    holidays.Add(easterDay);//Wielkanoc
                }
                if (isBetween(nextEasterDay, fromDate, toDate))
                {
                    holidays.Add(nextEasterDay);//Poniedziałek Wielkanocny
                }
                if (isBetween(new DateTime(year, 05, 01), fromDate, toDate))
                {
                    holidays.Add(new DateTime(year, 05, 01));//Swieto Pracy
                }
                if (isBetween(new DateTime(year, 05, 03), fromDate, toDate))
                {
                    holidays.Add(new DateTime(year, 05, 03));//Konstytucja Trzeciego Maja
                }
                // Pentecost falls 49 days after Easter.
                if (isBetween(easterDay.Add(new TimeSpan(7 * 7, 0, 0, 0)), fromDate, toDate))
                {
                    holidays.Add(easterDay.Add(new TimeSpan(7 * 7, 0, 0, 0)));//Zielone Świątki
                }
                // Corpus Christi falls 60 days after Easter.
                if (isBetween(easterDay.Add(new TimeSpan(7 * 8 + 4, 0, 0, 0)), fromDate, toDate))
                {
                    holidays.Add(easterDay.Add(new TimeSpan(7 * 8 + 4, 0, 0, 0)));//Boze Cialo 
                }
                if (isBetween(new DateTime(year, 08, 15), fromDate, toDate))
                {
                    holidays.Add(new DateTime(year, 08, 15));//Wniebowzięcie Najświętszej Marii Panny
                }
                if (isBetween(new DateTime(year, 11, 01), fromDate, toDate))
                {
                    holidays.Add(new DateTime(year, 11, 01));//Wszystkich Świętych
                }
                if (isBetween(new DateTime(year, 11, 11), fromDate, toDate))
                {
                    holidays.Add(new DateTime(year, 11, 11));//Dzień Niepodległości
                }
                if (isBetween(new DateTime(year, 12, 25), fromDate, toDate))
                {
                    holidays.Add(new DateTime(year, 12, 25));//Pierwszy dzień Bożego Narodzenia
                }
                if (isBetween(new DateTime(year, 12, 26), fromDate, toDate))
                {
                    holidays.Add(new DateTime(year, 12, 26));//Drugi dzień Bożego Narodzenia
                }
            }
            return holidays;
        }

        /// <summary>
        /// Metoda służąca porównaniu czy dana data zawiera się w przedziale wyznaczonym przez inne dwie.
        /// </summary>
        /// <param name="date">Sprawdzana data.</param>
        /// <param name="from">Data z.</param>
        /// <param name="to">Data do.</param>
        /// <returns>
        /// <c>true</c> Jeśli data zawiera się w przedziale, 
        /// w pp <c>false</c>
        /// </returns>
        private static bool isBetween(DateTime date, DateTime from, DateTime to)
        {
            if (date >= from && date <= to)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Metoda służączy pobranieu parametru a dla wyliczenia daty Wielkanocy
        /// </summary>
        /// <param name="rok">Rok dla którego wyliczana jest wielkanoc</param>
        /// <returns>Parametr a dla podanego roku.</returns>
        private static int getA(int rok)
        {
            if (rok <= 1582) return 15;
            if (rok <= 1699) return 22;
            if (rok <= 1899) return 23;
            if (rok <= 2199) return 24;
            if (rok <= 2299) return 25;
            if (rok <= 2399) return 26;
            if (rok <= 2499) return 25;
            else
                return 0;
        }

        /// <summary>
        /// Metoda służączy pobranieu parametru b dla wyliczenia daty Wielkanocy.
        /// </summary>
        /// <param name="rok">Rok dla którego wyliczana jest wielkanoc.</param>
        /// <returns>Parametr b dla podanego roku.</returns>
        private static int getB(int rok)
        {
            if (rok <= 1582) return 6;
            if (rok <= 1699) return 2;
            if (rok <= 1799) return 3;
            if (rok <= 1899)
                return 4;
            if (rok <= 2099)
                return 5;
            if (rok <= 2199)
                return 6;
            if (rok <= 2299)
                return 0;
            if (rok <= 2499)
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// Metoda służaca wyliczeniu dnia Wielkanocy.
        /// </summary>
        /// <param name="rok">Rok dla którego liczony jest dzień Wielkanocy.</param>
        /// <returns>Dzień Wielkanocy.</returns>
        private static int wielkanoc(int rok)
        {
            int a = getA(rok);
            int b = getB(rok);
            int r = rok % 19;
            int m = rok % 4;
            int n = rok % 7;
            // The result lies in 0..29, and w lies in 0..6.
            int k = (r * 19 + a) % 30;
            int w = (2 * m + 4 * n + 6 * k + b) % 7;
            // These two cases are pulled back one week so the sum stays within the allowed range.
            if (((k == 29) && (w == 6)) || ((k == 28) && (w == 6)))
                k -= 7;
            return k + w;
        }
    }
}
