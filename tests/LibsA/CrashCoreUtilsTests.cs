using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Dalmevio.Combo.Prog.Utils;
using Xunit;

namespace Dalmevio.Tests.LibsA
{
    public class CrashCoreUtilsTests
    {
        [Fact]
        public void EncryptsAFileAndDecryptsItBack()
        {
            string path = Path.GetTempFileName();
            byte[] content = Encoding.UTF8.GetBytes("<settings><pin>1234</pin></settings>");
            File.WriteAllBytes(path, content);

            string encrypted = FileEncryptor.fileEncrypt(path);
            Assert.Equal(path + ".encrypted", encrypted);
            Assert.NotEqual(content, File.ReadAllBytes(encrypted));
            Assert.Equal(content, File.ReadAllBytes(FileEncryptor.fileDecrypt(encrypted)));

            string fromStream = FileEncryptor.fileEncrypt(new MemoryStream(content), path + ".2");
            byte[] decrypted = ((MemoryStream)FileEncryptor.fileDecryptToStream(fromStream)).ToArray();
            Assert.Equal(content, decrypted);
        }

        [Fact]
        public void CutsHdlcFramesAndConvertsBcdSemiOctetsAndHex()
        {
            Assert.Equal(new byte[] { 0x7E, 2, 3, 0x7E }, Util.GetHDLCFrame(new byte[] { 1, 0x7E, 2, 3, 0x7E, 4 }, 0x7E));
            Assert.Empty(Util.GetHDLCFrame(new byte[] { 1, 0x7E, 2 }, 0x7E));
            Assert.Equal(new byte[] { 0x7E, 9 }, Util.CutFirstTill(new byte[] { 1, 0x7E, 9 }, 0x7E));

            Assert.Equal(0x21, Util.GetSemiOctetStringFromNumber("12"));
            Assert.Equal(12, Util.GetNumberFromSemiOctetByte(0x21));
            Assert.Equal(0xF5, Util.GetSemiOctetStringFromNumber("5"));
            Assert.Equal("5", Util.GetNumberStringFromSemiOctetByte(0xF5));
            Assert.Equal(59, Util.GetBDCValue(0x59));

            Assert.Equal("0A FF", Util.ToHexString(new byte[] { 0x0A, 0xFF }).Replace("0x", "").Trim());
            Assert.Equal(new byte[] { 0x0A, 0xFF }, Util.ToBytes(Util.ToHexStringWihtoutSeparator(new byte[] { 0x0A, 0xFF })));
            Assert.Null(Util.ToBytes("ABC"));
            Assert.Equal(new byte[] { 0x0A, 0xFF }, Util.ToBytes("0aff"));
            Assert.Null(Util.ToBytes("0G"));
            Assert.Equal(0, Util.CompareByteArrays(new byte[] { 1, 2 }, new byte[] { 1, 2 }));
            Assert.Equal(-1, Util.CompareByteArrays(new byte[] { 1, 2 }, new byte[] { 1, 3 }));
        }

        [Fact]
        public void AcceptsAnIpAddressWithOrWithoutAPort()
        {
            Assert.True(Util.CzyAdresIPv4JestPoprawny("127.0.0.1:5000"));
            Assert.True(Util.CzyAdresIPv4JestPoprawny("127.0.0.1"));
            Assert.False(Util.CzyAdresIPv4JestPoprawny("127.0.0.300:5000"));
            Assert.False(Util.CzyAdresIPv4JestPoprawny("127.0.1:5000"));
        }

        [Fact]
        public void FindsTheNearestTimestampWithinTheGap()
        {
            DateTime t = new DateTime(2024, 5, 1, 12, 0, 0);
            var keys = new List<DateTime> { t.AddSeconds(-10), t.AddSeconds(4), t.AddSeconds(30) };

            Assert.Equal(t.AddSeconds(4), Util.FindNearestDateTime(t, keys));
            Assert.Equal(t.AddSeconds(-10), Util.FindNearestDateTime(t.AddSeconds(-8), keys));
            Assert.Equal(t.AddSeconds(30), Util.FindNearestDateTime(t.AddSeconds(10), keys, 60000, true));
            Assert.Equal(t.AddSeconds(4), Util.FindNearestDateTime(t, keys, 60000, true));
            // Beyond the gap, in either direction, the time itself comes back.
            Assert.Equal(t.AddSeconds(20), Util.FindNearestDateTime(t.AddSeconds(20), keys, 5000));
            Assert.Equal(t.AddSeconds(-20), Util.FindNearestDateTime(t.AddSeconds(-20), keys, 5000));
            Assert.Equal(t.AddSeconds(45), Util.FindNearestDateTime(t.AddSeconds(45), keys, 5000));
        }
    }
}
