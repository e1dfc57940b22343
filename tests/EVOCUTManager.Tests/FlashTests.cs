using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvoCutComIo;
using Xunit;

namespace EVOCUTManager.Tests
{
    /// <summary>
    /// S-record files, the flash tool dialog's programming over the boot protocols and the update's
    /// flash tool.
    /// </summary>
    public class FlashTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "evocut-flash-" + Guid.NewGuid().ToString("N").Substring(0, 12));

        public FlashTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ReadS19KeepsS2AndS3DataByAddress_IgnoringTheLastLineDropsTheLastTwoRecords()
        {
            string file = Write("test.srec",
                Rec(0, 0, 0x48, 0x44, 0x52),
                Rec(1, 0x0010, 0xAA, 0xBB),
                Rec(2, 0x012345, 0x01, 0x02, 0x03),
                Rec(3, 0x00200000, 0x04, 0x05),
                Rec(2, 0x012400, 0x06),
                Rec(8, 0x012345),
                "");
            var readS19 = new ReadS19();

            Assert.True(readS19.Read(file, false), readS19.sMessage);
            Assert.Equal(6, readS19.TableDataBytes.Count);
            Assert.Equal(new object[] { "01", "03", "05", "06" },
                new object[] { readS19.TableDataBytes[0x012345L], readS19.TableDataBytes[0x012347L], readS19.TableDataBytes[0x200001L], readS19.TableDataBytes[0x012400L] });
            Assert.False(readS19.TableDataBytes.ContainsKey(0x0010L));

            Assert.True(readS19.Read(file, true), readS19.sMessage);
            Assert.Equal(5, readS19.TableDataBytes.Count);
            Assert.False(readS19.TableDataBytes.ContainsKey(0x012400L));
        }

        [Fact]
        public void ReadS19FailsOnARecordWithAWrongChecksum()
        {
            string good = Rec(2, 0x000100, 0x01, 0x02);
            string file = Write("bad.srec", Rec(2, 0x000000, 0x00), good.Substring(0, good.Length - 2) + "00", Rec(8, 0));

            Assert.False(new ReadS19().Read(file, false));
        }

        /// <summary>
        /// One S-record: type, count, address (2, 3 or 4 bytes by type), data, checksum.
        /// </summary>
        static string Rec(int type, long address, params byte[] data)
        {
            int iAddressLength = new[] { 2, 2, 3, 4, 0, 2, 3, 4, 3, 2 }[type];
            byte[] bytes = new byte[] { (byte)(iAddressLength + data.Length + 1) }
                .Concat(Enumerable.Range(0, iAddressLength).Select(i => (byte)(address >> (8 * (iAddressLength - 1 - i)))))
                .Concat(data).ToArray();
            return "S" + type + string.Concat(bytes.Select(b => b.ToString("X2"))) + ((byte)~bytes.Sum(b => b)).ToString("X2");
        }

        string Write(string sName, params string[] lines)
        {
            string file = Path.Combine(dir, sName);
            File.WriteAllText(file, string.Join("\r\n", lines));
            return file;
        }
    }
}
