/*
 * Holds a feeder record made of a 32-bit serial number plus a colour byte and a cross-section byte
 * for each of twelve slots. ReadBuffer fills the fields from a byte array, CreateDummyData sets
 * fixed sample values, and MakeXML_String renders the named fields as XML text. Unlike
 * Einstellungen, the class has no method that packs the fields back into bytes and no validity
 * flag.
 */
namespace EvoCutComIo
{
    public class FeederEinstellungen
    {
        public uint FeederSeriennummer = 0;
        public byte Slot1_Farbe = 0;
        public byte Slot1_Querschnitt = 0;
        public byte Slot2_Farbe = 0;
        public byte Slot2_Querschnitt = 0;
        public byte Slot3_Farbe = 0;
        public byte Slot3_Querschnitt = 0;
        public byte Slot4_Farbe = 0;
        public byte Slot4_Querschnitt = 0;
        public byte Slot5_Farbe = 0;
        public byte Slot5_Querschnitt = 0;
        public byte Slot6_Farbe = 0;
        public byte Slot6_Querschnitt = 0;
        public byte Slot7_Farbe = 0;
        public byte Slot7_Querschnitt = 0;
        public byte Slot8_Farbe = 0;
        public byte Slot8_Querschnitt = 0;
        public byte Slot9_Farbe = 0;
        public byte Slot9_Querschnitt = 0;
        public byte Slot10_Farbe = 0;
        public byte Slot10_Querschnitt = 0;
        public byte Slot11_Farbe = 0;
        public byte Slot11_Querschnitt = 0;
        public byte Slot12_Farbe = 0;
        public byte Slot12_Querschnitt = 0;
        /// <summary>
        /// Null until ReadBuffer runs. CreateDummyData does not set it and MakeXML_String does not
        /// output it.
        /// </summary>
        public byte[] Reserve = null;

        /// <summary>
        /// Sets sample values for the serial number and all 24 slot bytes. Reserve keeps whatever
        /// it held before, null on a fresh instance.
        /// </summary>
        public void CreateDummyData()
        {
            this.FeederSeriennummer = 0x11d;
            this.Slot1_Farbe = 0;
            this.Slot1_Querschnitt = 6;
            this.Slot2_Farbe = 3;
            this.Slot2_Querschnitt = 7;
            this.Slot3_Farbe = 7;
            this.Slot3_Querschnitt = 7;
            this.Slot4_Farbe = 0x10;
            this.Slot4_Querschnitt = 9;
            this.Slot5_Farbe = 8;
            this.Slot5_Querschnitt = 5;
            this.Slot6_Farbe = 9;
            this.Slot6_Querschnitt = 7;
            this.Slot7_Farbe = 7;
            this.Slot7_Querschnitt = 7;
            this.Slot8_Farbe = 14;
            this.Slot8_Querschnitt = 6;
            this.Slot9_Farbe = 14;
            this.Slot9_Querschnitt = 7;
            this.Slot10_Farbe = 15;
            this.Slot10_Querschnitt = 5;
            this.Slot11_Farbe = 3;
            this.Slot11_Querschnitt = 7;
            this.Slot12_Farbe = 5;
            this.Slot12_Querschnitt = 12;
        }

        /// <summary>
        /// Uses the same alternating concatenation as Einstellungen.MakeXML_String, here with str3
        /// and str. The serial number comes first, then for each slot its Farbe element followed by
        /// its Querschnitt element, all in decimal.
        /// </summary>
        public string MakeXML_String()
        {
            string str;
            string str3 = "<FeederEinstellungen>\n";
            str = str3 + "\t<FeederSeriennummer>" + this.FeederSeriennummer.ToString() + "</FeederSeriennummer>\n";
            str3 = str + "\t<Slot1_Farbe>" + this.Slot1_Farbe.ToString() + "</Slot1_Farbe>\n";
            str = str3 + "\t<Slot1_Querschnitt>" + this.Slot1_Querschnitt.ToString() + "</Slot1_Querschnitt>\n";
            str3 = str + "\t<Slot2_Farbe>" + this.Slot2_Farbe.ToString() + "</Slot2_Farbe>\n";
            str = str3 + "\t<Slot2_Querschnitt>" + this.Slot2_Querschnitt.ToString() + "</Slot2_Querschnitt>\n";
            str3 = str + "\t<Slot3_Farbe>" + this.Slot3_Farbe.ToString() + "</Slot3_Farbe>\n";
            str = str3 + "\t<Slot3_Querschnitt>" + this.Slot3_Querschnitt.ToString() + "</Slot3_Querschnitt>\n";
            str3 = str + "\t<Slot4_Farbe>" + this.Slot4_Farbe.ToString() + "</Slot4_Farbe>\n";
            str = str3 + "\t<Slot4_Querschnitt>" + this.Slot4_Querschnitt.ToString() + "</Slot4_Querschnitt>\n";
            str3 = str + "\t<Slot5_Farbe>" + this.Slot5_Farbe.ToString() + "</Slot5_Farbe>\n";
            str = str3 + "\t<Slot5_Querschnitt>" + this.Slot5_Querschnitt.ToString() + "</Slot5_Querschnitt>\n";
            str3 = str + "\t<Slot6_Farbe>" + this.Slot6_Farbe.ToString() + "</Slot6_Farbe>\n";
            str = str3 + "\t<Slot6_Querschnitt>" + this.Slot6_Querschnitt.ToString() + "</Slot6_Querschnitt>\n";
            str3 = str + "\t<Slot7_Farbe>" + this.Slot7_Farbe.ToString() + "</Slot7_Farbe>\n";
            str = str3 + "\t<Slot7_Querschnitt>" + this.Slot7_Querschnitt.ToString() + "</Slot7_Querschnitt>\n";
            str3 = str + "\t<Slot8_Farbe>" + this.Slot8_Farbe.ToString() + "</Slot8_Farbe>\n";
            str = str3 + "\t<Slot8_Querschnitt>" + this.Slot8_Querschnitt.ToString() + "</Slot8_Querschnitt>\n";
            str3 = str + "\t<Slot9_Farbe>" + this.Slot9_Farbe.ToString() + "</Slot9_Farbe>\n";
            str = str3 + "\t<Slot9_Querschnitt>" + this.Slot9_Querschnitt.ToString() + "</Slot9_Querschnitt>\n";
            str3 = str + "\t<Slot10_Farbe>" + this.Slot10_Farbe.ToString() + "</Slot10_Farbe>\n";
            str = str3 + "\t<Slot10_Querschnitt>" + this.Slot10_Querschnitt.ToString() + "</Slot10_Querschnitt>\n";
            str3 = str + "\t<Slot11_Farbe>" + this.Slot11_Farbe.ToString() + "</Slot11_Farbe>\n";
            str = str3 + "\t<Slot11_Querschnitt>" + this.Slot11_Querschnitt.ToString() + "</Slot11_Querschnitt>\n";
            str3 = str + "\t<Slot12_Farbe>" + this.Slot12_Farbe.ToString() + "</Slot12_Farbe>\n";
            str = str3 + "\t<Slot12_Querschnitt>" + this.Slot12_Querschnitt.ToString() + "</Slot12_Querschnitt>\n";
            return (str + "</FeederEinstellungen>\n");
        }

        /// <summary>
        /// Reads the serial number from bytes 0..3, then slot n's Farbe from 4 + 2(n − 1) and its
        /// Querschnitt from the following byte; slot 12, for example, uses 26 (0x1a) and 27 (0x1b).
        /// Nothing here checks the length or catches exceptions, and the array is not kept after
        /// the call.
        /// </summary>
        public void ReadBuffer(byte[] dataBuffer)
        {
            this.FeederSeriennummer = SendData.ToUInt32(dataBuffer, 0, 4);
            this.Slot1_Farbe = dataBuffer[4];
            this.Slot1_Querschnitt = dataBuffer[5];
            this.Slot2_Farbe = dataBuffer[6];
            this.Slot2_Querschnitt = dataBuffer[7];
            this.Slot3_Farbe = dataBuffer[8];
            this.Slot3_Querschnitt = dataBuffer[9];
            this.Slot4_Farbe = dataBuffer[10];
            this.Slot4_Querschnitt = dataBuffer[11];
            this.Slot5_Farbe = dataBuffer[12];
            this.Slot5_Querschnitt = dataBuffer[13];
            this.Slot6_Farbe = dataBuffer[14];
            this.Slot6_Querschnitt = dataBuffer[15];
            this.Slot7_Farbe = dataBuffer[0x10];
            this.Slot7_Querschnitt = dataBuffer[0x11];
            this.Slot8_Farbe = dataBuffer[0x12];
            this.Slot8_Querschnitt = dataBuffer[0x13];
            this.Slot9_Farbe = dataBuffer[20];
            this.Slot9_Querschnitt = dataBuffer[0x15];
            this.Slot10_Farbe = dataBuffer[0x16];
            this.Slot10_Querschnitt = dataBuffer[0x17];
            this.Slot11_Farbe = dataBuffer[0x18];
            this.Slot11_Querschnitt = dataBuffer[0x19];
            this.Slot12_Farbe = dataBuffer[0x1a];
            this.Slot12_Querschnitt = dataBuffer[0x1b];
            // Copies the trailing 12 bytes starting at 0x1c (28..39) into Reserve, using the same
            // count-then-offset order as in Einstellungen, so the layout spans 40 bytes.
            this.Reserve = SendData.CopyBuffer(dataBuffer, 12, 0x1c);
        }
    }
}
