using System.Collections.Generic;
using System.Drawing;
using Dalmevio.Combo.PointData.Comparison;
using Dalmevio.Combo.PointData.Data;
using Dalmevio.Combo.PointData.Tools;
using Xunit;

namespace Dalmevio.Tests.LibsB
{
    public class PointDataTests
    {
        [Fact]
        public void ImageRoundTripsThroughJpegBytes()
        {
            using (var bmp = new Bitmap(16, 8))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Red);
                byte[] jpeg = ConvertUtils.toByteArray(bmp);
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { jpeg[0], jpeg[1] });
                using (var back = (Bitmap)ConvertUtils.toImage(jpeg))
                {
                    Assert.Equal(new Size(16, 8), back.Size);
                    Assert.True(back.GetPixel(8, 4).R > 200);
                }
            }
            Assert.Null(ConvertUtils.toByteArray(null));
            Assert.Null(ConvertUtils.toImage(null));
        }

        [Fact]
        public void ComparerJoinsSamePointAndUserButNeverNulls()
        {
            var c = new ComboPointUserComparer();
            var set = new HashSet<ComboPointUser>(c)
            {
                new ComboPointUser { PointId = 1, UserId = 2 },
                new ComboPointUser { PointId = 1, UserId = 2 },
                new ComboPointUser { PointId = 1, UserId = 3 },
            };
            Assert.Equal(2, set.Count);
            Assert.False(c.Equals(null, null));
        }
    }
}
