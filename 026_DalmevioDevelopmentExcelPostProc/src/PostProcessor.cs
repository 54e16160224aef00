/*
 * Rewrites an Excel 97-2003 workbook so that text cells holding durations such as "36:05:07" or
 * "2d 03:04:05" become numeric cells formatted as [h]:mm:ss. ConvertDates loads the stream into
 * the workbook field, picks a sheet and hands it to CrawlGrid, which walks the rows and passes
 * each one to ConvertRow. ConvertRow asks TryGetTimeSpan and ParseToTimeSpan whether a cell's text
 * is a duration and, if so, stores it as a fraction of a day. The workbook, the cached format
 * index and the list of created time styles are instance state shared by these steps, so
 * ConvertRow relies on ConvertDates having set the workbook first. The result is the whole
 * workbook written to a new memory stream, or null after a failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using log4net;
using System.Reflection;

namespace Dalmevio.Development.ExcelPostProcessor
{
    /// <summary>
    /// Post Processes .xsl (Excel format 2003) for made changes by intermediate .json conversions'
    /// such as date times which are represented as string therefore our application in MS Excel may represent it false.
    /// </summary>
    public class PostProcessor
    {
        /// <summary>
        /// logger from log4net.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// saved workbook from NPOI.HSSF
        /// </summary>
        private HSSFWorkbook workbook;

        /// <summary>
        /// contains excel styles which are compatible to TimeSpan due processing
        /// </summary>
        private List<ICellStyle> timeSpanCellStyles = new List<ICellStyle>();

        /// <summary>
        /// in timeSpan
        /// </summary>
        private short format = -1;

        /// <summary>
        /// just a time debugging and optimize tool
        /// </summary>
        private static TimeSpan timeInParseTimeSpan = TimeSpan.Zero;

        /// <summary>
        /// just a debugging an tool
        /// </summary>
        private static long regExCounter = 0;

        /// <summary>
        /// just a debugging an tool
        /// </summary>
        private static long combinationCounter = 0;

        /// <summary>
        /// Returns the rewritten workbook as a new stream. A negative startColumn or startRow
        /// counts from zero, and a negative stopColumn means each row's last cell. Any exception,
        /// including an unknown sheet name, is logged and turned into a null return, so callers
        /// must check for null rather than catch.
        /// </summary>
        public Stream ConvertDates(Stream input, string sheetName, int startColumn, int startRow, int stopColumn)
        {
            MemoryStream buffer = null;

            try
            {
                log.Info("start post processing...");

                this.workbook = new HSSFWorkbook(input);

                if (this.workbook == null)
                {
                    throw new Exception("invalid stream (workbook could not be loaded)");
                }

                HSSFSheet sheet = null;

                // An empty or null name picks the first sheet; a workbook with no sheets leaves
                // sheet null and ends in the exception below.
                if (string.IsNullOrEmpty(sheetName))
                {
                    if (this.workbook.NumberOfSheets > 0)
                    {
                        sheet = (HSSFSheet)this.workbook.GetSheetAt(0);
                    }
                }
                else
                {
                    sheet = (HSSFSheet)this.workbook.GetSheet(sheetName);
                }

                if (sheet == null)
                {
                    throw new ArgumentException("invalid sheet name" + sheetName);
                }

                // Cells are changed in place in the loaded workbook before it is written out.
                this.CrawlGrid(sheet, startColumn, startRow, stopColumn);

                buffer = new MemoryStream();

                this.workbook.Write(buffer);

                // The counters and the timer are static, so these figures add up over every call
                // in the process, not just this one.
                log.Info("done in: " + timeInParseTimeSpan.TotalSeconds + " seconds, RegEx count: " + regExCounter + ", walked nodes: " + combinationCounter);

                log.Info("fin post processing...");

                return buffer;
            }
            catch (Exception e)
            {
                log.Error(e);

                // The buffer is only set once writing has begun, so a failure while writing closes
                // the partly filled stream.
                if (buffer != null)
                {
                    buffer.Close();
                }

                return null;
            }
        }

        public Stream ConvertDates(Stream input)
        {
            // Uses the first sheet, starts at cell A1 and runs each row to its last cell.
            return this.ConvertDates(input, null, -1, -1, -1);
        }

        private void CrawlGrid(HSSFSheet sheet, int startColumn, int startRow, int stopColumn)
        {
            if (startRow < 0)
            {
                startRow = 0;
            }

            if (startColumn < 0)
            {
                startColumn = 0;
            }

            int rowIndex = startRow;

            try
            {
                HSSFRow dataRow;

                // Rows are read one after another until GetRow returns null, so the first missing
                // row ends the walk and rows below such a gap are left unchanged.
                while ((dataRow = (HSSFRow)sheet.GetRow(rowIndex++)) != null)
                {
                    ConvertRow(dataRow, startColumn, stopColumn);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The length check is a cheap filter before the regular expression: text under 8 or over
        /// 19 characters, such as "1:02:03" with 7, is never tried. The counter counts successful
        /// parses only.
        /// </summary>
        private bool TryGetTimeSpan(string input, out TimeSpan time)
        {
            time = TimeSpan.Zero;

            if (string.IsNullOrEmpty(input))
            {
                return false;
            }

            if (input.Length > 19 || input.Length < 8)
            {
                return false;
            }

            if (ParseToTimeSpan(input, out time))
            {
                regExCounter++;

                return true;
            }

            return false;
        }

        private double CalculateWhatPartOf24HoursIsGivenTime(TimeSpan input)
        {
            // Excel stores times as fractions of a day, so 36 hours gives 1.5, which the [h]:mm:ss
            // format shows as 36:00:00 instead of wrapping to 12:00:00.
            return (double)input.TotalHours / 24;
        }

        /// <summary>
        /// Compares every listed style property except DataFormat, so a cell can reuse a time style
        /// made earlier from a style that looks the same. Colour objects count as equal when both
        /// are null or both have the same Indexed value.
        /// </summary>
        private bool compareWihtoutDataFormat(ICellStyle s1, ICellStyle s2)
        {
            return (
                    (s1.BorderLeft == s2.BorderLeft) &&
                    (s1.BorderDiagonal == s2.BorderDiagonal) &&
                    (s1.BorderDiagonalLineStyle == s2.BorderDiagonalLineStyle) &&
                    (s1.BorderDiagonalColor == s2.BorderDiagonalColor) &&
                    (s1.FillForegroundColor == s2.FillForegroundColor) &&
                    (s1.FillBackgroundColor == s2.FillBackgroundColor) &&
                    (s1.FillPattern == s2.FillPattern) &&
                    (s1.BottomBorderColor == s2.BottomBorderColor) &&
                    (s1.TopBorderColor == s2.TopBorderColor) &&
                    (s1.RightBorderColor == s2.RightBorderColor) &&
                    (s1.LeftBorderColor == s2.LeftBorderColor) &&
                    (s1.BorderBottom == s2.BorderBottom) &&
                    (s1.BorderTop == s2.BorderTop) &&
                    (s1.BorderRight == s2.BorderRight) &&
                    (s1.FillBackgroundColorColor == null && s2.FillBackgroundColorColor == null ||
                     s1.FillBackgroundColorColor != null && s2.FillBackgroundColorColor != null && s1.FillBackgroundColorColor.Indexed == s2.FillBackgroundColorColor.Indexed) &&
                    (s1.FillForegroundColorColor == null && s2.FillForegroundColorColor == null ||
                     s1.FillForegroundColorColor != null && s2.FillForegroundColorColor != null && s1.FillForegroundColorColor.Indexed == s2.FillForegroundColorColor.Indexed) &&
                    (s1.Rotation == s2.Rotation) &&
                    (s1.VerticalAlignment == s2.VerticalAlignment) &&
                    (s1.WrapText == s2.WrapText) &&
                    (s1.Alignment == s2.Alignment) &&
                    (s1.IsLocked == s2.IsLocked) &&
                    (s1.IsHidden == s2.IsHidden) &&
                    (s1.FontIndex == s2.FontIndex) &&
                    (s1.ShrinkToFit == s2.ShrinkToFit) &&
                    (s1.Indention == s2.Indention)
                   );
        }

        private void ConvertRow(HSSFRow dataRow, int startColumn, int stopColumn)
        {
            if (stopColumn < 0)
            {
                // A negative stop column means up to the last cell of this row, and it is worked
                // out again for each row.
                stopColumn = dataRow.LastCellNum - 1;
            }

            for (int colIndex = startColumn; colIndex <= stopColumn; colIndex++)
            {
                ICell cell = dataRow.GetCell(colIndex);

                // Only text cells are considered; numbers, formulas and blanks are left as they
                // are.
                if (cell == null || cell.CellType != CellType.String)
                {
                    continue;
                }

                if (cell.RichStringCellValue == null)
                {
                    continue;
                }

                string cellInnerText = cell.RichStringCellValue.ToString();

                TimeSpan timeSpan;

                if (TryGetTimeSpan(cellInnerText, out timeSpan))
                {
                    // The [h]:mm:ss format index is looked up once and kept in the field for later
                    // cells.
                    if (this.format < 0)
                    {
                        this.format = this.workbook.CreateDataFormat().GetFormat("[h]:mm:ss");
                    }

                    // Reusing a matching time style keeps the workbook from gaining one new style
                    // per converted cell, since .xls files can hold only a limited number of
                    // styles.
                    ICellStyle style = this.timeSpanCellStyles.FirstOrDefault(e => this.compareWihtoutDataFormat(e, cell.CellStyle));

                    if (style == null)
                    {
                        style = this.workbook.CreateCellStyle();

                        // Cloning keeps the fonts, borders and fills of the original cell, so only
                        // the number format differs.
                        style.CloneStyleFrom(cell.CellStyle);
                        style.DataFormat = this.format;

                        this.timeSpanCellStyles.Add(style);
                    }

                    cell.CellStyle = style;
                    // Setting a numeric value turns the cell from a string cell into a numeric
                    // one, so a later run skips it.
                    cell.SetCellValue(CalculateWhatPartOf24HoursIsGivenTime(timeSpan));
                }
            }
        }

        /// <summary>
        /// Public and static, so it can be used without a workbook. It takes the first duration
        /// found in the text, which need not be the whole text, so "start 12:30:00" yields
        /// 12:30:00.
        /// </summary>
        public static bool ParseToTimeSpan(string s, out TimeSpan time)
        {
            DateTime start = DateTime.Now;

            time = TimeSpan.Zero;

            // Days are an optional number followed by "d", then optional whitespace, then hours,
            // minutes and seconds of one or two digits each.
            Regex regEx = new Regex(@"(?<=\b|^)((?<days>[0-9]{1,})d)?[\s]*(?<hours>[0-9]{1,2}?)\:(?<minutes>[0-9]{1,2}?)\:(?<seconds>[0-9]{1,2}?)(?=\b|$)");

            string[] results = regEx.GetGroupNames();

            MatchCollection match = regEx.Matches(s);

            if (match.Count == 0)
            {
                return false;
            }

            int rawDays = 0;

            int rawHours = int.Parse(match[0].Groups["hours"].Value);
            int rawMinutes = int.Parse(match[0].Groups["minutes"].Value);
            int rawSeconds = int.Parse(match[0].Groups["seconds"].Value);

            // The days group is empty when the text has no "Nd" prefix, so days stay zero.
            if (!string.IsNullOrEmpty(match[0].Groups["days"].Value))
            {
                rawDays = int.Parse(match[0].Groups["days"].Value);
            }

            try
            {
                // TimeSpan.Parse rejects an hours field of 24 or more, so whole days are moved out
                // first: "36:05:07" gives one day and 12 hours, and the string built below is
                // "1.12:5:7".
                rawDays += Math.DivRem(rawHours, 24, out rawHours);

                string buffer = string.Empty;

                // The "d." day prefix is only added when there are days, as in "2d 03:04:05",
                // which becomes "2.3:4:5".
                if (rawDays > 0)
                {
                    buffer = buffer + rawDays.ToString() + ".";
                }

                buffer = buffer + rawHours.ToString() + ":" + rawMinutes.ToString() + ":" + rawSeconds.ToString();

                time = TimeSpan.Parse(buffer);
            }
            catch (OverflowException)
            {
                // Minutes or seconds of 60 or more make no time, so the cell is left as it is.
                return false;
            }

            // Time is only added on success, so failed parses do not count toward the logged
            // total.
            timeInParseTimeSpan += DateTime.Now - start;

            return true;
        }
    }
}
