using System;
using System.IO;
using Dalmevio.Development.ExcelPostProcessor;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Dalmevio.Tests.LibsB
{
    public class ExcelPostProcessorTests
    {
        static MemoryStream Xls(params string[][] rows)
        {
            var wb = new HSSFWorkbook();
            ISheet sheet = wb.CreateSheet("Trips");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                    if (rows[r][c] != null) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            var ms = new MemoryStream();
            wb.Write(ms);
            return new MemoryStream(ms.ToArray());
        }

        static ISheet Convert(Stream xls, string sheet = null, int start = -1, int stop = -1)
        {
            Stream result = new PostProcessor().ConvertDates(xls, sheet, start, 0, stop);
            Assert.NotNull(result);
            result.Position = 0;
            return new HSSFWorkbook(result).GetSheetAt(0);
        }

        [Fact]
        public void TimeSpanTextBecomesNumericTime()
        {
            ISheet s = Convert(Xls(new[] { "Trip", "01:30:00", "30:15:00", "2d 03:00:00", "00:75:00" }));
            IRow row = s.GetRow(0);
            Assert.Equal(CellType.String, row.GetCell(0).CellType);
            Assert.Equal(1.5 / 24, row.GetCell(1).NumericCellValue, 9);
            Assert.Equal((30 + 0.25) / 24, row.GetCell(2).NumericCellValue, 9);
            Assert.Equal(2.125, row.GetCell(3).NumericCellValue, 9);
            // The new style is a time format, so the number shows as a time.
            Assert.True(DateUtil.IsCellDateFormatted(row.GetCell(3)));
            // 75 minutes make no time: that cell stays text, and the others are still converted.
            Assert.Equal(CellType.String, row.GetCell(4).CellType);
        }

        [Fact]
        public void ColumnsAreSheetColumns()
        {
            // Column 0 holds no cell; only column 1 is asked for.
            ISheet s = Convert(Xls(new[] { null, "01:00:00", "02:00:00" }), "Trips", 1, 1);
            Assert.Equal(CellType.Numeric, s.GetRow(0).GetCell(1).CellType);
            Assert.Equal(CellType.String, s.GetRow(0).GetCell(2).CellType);
        }

        [Fact]
        public void BadInputGivesNull()
        {
            Assert.Null(new PostProcessor().ConvertDates(new MemoryStream(new byte[] { 1, 2, 3 })));
            Assert.Null(new PostProcessor().ConvertDates(Xls(new[] { "01:00:00" }), "NoSuchSheet", 0, 0, -1));
            TimeSpan t;
            Assert.False(PostProcessor.ParseToTimeSpan("no time", out t));
        }
    }
}
