using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Dalmevio.Combo.ClientLog.Data;
using Dalmevio.Combo.Holiday;
using Dalmevio.Combo.PointData.Comparison;
using Dalmevio.Combo.PointData.Data;
using Dalmevio.Combo.PointData.Tools;
using Dalmevio.Combo.Tachograph.Data;
using Dalmevio.Development.ExcelPostProcessor;
using Dalmevio.Video.Data;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Dalmevio.Examples
{
    // Examples of 005, 012, 018, 024, 026 and 028 (README, libs section).
    public static partial class Examples
    {
        /// <summary>ClientLog: per-type count, last time and average duration of a few logged operations.</summary>
        public static void ClientLog(string[] args)
        {
            DateTime t = new DateTime(2024, 5, 6, 8, 0, 0);
            var ops = new List<Operation>
            {
                new Operation(7, "ComboProg", "Import") { StartTime = t, StopTime = t.AddSeconds(10) },
                new Operation(7, "ComboProg", "Import") { StartTime = t.AddMinutes(5), StopTime = t.AddMinutes(5).AddSeconds(20) },
                new Operation(7, "ComboProg", "Import") { StartTime = t.AddMinutes(9) },
                new Operation(7, "ComboProg", "Report") { StartTime = t.AddMinutes(1), StopTime = t.AddMinutes(1).AddSeconds(4) },
            };
            var stat = new SimpleStatistic(ops);
            // "ComboProg" is no ComboApplication name: the statistic reads it as Unknown.
            Console.WriteLine("user " + stat.UserId + ", application " + stat.ComboApplication);
            foreach (SimpleStatisticElement e in stat.Elements)
            {
                Console.WriteLine(e.OperationTypeString + ": count " + e.Count + ", last " + e.LastOperationTime.ToString("HH:mm") + ", average " + e.AvgDuration);
            }
        }

        /// <summary>PointData: a picture to JPEG bytes and back, and point users folded by the comparer.</summary>
        public static void PointData(string[] args)
        {
            using (var picture = new Bitmap(32, 16))
            {
                using (Graphics g = Graphics.FromImage(picture)) g.Clear(Color.SteelBlue);
                byte[] jpeg = ConvertUtils.toByteArray(picture);
                using (Image back = ConvertUtils.toImage(jpeg))
                {
                    Console.WriteLine("JPEG " + jpeg.Length + " bytes -> image " + back.Width + "x" + back.Height);
                }
            }
            Console.WriteLine("no picture -> " + (ConvertUtils.toByteArray(null) == null ? "no bytes" : "bytes"));
            var users = new HashSet<ComboPointUser>(new ComboPointUserComparer())
            {
                new ComboPointUser { PointId = 1, UserId = 2 },
                new ComboPointUser { PointId = 1, UserId = 2 },
                new ComboPointUser { PointId = 1, UserId = 3 },
            };
            Console.WriteLine("3 point users, " + users.Count + " distinct");
        }

        /// <summary>TachoYear &lt;year&gt;: a tacho year with a month of driving totals each; disposing the year disposes the months.</summary>
        public static void TachoYear(string[] args)
        {
            int yearNumber = args.Length > 0 ? int.Parse(args[0]) : 2024;
            var year = new TachoYear(yearNumber);
            for (int m = 1; m <= 12; m++)
            {
                var month = new TachoMonth(year, new DateTime(yearNumber, m, 1));
                month.Values.Add(ChangeActivityType.Drive.ToString(), TimeSpan.FromHours(10 * m));
                year.Months.Add(month);
            }
            TachoMonth june = year.Months[5];
            Console.WriteLine(year.Year + ": " + year.Months.Count + " months, " + june.Date.ToString("yyyy-MM") + " drive " + june.Values["Drive"]);
            year.Dispose();
            Console.WriteLine("disposed: " + year.Months.Count + " months, June values " + june.Values.Count);
        }

        /// <summary>Holidays &lt;culture&gt; &lt;from&gt; &lt;to&gt; &lt;workingDays&gt;: days off in the range and the date that many working days after from.</summary>
        public static void Holidays(string[] args)
        {
            string culture = args.Length > 0 ? args[0] : Culture.POLAND;
            DateTime from = args.Length > 1 ? DateTime.Parse(args[1]) : new DateTime(2024, 12, 20);
            DateTime to = args.Length > 2 ? DateTime.Parse(args[2]) : new DateTime(2024, 12, 31);
            int days = args.Length > 3 ? int.Parse(args[3]) : 3;
            // A culture other than pl-PL has no holiday table: only the weekends count.
            Console.WriteLine("holidays (" + culture + "): " + string.Join(", ", HolidayData.GetHolidays(culture, from, to).ConvertAll(d => d.ToString("yyyy-MM-dd"))));
            Console.WriteLine("days off: " + HolidayData.GetHolidaysAndWeekends(culture, from, to).Count);
            Console.WriteLine(days + " working days after " + from.ToString("yyyy-MM-dd") + ": " + HolidayData.AddWorkingDays(culture, from, days).ToString("yyyy-MM-dd"));
            List<FreeTime> free = FreeTime.GetFreeTimes(from, from.AddDays(2), HolidayData.GetHolidaysAndWeekends(culture, from, from.AddDays(2)), 18.0, 8.0, true);
            foreach (FreeTime f in free)
            {
                Console.WriteLine("free " + f.StartOfFreeTime.ToString("yyyy-MM-dd HH:mm") + " - " + f.EndOfFreeTime.ToString("yyyy-MM-dd HH:mm"));
            }
        }

        /// <summary>ExcelTimes [file.xls]: turns time-span text cells into numeric times (a sample sheet when no file is given).</summary>
        public static void ExcelTimes(string[] args)
        {
            Stream input;
            if (args.Length > 0)
            {
                if (!File.Exists(args[0]))
                {
                    Console.WriteLine("no such file: " + args[0]);
                    return;
                }
                input = File.OpenRead(args[0]);
            }
            else
            {
                var wb = new HSSFWorkbook();
                IRow row = wb.CreateSheet("Trips").CreateRow(0);
                string[] texts = { "Trip 1", "01:30:00", "30:15:00", "2d 03:00:00", "25:99:00x" };
                for (int c = 0; c < texts.Length; c++) row.CreateCell(c).SetCellValue(texts[c]);
                input = new MemoryStream();
                wb.Write(input);
                input.Position = 0;
            }
            Stream result = new PostProcessor().ConvertDates(input);
            if (result == null)
            {
                Console.WriteLine("not converted");
                return;
            }
            result.Position = 0;
            ISheet sheet = new HSSFWorkbook(result).GetSheetAt(0);
            foreach (IRow row in sheet)
            {
                foreach (ICell cell in row.Cells)
                {
                    Console.WriteLine("row " + row.RowNum + " column " + cell.ColumnIndex + ": " + (cell.CellType == CellType.Numeric
                        ? cell.NumericCellValue.ToString("0.######") + " days, format " + cell.CellStyle.GetDataFormatString()
                        : "text \"" + cell + "\" (left as is)"));
                }
            }
        }

        /// <summary>Video: a playlist's total time and current element, and a recorder's recordings.</summary>
        public static void Video(string[] args)
        {
            var playlist = new Playlist();
            Console.WriteLine("empty playlist: total " + playlist.TotalTime);
            playlist.Elements.Add(new PlaylistElement("rtsp://127.0.0.1/cam1/part1", 4, 10));
            playlist.Elements.Add(new PlaylistElement("rtsp://127.0.0.1/cam1/part2", 0, 20));
            playlist.ActualElement = 1;
            Console.WriteLine("total " + playlist.TotalTime + " (first element starts at " + playlist.StartTime + "), current " + playlist.Elements[playlist.ActualElement].Url);

            var recorder = new Recorder();
            recorder.PropertyChanged += (s, e) => Console.WriteLine("recorder changed: " + e.PropertyName);
            recorder.Recordings.CollectionChanged += (s, e) => Console.WriteLine("recordings: " + e.Action);
            recorder.Name = "Gate";
            recorder.IsActive = true;
            DateTime t = new DateTime(2024, 5, 6, 8, 0, 0);
            recorder.Recordings.Add(new Recording(t, t.AddHours(1)));
            recorder.Recordings.Add(new Recording(t.AddHours(2), t.AddHours(2.5)));
            foreach (Recording r in recorder.Recordings)
            {
                Console.WriteLine(recorder.Name + ": " + r.StartTime.ToString("HH:mm") + " - " + r.StopTime.ToString("HH:mm"));
            }
        }
    }
}
