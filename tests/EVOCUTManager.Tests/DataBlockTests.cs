using System.Linq;
using System.Text;
using EvoCutComIo;
using Xunit;

namespace EVOCUTManager.Tests
{
    /// <summary>
    /// The data blocks and frames the machine link rests on.
    /// </summary>
    public class DataBlockTests
    {
        [Fact]
        public void WireWrittenReadsBackEqualWithTextsCutAtTheirByteLimit()
        {
            var leitung = new EinzelneLeitung
            {
                Länge = 1500000, Stückzahl = 12, Teilmenge = 3, Querschnitt = 6, Farbe = 2,
                Geschwindigkeit = 60, FeederSlot = 4, Bündel = 65000,
                sProjekt = "Projekt ÄÖÜ 1234567890 abcdef", sQuelle = "X1", sQuelleLeitungsende = "Crimp",
                sZiel = "X2", sZielLeitungsende = "Hülse", sBezeichnung = "Brücke"
            };

            byte[] buffer = leitung.WriteBuffer(3, 7);
            var gelesen = new EinzelneLeitung();
            gelesen.ReadBuffer(buffer);

            Assert.Equal(170, buffer.Length);
            Assert.Equal(new uint[] { 3, 7, 1500000, 12, 3 }, new[] { gelesen.AktuelleLeitung, gelesen.GesamtanzahlLeitungen, gelesen.Länge, gelesen.Stückzahl, gelesen.Teilmenge });
            Assert.Equal(new byte[] { 6, 2, 60, 4 }, new[] { gelesen.Querschnitt, gelesen.Farbe, gelesen.Geschwindigkeit, gelesen.FeederSlot });
            Assert.Equal(65000, gelesen.Bündel);
            // Texts keep only their first 24 UTF-8 bytes, trimmed. Ä, Ö and Ü take two bytes each,
            // so the project text ends as "Projekt ÄÖÜ 123456789" (8 + 6 + 1 + 9 bytes).
            Assert.Equal(Encoding.UTF8.GetString(Encoding.UTF8.GetBytes(leitung.sProjekt), 0, 24).Trim(), gelesen.sProjekt);
            Assert.Equal(new[] { "X1", "Crimp", "X2", "Hülse", "Brücke" },
                new[] { gelesen.sQuelle, gelesen.sQuelleLeitungsende, gelesen.sZiel, gelesen.sZielLeitungsende, gelesen.sBezeichnung });
        }

        [Fact]
        public void SettingsWrittenReadBackGiveTheSameBlock_InvalidSettingsAreNotWritten()
        {
            var einstellungen = new Einstellungen();
            einstellungen.CreateDummyData();
            // Cloned so that the comparison does not depend on whether WriteBuffer hands out a
            // buffer the object keeps.
            byte[] block = (byte[])einstellungen.WriteBuffer().Clone();

            var gelesen = new Einstellungen();
            gelesen.ReadBuffer((byte[])block.Clone());

            Assert.True(gelesen.DataValid);
            Assert.Equal(0x211u, gelesen.Seriennummer);
            Assert.Equal(820u, gelesen.Slot12);
            Assert.Equal(block, gelesen.WriteBuffer());

            Assert.Null(new Einstellungen().WriteBuffer());
        }

        [Fact]
        public void FrameHasLengthChecksumAndEndByteThatTheReceiverChecks()
        {
            byte[] daten = Enumerable.Range(0, 170).Select(i => (byte)i).ToArray();
            // 185 bytes are 13 header bytes, 170 data bytes, the checksum and the end byte; bytes
            // 3 and 4 hold it as 0x00 0xB9. The command alone is the 15 bytes without data.
            byte[] frame = SendData.CommandAndDataToBuffer(daten, 10, 0, 0, 0, 0, 0);
            byte[] kommando = SendData.CommandToBuffer(241, 0, 0, 0, 0, 0);

            foreach (byte[] f in new[] { frame, kommando })
            {
                Assert.Equal(new byte[] { 0x16, 0x16, 0x01 }, f.Take(3).ToArray());
                Assert.Equal(f.Length, (f[3] << 8) | f[4]);
                Assert.Equal(0x04, f[f.Length - 1]);
                Assert.Equal((byte)f.Skip(2).Take(f.Length - 4).Sum(b => b), f[f.Length - 2]);
            }
            Assert.Equal(185, frame.Length);
            Assert.Equal(15, kommando.Length);
            Assert.Equal(daten, SendData.CopyBuffer(frame, 170, 13));
        }
    }
}
