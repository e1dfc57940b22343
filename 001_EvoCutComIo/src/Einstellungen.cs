/*
 * Holds one 255-byte machine settings record as typed public fields and converts it three ways:
 * ReadBuffer parses a received byte array at fixed offsets, WriteBuffer packs the fields back into
 * that array at the same offsets, and MakeXML_String renders them as tab-indented XML text.
 * WriteBuffer refuses to run until DataValid is true, and both ReadBuffer and CreateDummyData
 * leave it true. Multi-byte values and the reserve ranges go through SendData helpers, while
 * single bytes are indexed directly. The instance keeps the array it parsed, so a read followed by
 * a write edits the caller's array in place.
 */
namespace EvoCutComIo
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Public instance fields without [XmlIgnore] are the ones an XmlSerializer would pick up. The
    /// raw buffer, the message and the six reserve arrays are kept out of that output, but
    /// MakeXML_String writes the reserves itself as hex lists.
    /// </summary>
    public class Einstellungen
    {
        /// <summary>
        /// Receives the text built by Tools.eException when WriteBuffer catches an exception. A
        /// successful call leaves whatever text was there before.
        /// </summary>
        [XmlIgnore]
        public string sMessage = "";
        /// <summary>
        /// The raw record. It starts as a zeroed array of BUFFER_LAENGE bytes, is replaced by the
        /// caller's array in ReadBuffer (the reference is kept, not copied) and by a fresh zeroed
        /// array in CreateDummyData. WriteBuffer writes into it and returns it.
        /// </summary>
        [XmlIgnore]
        public byte[] dataBuffer = new byte[BUFFER_LAENGE];
        /// <summary>
        /// Declaration order does not follow the buffer. Längenkorrektur sits at 0x42..0x45,
        /// Querschnitt_mm2 at 0x49, Länge_mm at 0x48, LängenkorreturProzent at 0x46 and
        /// Timeoutpostion at 0x61..0x62. ReadBuffer and WriteBuffer hold the real positions.
        /// </summary>
        public uint Längenkorrektur = 0;
        public byte Querschnitt_mm2 = 0;
        public byte Länge_mm = 0;

        public byte LängenkorreturProzent = 0;
        public ushort Timeoutpostion = 0;
        /// <summary>
        /// Gate for WriteBuffer. ReadBuffer clears it first and sets it only after the last field
        /// is parsed. If indexing throws partway, it stays false, even though dataBuffer and the
        /// fields parsed so far have already been replaced.
        /// </summary>
        public bool DataValid = false;
        public uint Seriennummer = 0;
        public byte Sprache = 0;
        public byte Quickstart = 0;
        public byte ExterneKommunikation = 0;
        public uint Option = 0;
        public byte Bildschirmschoner = 0;
        public byte Lautstärke = 0;
        public uint Baudrate = 0;
        /// <summary>
        /// Reserve arrays carry the bytes between field groups that have no named meaning, so that
        /// WriteBuffer can put them back unchanged. Their initial sizes come from the
        /// BUFFER_Reserve*_LAENGE constants, but ReadBuffer replaces them with whatever
        /// SendData.CopyBuffer returns.
        /// </summary>
        [XmlIgnore]
        public byte[] Reserve1 = new byte[BUFFER_Reserve1_LAENGE];
        public byte ErweitereQuerschnitte = 0;
        public byte LöschenNachVerarbeitung = 0;
        public byte FeederSlotAutomatisch = 0;
        public byte Verdrahtungsdaten = 0;
        [XmlIgnore]
        public byte[] Reserve2 = new byte[BUFFER_Reserve2_LAENGE];
        public byte MaxTemp = 0;
        public byte OSchnitt = 0;
        [XmlIgnore]
        public byte[] Reserve3 = new byte[BUFFER_Reserve3_LAENGE];
        public byte TeilmengenWartezeit = 0;
        public byte Bündelwartezeit = 0;
        public ushort ZeitNachSchneiden = 0;
        public ushort ZeitNachVorschub = 0;
        public ushort ZeitNachFeeder = 0;
        [XmlIgnore]
        public byte[] Reserve4 = new byte[BUFFER_Reserve4_LAENGE];
        public byte Rampe = 0;
        public ushort Motorinkremente = 0;
        public uint WegU_1 = 0;
        public byte MaxStromVorschub = 0;
        public byte MaxStromSchneiden = 0;
        public byte MaxV = 0;
        public byte MinV = 0;
        public byte VÖffnen = 0;
        public byte VRegelung = 0;
        public byte Genauigkeit = 0;
        public uint LadenVorwärts = 0;
        [XmlIgnore]
        public byte[] Reserve5 = new byte[BUFFER_Reserve5_LAENGE];
        public byte FeederAn = 0;
        public ushort Referenzpunkt = 0;
        public byte V = 0;
        public byte VRegeleung = 0;
        public uint WegU_2 = 0;
        public byte FeederInkremente = 0;
        /// <summary>
        /// Twelve 32-bit slot values laid out back to back every 4 bytes, from Slot1 at 0xaf to
        /// Slot12 at 0xdb (0xaf + 11 × 4).
        /// </summary>
        public uint Slot1 = 0;
        public uint Slot2 = 0;
        public uint Slot3 = 0;
        public uint Slot4 = 0;
        public uint Slot5 = 0;
        public uint Slot6 = 0;
        public uint Slot7 = 0;
        public uint Slot8 = 0;
        public uint Slot9 = 0;
        public uint Slot10 = 0;
        public uint Slot11 = 0;
        public uint Slot12 = 0;
        public uint LadenRückwärts = 0;
        public ushort BremseSchließen = 0;
        [XmlIgnore]
        public byte[] Reserve6 = new byte[BUFFER_Reserve6_LAENGE];
        public byte Referenzzyklen = 0;
        /// <summary>
        /// 0xff is 255 bytes, exactly the span the layout uses: Reserve6 starts at 230 and runs for
        /// 0x19 = 25 bytes to index 254. These mutable statics only size new arrays here. The
        /// offsets in ReadBuffer and WriteBuffer are literals, so changing a constant does not move
        /// any field.
        /// </summary>
        [XmlIgnore]
        public static int BUFFER_LAENGE = 0xff;
        [XmlIgnore]
        public static int BUFFER_Reserve1_LAENGE = 0x16;
        [XmlIgnore]
        public static int BUFFER_Reserve2_LAENGE = 0x1a;
        [XmlIgnore]
        public static int BUFFER_Reserve3_LAENGE = 0x15;
        [XmlIgnore]
        public static int BUFFER_Reserve4_LAENGE = 20;
        [XmlIgnore]
        public static int BUFFER_Reserve5_LAENGE = 0x16;
        [XmlIgnore]
        public static int BUFFER_Reserve6_LAENGE = 0x19;

        /// <summary>
        /// Parses dataBufferIn at fixed offsets. Each 32-bit value takes four bytes and each 16-bit
        /// value two, read through SendData.ToUInt32 and ToUInt16 with an explicit length; single
        /// bytes are read straight from the array. The CopyBuffer calls take a count and then a
        /// start offset, which the layout bears out: 0x1a bytes from 0x27 end at 0x40, just before
        /// MaxTemp at 0x41. There is no length check or try block, so indexing past the end of a
        /// short array throws out of this method.
        /// </summary>
        public void ReadBuffer(byte[] dataBufferIn)
        {
            this.DataValid = false;
            // Stored by reference, so a later WriteBuffer writes into the very array the caller
            // passed in. Bytes beyond index 254 of a longer array keep their received values.
            this.dataBuffer = dataBufferIn;
            this.Seriennummer = SendData.ToUInt32(this.dataBuffer, 0, 4);
            this.Sprache = this.dataBuffer[4];
            this.Quickstart = this.dataBuffer[5];
            this.ExterneKommunikation = this.dataBuffer[6];
            // The 32-bit values sit at unaligned offsets: Seriennummer at 0..3, Option at 7..10
            // and Baudrate at 13..16.
            this.Option = SendData.ToUInt32(this.dataBuffer, 7, 4);
            this.Bildschirmschoner = this.dataBuffer[11];
            this.Lautstärke = this.dataBuffer[12];
            this.Baudrate = SendData.ToUInt32(this.dataBuffer, 13, 4);
            // Reserve1 fills the gap from the end of Baudrate at 0x11 up to ErweitereQuerschnitte
            // at 0x23 (0x11 + 0x12).
            this.Reserve1 = SendData.CopyBuffer(this.dataBuffer, 0x12, 0x11);
            this.ErweitereQuerschnitte = this.dataBuffer[0x23];
            this.LöschenNachVerarbeitung = this.dataBuffer[0x24];
            this.FeederSlotAutomatisch = this.dataBuffer[0x25];
            this.Verdrahtungsdaten = this.dataBuffer[0x26];
            this.Reserve2 = SendData.CopyBuffer(this.dataBuffer, 0x1a, 0x27);
            this.MaxTemp = this.dataBuffer[0x41];
            this.Längenkorrektur = SendData.ToUInt32(this.dataBuffer, 0x42, 4);
            // Offset 70 is 0x46, directly after the four Längenkorrektur bytes at 0x42..0x45.
            this.LängenkorreturProzent = this.dataBuffer[70];
            this.OSchnitt = this.dataBuffer[0x47];
            this.Länge_mm = this.dataBuffer[0x48];
            this.Querschnitt_mm2 = this.dataBuffer[0x49];
            this.Reserve3 = SendData.CopyBuffer(this.dataBuffer, 0x15, 0x4a);
            this.TeilmengenWartezeit = this.dataBuffer[0x5f];
            this.Bündelwartezeit = this.dataBuffer[0x60];
            // Four consecutive 16-bit values fill 0x61..0x68, and Reserve4 then starts at 0x69.
            this.Timeoutpostion = SendData.ToUInt16(this.dataBuffer, 0x61, 2);
            this.ZeitNachSchneiden = SendData.ToUInt16(this.dataBuffer, 0x63, 2);
            this.ZeitNachVorschub = SendData.ToUInt16(this.dataBuffer, 0x65, 2);
            this.ZeitNachFeeder = SendData.ToUInt16(this.dataBuffer, 0x67, 2);
            // 20 bytes from 0x69 end at 0x7c, just before Rampe at 0x7d.
            this.Reserve4 = SendData.CopyBuffer(this.dataBuffer, 0x14, 0x69);
            this.Rampe = this.dataBuffer[0x7d];
            this.Motorinkremente = SendData.ToUInt16(this.dataBuffer, 0x7e, 2);
            this.WegU_1 = SendData.ToUInt32(this.dataBuffer, 0x80, 4);
            this.MaxStromVorschub = this.dataBuffer[0x84];
            this.MaxStromSchneiden = this.dataBuffer[0x85];
            this.MaxV = this.dataBuffer[0x86];
            this.MinV = this.dataBuffer[0x87];
            this.VÖffnen = this.dataBuffer[0x88];
            this.VRegelung = this.dataBuffer[0x89];
            this.Genauigkeit = this.dataBuffer[0x8a];
            this.LadenVorwärts = SendData.ToUInt32(this.dataBuffer, 0x8b, 4);
            // 0x16 = 22 bytes from 0x8f reach 0xa4, and FeederAn follows at 0xa5.
            this.Reserve5 = SendData.CopyBuffer(this.dataBuffer, 0x16, 0x8f);
            this.FeederAn = this.dataBuffer[0xa5];
            this.Referenzpunkt = SendData.ToUInt16(this.dataBuffer, 0xa6, 2);
            this.V = this.dataBuffer[0xa8];
            this.VRegeleung = this.dataBuffer[0xa9];
            // Offset 170 is 0xaa, right after VRegeleung at 0xa9, so WegU_2 takes 0xaa..0xad.
            this.WegU_2 = SendData.ToUInt32(this.dataBuffer, 170, 4);
            this.FeederInkremente = this.dataBuffer[0xae];
            this.Slot1 = SendData.ToUInt32(this.dataBuffer, 0xaf, 4);
            this.Slot2 = SendData.ToUInt32(this.dataBuffer, 0xb3, 4);
            this.Slot3 = SendData.ToUInt32(this.dataBuffer, 0xb7, 4);
            this.Slot4 = SendData.ToUInt32(this.dataBuffer, 0xbb, 4);
            this.Slot5 = SendData.ToUInt32(this.dataBuffer, 0xbf, 4);
            this.Slot6 = SendData.ToUInt32(this.dataBuffer, 0xc3, 4);
            this.Slot7 = SendData.ToUInt32(this.dataBuffer, 0xc7, 4);
            this.Slot8 = SendData.ToUInt32(this.dataBuffer, 0xcb, 4);
            this.Slot9 = SendData.ToUInt32(this.dataBuffer, 0xcf, 4);
            this.Slot10 = SendData.ToUInt32(this.dataBuffer, 0xd3, 4);
            this.Slot11 = SendData.ToUInt32(this.dataBuffer, 0xd7, 4);
            this.Slot12 = SendData.ToUInt32(this.dataBuffer, 0xdb, 4);
            this.LadenRückwärts = SendData.ToUInt32(this.dataBuffer, 0xdf, 4);
            this.BremseSchließen = SendData.ToUInt16(this.dataBuffer, 0xe3, 2);
            this.Referenzzyklen = this.dataBuffer[0xe5];
            // Last range: 0x19 = 25 bytes from 230 (0xe6) reach index 254, the final byte of a
            // 255-byte record.
            this.Reserve6 = SendData.CopyBuffer(this.dataBuffer, 0x19, 230);
            // Reached only if every read above completed without throwing.
            this.DataValid = true;
        }

        /// <summary>
        /// Builds the XML by plain string concatenation, alternating between str and str2 so that
        /// each step appends one element. Elements follow buffer order, not declaration order.
        /// Numbers are written in decimal with ToString(). Each reserve array becomes a list of
        /// two-digit uppercase hex bytes, each followed by a comma: {0x0A, 0xFF} gives "0A,FF,".
        /// DataValid is not checked, so an instance that was never filled produces zeros and zeroed
        /// reserve lists.
        /// </summary>
        public string MakeXML_String()
        {
            string str2;
            string str = "";
            string str3 = "";
            string str4 = "";
            string str5 = "";
            string str6 = "";
            string str7 = "";
            string str8 = "";
            // Each reserve is converted first into its own string (str3 to str8) and inserted at
            // its position below. The null check keeps a reserve set to null from throwing and
            // yields an empty element instead.
            if (this.Reserve1 != null)
            {
                for (int i = 0; i < this.Reserve1.Length; i++)
                {
                    str3 = str3 + this.Reserve1[i].ToString("X2") + ",";
                }
            }
            if (this.Reserve2 != null)
            {
                for (int j = 0; j < this.Reserve2.Length; j++)
                {
                    str4 = str4 + this.Reserve2[j].ToString("X2") + ",";
                }
            }
            if (this.Reserve3 != null)
            {
                for (int k = 0; k < this.Reserve3.Length; k++)
                {
                    str5 = str5 + this.Reserve3[k].ToString("X2") + ",";
                }
            }
            if (this.Reserve4 != null)
            {
                for (int m = 0; m < this.Reserve4.Length; m++)
                {
                    str6 = str6 + this.Reserve4[m].ToString("X2") + ",";
                }
            }
            if (this.Reserve5 != null)
            {
                for (int n = 0; n < this.Reserve5.Length; n++)
                {
                    str7 = str7 + this.Reserve5[n].ToString("X2") + ",";
                }
            }
            if (this.Reserve6 != null)
            {
                for (int num6 = 0; num6 < this.Reserve6.Length; num6++)
                {
                    str8 = str8 + this.Reserve6[num6].ToString("X2") + ",";
                }
            }
            str = "<Einstellungen>\n";
            str2 = str + "\t<Seriennummer>" + this.Seriennummer.ToString() + "</Seriennummer>\n";
            str = str2 + "\t<Sprache>" + this.Sprache.ToString() + "</Sprache>\n";
            str2 = str + "\t<Quickstart>" + this.Quickstart.ToString() + "</Quickstart>\n";
            str = str2 + "\t<ExterneKommunikation>" + this.ExterneKommunikation.ToString() + "</ExterneKommunikation>\n";
            str2 = str + "\t<Option>" + this.Option.ToString() + "</Option>\n";
            str = str2 + "\t<Bildschirmschoner>" + this.Bildschirmschoner.ToString() + "</Bildschirmschoner>\n";
            str2 = str + "\t<Lautstärke>" + this.Lautstärke.ToString() + "</Lautstärke>\n";
            str = str2 + "\t<Baudrate>" + this.Baudrate.ToString() + "</Baudrate>\n";
            str2 = str + "\t<Reserve1>" + str3 + "</Reserve1>\n";
            str = str2 + "\t<ErweitereQuerschnitte>" + this.ErweitereQuerschnitte.ToString() + "</ErweitereQuerschnitte>\n";
            str2 = str + "\t<LöschenNachVerarbeitung>" + this.LöschenNachVerarbeitung.ToString() + "</LöschenNachVerarbeitung>\n";
            str = str2 + "\t<FeederSlotAutomatisch>" + this.FeederSlotAutomatisch.ToString() + "</FeederSlotAutomatisch>\n";
            str2 = str + "\t<Verdrahtungsdaten>" + this.Verdrahtungsdaten.ToString() + "</Verdrahtungsdaten>\n";
            str = str2 + "\t<Reserve2>" + str4 + "</Reserve2>\n";
            str2 = str + "\t<MaxTemp>" + this.MaxTemp.ToString() + "</MaxTemp>\n";
            str = str2 + "\t<Längenkorrektur>" + this.Längenkorrektur.ToString() + "</Längenkorrektur>\n";
            str2 = str + "\t<LängenkorreturProzent>" + this.LängenkorreturProzent.ToString() + "</LängenkorreturProzent>\n";
            str = str2 + "\t<OSchnitt>" + this.OSchnitt.ToString() + "</OSchnitt>\n";
            str2 = str + "\t<Länge_mm>" + this.Länge_mm.ToString() + "</Länge_mm>\n";
            str = str2 + "\t<Querschnitt_mm2>" + this.Querschnitt_mm2.ToString() + "</Querschnitt_mm2>\n";
            str2 = str + "\t<Reserve3>" + str5 + "</Reserve3>\n";
            str = str2 + "\t<TeilmengenWartezeit>" + this.TeilmengenWartezeit.ToString() + "</TeilmengenWartezeit>\n";
            str2 = str + "\t<Bündelwartezeit>" + this.Bündelwartezeit.ToString() + "</Bündelwartezeit>\n";
            str = str2 + "\t<Timeoutpostion>" + this.Timeoutpostion.ToString() + "</Timeoutpostion>\n";
            str2 = str + "\t<ZeitNachSchneiden>" + this.ZeitNachSchneiden.ToString() + "</ZeitNachSchneiden>\n";
            str = str2 + "\t<ZeitNachVorschub>" + this.ZeitNachVorschub.ToString() + "</ZeitNachVorschub>\n";
            str2 = str + "\t<ZeitNachFeeder>" + this.ZeitNachFeeder.ToString() + "</ZeitNachFeeder>\n";
            str = str2 + "\t<Reserve4>" + str6 + "</Reserve4>\n";
            str2 = str + "\t<Rampe>" + this.Rampe.ToString() + "</Rampe>\n";
            str = str2 + "\t<Motorinkremente>" + this.Motorinkremente.ToString() + "</Motorinkremente>\n";
            str2 = str + "\t<WegU_1>" + this.WegU_1.ToString() + "</WegU_1>\n";
            str = str2 + "\t<MaxStromVorschub>" + this.MaxStromVorschub.ToString() + "</MaxStromVorschub>\n";
            str2 = str + "\t<MaxStromSchneiden>" + this.MaxStromSchneiden.ToString() + "</MaxStromSchneiden>\n";
            str = str2 + "\t<MaxV>" + this.MaxV.ToString() + "</MaxV>\n";
            str2 = str + "\t<MinV>" + this.MinV.ToString() + "</MinV>\n";
            str = str2 + "\t<VÖffnen>" + this.VÖffnen.ToString() + "</VÖffnen>\n";
            str2 = str + "\t<VRegelung>" + this.VRegelung.ToString() + "</VRegelung>\n";
            str = str2 + "\t<Genauigkeit>" + this.Genauigkeit.ToString() + "</Genauigkeit>\n";
            str2 = str + "\t<LadenVorwärts>" + this.LadenVorwärts.ToString() + "</LadenVorwärts>\n";
            str = str2 + "\t<Reserve5>" + str7 + "</Reserve5>\n";
            // The element for FeederAn is written as <FederAn>, so code reading this XML back must
            // look for that tag name.
            str2 = str + "\t<FederAn>" + this.FeederAn.ToString() + "</FederAn>\n";
            str = str2 + "\t<Referenzpunkt>" + this.Referenzpunkt.ToString() + "</Referenzpunkt>\n";
            str2 = str + "\t<V>" + this.V.ToString() + "</V>\n";
            str = str2 + "\t<VRegeleung>" + this.VRegeleung.ToString() + "</VRegeleung>\n";
            str2 = str + "\t<WegU_2>" + this.WegU_2.ToString() + "</WegU_2>\n";
            str = str2 + "\t<FeederInkremente>" + this.FeederInkremente.ToString() + "</FeederInkremente>\n";
            str2 = str + "\t<Slot1>" + this.Slot1.ToString() + "</Slot1>\n";
            str = str2 + "\t<Slot2>" + this.Slot2.ToString() + "</Slot2>\n";
            str2 = str + "\t<Slot3>" + this.Slot3.ToString() + "</Slot3>\n";
            str = str2 + "\t<Slot4>" + this.Slot4.ToString() + "</Slot4>\n";
            str2 = str + "\t<Slot5>" + this.Slot5.ToString() + "</Slot5>\n";
            str = str2 + "\t<Slot6>" + this.Slot6.ToString() + "</Slot6>\n";
            str2 = str + "\t<Slot7>" + this.Slot7.ToString() + "</Slot7>\n";
            str = str2 + "\t<Slot8>" + this.Slot8.ToString() + "</Slot8>\n";
            str2 = str + "\t<Slot9>" + this.Slot9.ToString() + "</Slot9>\n";
            str = str2 + "\t<Slot10>" + this.Slot10.ToString() + "</Slot10>\n";
            str2 = str + "\t<Slot11>" + this.Slot11.ToString() + "</Slot11>\n";
            str = str2 + "\t<Slot12>" + this.Slot12.ToString() + "</Slot12>\n";
            str2 = str + "\t<LadenRückwärts>" + this.LadenRückwärts.ToString() + "</LadenRückwärts>\n";
            str = str2 + "\t<BremseSchließen>" + this.BremseSchließen.ToString() + "</BremseSchließen>\n";
            str2 = str + "\t<Referenzzyklen>" + this.Referenzzyklen.ToString() + "</Referenzzyklen>\n";
            str = str2 + "\t<Reserve6>" + str8 + "</Reserve6>\n";
            return (str + "</Einstellungen>\n");
        }

        /// <summary>
        /// Puts the object into a writable state without a device read. It creates fresh zeroed
        /// reserve arrays of the constant lengths, sets fixed sample values for every named field,
        /// creates a fresh zeroed 255-byte dataBuffer and sets DataValid to true. Any array handed
        /// in earlier through ReadBuffer is dropped rather than modified.
        /// </summary>
        public void CreateDummyData()
        {
            this.Reserve1 = new byte[BUFFER_Reserve1_LAENGE];
            this.Reserve2 = new byte[BUFFER_Reserve2_LAENGE];
            this.Reserve3 = new byte[BUFFER_Reserve3_LAENGE];
            this.Reserve4 = new byte[BUFFER_Reserve4_LAENGE];
            this.Reserve5 = new byte[BUFFER_Reserve5_LAENGE];
            this.Reserve6 = new byte[BUFFER_Reserve6_LAENGE];
            this.Seriennummer = 0x211;
            this.Sprache = 0;
            this.Quickstart = 0;
            this.ExterneKommunikation = 0;
            this.Option = 0;
            this.Bildschirmschoner = 1;
            this.Lautstärke = 30;
            // 0x4b00 is 19200 and 0xfa0 below is 4000 in decimal, which are the forms
            // MakeXML_String prints.
            this.Baudrate = 0x4b00;
            this.ErweitereQuerschnitte = 0;
            this.LöschenNachVerarbeitung = 0;
            this.FeederSlotAutomatisch = 1;
            this.Verdrahtungsdaten = 0;
            this.MaxTemp = 50;
            this.Längenkorrektur = 0;
            this.LängenkorreturProzent = 0;
            this.OSchnitt = 0;
            this.Länge_mm = 1;
            this.Querschnitt_mm2 = 1;
            this.TeilmengenWartezeit = 10;
            this.Bündelwartezeit = 10;
            this.Timeoutpostion = 0xfa0;
            this.ZeitNachSchneiden = 250;
            this.ZeitNachVorschub = 250;
            this.ZeitNachFeeder = 250;
            this.Rampe = 5;
            this.Motorinkremente = 0;
            this.WegU_1 = 0x24d0c;
            this.MaxStromVorschub = 100;
            this.MaxStromSchneiden = 100;
            this.MaxV = 90;
            this.MinV = 50;
            this.VÖffnen = 40;
            this.VRegelung = 20;
            this.Genauigkeit = 4;
            this.LadenVorwärts = 0x41;
            this.FeederAn = 1;
            this.Referenzpunkt = 320;
            this.V = 90;
            this.VRegeleung = 0x23;
            this.WegU_2 = 0x319c;
            this.FeederInkremente = 7;
            this.Slot1 = 0;
            this.Slot2 = 0x4a;
            this.Slot3 = 0x95;
            this.Slot4 = 0xdf;
            this.Slot5 = 0x129;
            this.Slot6 = 0x174;
            this.Slot7 = 0x1bd;
            this.Slot8 = 0x206;
            this.Slot9 = 0x24e;
            this.Slot10 = 0x299;
            this.Slot11 = 740;
            this.Slot12 = 820;
            this.LadenRückwärts = 50;
            this.BremseSchließen = 200;
            this.Referenzzyklen = 50;
            // Replaced after the fields, so WriteBuffer starts from an all-zero array that it then
            // fills from the fields and the reserves.
            this.dataBuffer = new byte[BUFFER_LAENGE];
            this.DataValid = true;
        }

        /// <summary>
        /// Packs the fields into dataBuffer at the same offsets ReadBuffer uses and returns that
        /// same array, not a copy. It returns null when DataValid is false, when dataBuffer is
        /// null, when any of the six reserve copies reports false, or when an exception is thrown,
        /// in which case sMessage records it. The writes happen in place, so an early null leaves
        /// dataBuffer holding the fields written up to that point.
        /// </summary>
        public byte[] WriteBuffer()
        {
            try
            {
                // Without this check, a fresh instance would pack its default zeros into the
                // 255-byte array it was constructed with.
                if (!this.DataValid)
                {
                    return null;
                }
                if (this.dataBuffer == null)
                {
                    return null;
                }
                // Same layout and order as ReadBuffer, field by field, so any offset change has to
                // be made in both methods.
                SendData.GetBytes_UInt32_ToBuffer(this.Seriennummer, this.dataBuffer, 0);
                this.dataBuffer[4] = this.Sprache;
                this.dataBuffer[5] = this.Quickstart;
                this.dataBuffer[6] = this.ExterneKommunikation;
                SendData.GetBytes_UInt32_ToBuffer(this.Option, this.dataBuffer, 7);
                this.dataBuffer[11] = this.Bildschirmschoner;
                this.dataBuffer[12] = this.Lautstärke;
                SendData.GetBytes_UInt32_ToBuffer(this.Baudrate, this.dataBuffer, 13);
                // This overload takes source, target, count and start offset in that order, and
                // its count and offset match the ReadBuffer call for Reserve1.
                if (!SendData.CopyBuffer(this.Reserve1, this.dataBuffer, 0x12, 0x11))
                {
                    return null;
                }
                this.dataBuffer[0x23] = this.ErweitereQuerschnitte;
                this.dataBuffer[0x24] = this.LöschenNachVerarbeitung;
                this.dataBuffer[0x25] = this.FeederSlotAutomatisch;
                this.dataBuffer[0x26] = this.Verdrahtungsdaten;
                if (!SendData.CopyBuffer(this.Reserve2, this.dataBuffer, 0x1a, 0x27))
                {
                    return null;
                }
                this.dataBuffer[0x41] = this.MaxTemp;
                SendData.GetBytes_UInt32_ToBuffer(this.Längenkorrektur, this.dataBuffer, 0x42);
                this.dataBuffer[70] = this.LängenkorreturProzent;
                this.dataBuffer[0x47] = this.OSchnitt;
                this.dataBuffer[0x48] = this.Länge_mm;
                this.dataBuffer[0x49] = this.Querschnitt_mm2;
                if (!SendData.CopyBuffer(this.Reserve3, this.dataBuffer, 0x15, 0x4a))
                {
                    return null;
                }
                this.dataBuffer[0x5f] = this.TeilmengenWartezeit;
                this.dataBuffer[0x60] = this.Bündelwartezeit;
                SendData.GetBytes_UInt16_ToBuffer(this.Timeoutpostion, this.dataBuffer, 0x61);
                SendData.GetBytes_UInt16_ToBuffer(this.ZeitNachSchneiden, this.dataBuffer, 0x63);
                SendData.GetBytes_UInt16_ToBuffer(this.ZeitNachVorschub, this.dataBuffer, 0x65);
                SendData.GetBytes_UInt16_ToBuffer(this.ZeitNachFeeder, this.dataBuffer, 0x67);
                if (!SendData.CopyBuffer(this.Reserve4, this.dataBuffer, 0x14, 0x69))
                {
                    return null;
                }
                this.dataBuffer[0x7d] = this.Rampe;
                SendData.GetBytes_UInt16_ToBuffer(this.Motorinkremente, this.dataBuffer, 0x7e);
                SendData.GetBytes_UInt32_ToBuffer(this.WegU_1, this.dataBuffer, 0x80);
                this.dataBuffer[0x84] = this.MaxStromVorschub;
                this.dataBuffer[0x85] = this.MaxStromSchneiden;
                this.dataBuffer[0x86] = this.MaxV;
                this.dataBuffer[0x87] = this.MinV;
                this.dataBuffer[0x88] = this.VÖffnen;
                this.dataBuffer[0x89] = this.VRegelung;
                this.dataBuffer[0x8a] = this.Genauigkeit;
                SendData.GetBytes_UInt32_ToBuffer(this.LadenVorwärts, this.dataBuffer, 0x8b);
                if (!SendData.CopyBuffer(this.Reserve5, this.dataBuffer, 0x16, 0x8f))
                {
                    return null;
                }
                this.dataBuffer[0xa5] = this.FeederAn;
                SendData.GetBytes_UInt16_ToBuffer(this.Referenzpunkt, this.dataBuffer, 0xa6);
                this.dataBuffer[0xa8] = this.V;
                this.dataBuffer[0xa9] = this.VRegeleung;
                SendData.GetBytes_UInt32_ToBuffer(this.WegU_2, this.dataBuffer, 170);
                this.dataBuffer[0xae] = this.FeederInkremente;
                SendData.GetBytes_UInt32_ToBuffer(this.Slot1, this.dataBuffer, 0xaf);
                SendData.GetBytes_UInt32_ToBuffer(this.Slot2, this.dataBuffer, 0xb3);
                SendData.GetBytes_UInt32_ToBuffer(this.Slot3, this.dataBuffer, 0xb7);
                SendData.GetBytes_UInt32_ToBuffer(this.Slot4, this.dataBuffer, 0xbb);
                SendData.GetBytes_UInt32_ToBuffer(this.Slot5, this.dataBuffer, 0xbf);
                SendData.GetBytes_UInt32_ToBuffer(this.Slot6, this.dataBuffer, 0xc3);
                SendData.GetBytes_UInt32_ToBuffer(this.Slot7, this.dataBuffer, 0xc7);
                SendData.GetBytes_UInt32_ToBuffer(this.Slot8, this.dataBuffer, 0xcb);
                SendData.GetBytes_UInt32_ToBuffer(this.Slot9, this.dataBuffer, 0xcf);
                SendData.GetBytes_UInt32_ToBuffer(this.Slot10, this.dataBuffer, 0xd3);
                SendData.GetBytes_UInt32_ToBuffer(this.Slot11, this.dataBuffer, 0xd7);
                SendData.GetBytes_UInt32_ToBuffer(this.Slot12, this.dataBuffer, 0xdb);
                SendData.GetBytes_UInt32_ToBuffer(this.LadenRückwärts, this.dataBuffer, 0xdf);
                SendData.GetBytes_UInt16_ToBuffer(this.BremseSchließen, this.dataBuffer, 0xe3);
                this.dataBuffer[0xe5] = this.Referenzzyklen;
                if (!SendData.CopyBuffer(this.Reserve6, this.dataBuffer, 0x19, 230))
                {
                    return null;
                }
                // After a ReadBuffer, this is the very array the caller passed in, now overwritten
                // with the current field values.
                return this.dataBuffer;
            }
            catch (Exception exception)
            {
                // Exceptions, such as an index past the end of a buffer shorter than 255 bytes,
                // become sMessage text and a null return instead of propagating.
                this.sMessage = Tools.eException(exception, "WriteBuffer");
            }
            return null;
        }
    }
}
