/*
 * Holds one record and converts it between its fields, a fixed 170-byte binary block and an XML
 * fragment. ReadBuffer parses a received block at fixed offsets through the SendData helpers,
 * filling both the raw byte arrays and the trimmed strings. WriteBuffer builds a block from the
 * strings and numbers at the same offsets. Multi-byte numbers are stored most significant byte
 * first, and text fields are UTF-8 padded with zero bytes.
 */
using System;

namespace EvoCutComIo
{
    /// <summary>
    /// Records sort by sProjekt only; CompareTo ignores every other field.
    /// </summary>
    public class EinzelneLeitung : IComparable<EinzelneLeitung>
    {
        [System.Xml.Serialization.XmlIgnore]
        public int iLengthOneLine = 185;
        public UInt32 AktuelleLeitung = 0;
        public UInt32 GesamtanzahlLeitungen = 0;
        /// <summary>
        /// Raw byte copies are excluded from XML serialization; the s-prefixed strings carry the
        /// same text.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Byte[] Projekt = null;
        public UInt32 Länge = 0;
        public UInt32 Stückzahl = 0;
        public UInt32 Teilmenge = 0;
        public Byte Querschnitt = 0;
        public Byte Farbe = 0;
        public Byte Geschwindigkeit = 0;
        public Byte FeederSlot = 0;

        [System.Xml.Serialization.XmlIgnore]
        public Byte[] Quelle = null;
        [System.Xml.Serialization.XmlIgnore]
        public Byte[] QuelleLeitungsende = null;
        [System.Xml.Serialization.XmlIgnore]
        public Byte[] Ziel = null;
        [System.Xml.Serialization.XmlIgnore]
        public Byte[] ZielLeitungsende = null;
        public UInt16 Bündel = 0;
        [System.Xml.Serialization.XmlIgnore]
        public Byte[] Bezeichnung = null;
        [System.Xml.Serialization.XmlIgnore]
        public Byte[] Reserve = null;

        /// <summary>
        /// Field widths in bytes inside the block; WriteBuffer cuts the UTF-8 bytes of each string
        /// to these sizes, so they count bytes, not characters.
        /// </summary>
        public int sProjekt_Length = 24;
        public int sQuelle_Length = 24;
        public int sQuelleLeitungsende_Length = 16;
        public int sZiel_Length = 24;
        public int sZielLeitungsende_Length = 16;
        public int sBezeichnung_Length = 24;

        public string sProjekt = "";
        public string sQuelle = "";
        public string sQuelleLeitungsende = "";
        public string sZiel = "";
        public string sZielLeitungsende = "";
        public string sBezeichnung = "";

        /// <summary>
        /// Total block size: the last field, Reserve, spans bytes 154 to 169, so 154 + 16 = 170.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        int BUFFER_LAENGE = 170;

        /// <summary>
        /// A null other sorts first because this instance is reported greater; string.Compare uses
        /// the current culture, so the order of names with umlauts follows that culture.
        /// </summary>
        public int CompareTo(EinzelneLeitung other)
        {
            if(other == null) return 1;
            else return(string.Compare(this.sProjekt, other.sProjekt));
        }

        /// <summary>
        /// Fills the record with fixed test values; Länge is the index plus 15000, so
        /// iAktuelleLeitung 3 gives 15003. Negative arguments wrap when cast to UInt32 in the
        /// default unchecked context.
        /// </summary>
        public void CreateDummyData(Int32 iAktuelleLeitung = 0, Int32 iStückzahl = 1, Int32 iGesamtanzahlLeitungen = 0)
        {
            AktuelleLeitung = (UInt32)iAktuelleLeitung;
            GesamtanzahlLeitungen = (UInt32)iGesamtanzahlLeitungen;
            Länge = (UInt32)(iAktuelleLeitung + 15000);
            Stückzahl = (UInt32)iStückzahl;
            Teilmenge = 0;
            Querschnitt = 6;
            Farbe = 2;
            Geschwindigkeit = 60;
            FeederSlot = 1;
            Bündel = 0;
            // Thirteen characters, 20 bytes in UTF-8 (six ASCII bytes plus seven two-byte
            // letters), so it fits the 24-byte project field.
            sProjekt = "Test1 ÖÄöäÜüß";
            sQuelle = "";
            sQuelleLeitungsende = "";
            sZiel = "";
            sZielLeitungsende = "";
            sBezeichnung = "";
            return;
        }

        /// <summary>
        /// Builds the element by concatenation in buffer order; string fields are inserted as they
        /// are, with no XML escaping, and the raw byte arrays and width fields are left out.
        /// </summary>
        public string MakeXML_String()
        {
            string str = "";
            str += "\t<EinzelneLeitung>\n";
            str += "\t\t<AktuelleLeitung>" + AktuelleLeitung.ToString()+ "</AktuelleLeitung>\n";
            str += "\t\t<GesamtanzahlLeitungen>" + GesamtanzahlLeitungen.ToString() + "</GesamtanzahlLeitungen>\n";
            str += "\t\t<sProjekt>" + sProjekt + "</sProjekt>\n";
            str += "\t\t<Länge>" + Länge.ToString() + "</Länge>\n";
            str += "\t\t<Stückzahl>" + Stückzahl.ToString() + "</Stückzahl>\n";
            str += "\t\t<Teilmenge>" + Teilmenge.ToString() + "</Teilmenge>\n";
            str += "\t\t<Querschnitt>" + Querschnitt.ToString() + "</Querschnitt>\n";
            str += "\t\t<Farbe>" + Farbe.ToString() + "</Farbe>\n";
            str += "\t\t<Geschwindigkeit>" + Geschwindigkeit.ToString() + "</Geschwindigkeit>\n";
            str += "\t\t<FeederSlot>" + FeederSlot.ToString() + "</FeederSlot>\n";
            str += "\t\t<Bündel>" + Bündel.ToString() + "</Bündel>\n";
            str += "\t\t<sQuelle>" + sQuelle + "</sQuelle>\n";
            str += "\t\t<sQuelleLeitungsende>" + sQuelleLeitungsende + "</sQuelleLeitungsende>\n";
            str += "\t\t<sZiel>" + sZiel + "</sZiel>\n";
            str += "\t\t<sZielLeitungsende>" + sZielLeitungsende + "</sZielLeitungsende>\n";
            str += "\t\t<sBezeichnung>" + sBezeichnung + "</sBezeichnung>\n";
            str += "\t</EinzelneLeitung>\n";
            return (str);
        }

        /// <summary>
        /// Expects at least 170 bytes; shorter input throws IndexOutOfRangeException from the copy
        /// helpers. Offsets: 0 and 4 counters, 8 Projekt, 32 to 43 three UInt32 values, 44 to 47
        /// single bytes, 48 Quelle, 72 QuelleLeitungsende, 88 Ziel, 112 ZielLeitungsende, 128
        /// Bündel, 130 Bezeichnung, 154 Reserve.
        /// </summary>
        public void ReadBuffer(byte[] dataBuffer)
        {
            AktuelleLeitung = SendData.ToUInt32(dataBuffer, 0, 4);
            GesamtanzahlLeitungen = SendData.ToUInt32(dataBuffer, 4, 4);
            Projekt = SendData.CopyBuffer(dataBuffer, 24, 8);
            Länge = SendData.ToUInt32(dataBuffer, 32, 4);
            Stückzahl = SendData.ToUInt32(dataBuffer, 36, 4);
            Teilmenge = SendData.ToUInt32(dataBuffer, 40, 4);
            Querschnitt = dataBuffer[44];
            Farbe = dataBuffer[45];
            Geschwindigkeit = dataBuffer[46];
            FeederSlot = dataBuffer[47];
            Quelle = SendData.CopyBuffer(dataBuffer, 24, 48);
            QuelleLeitungsende = SendData.CopyBuffer(dataBuffer, 16, 72);
            Ziel = SendData.CopyBuffer(dataBuffer, 24, 88);
            ZielLeitungsende = SendData.CopyBuffer(dataBuffer, 16, 112);
            Bündel = SendData.ToUInt16(dataBuffer, 128, 2);
            Bezeichnung = SendData.CopyBuffer(dataBuffer, 24, 130);
            Reserve = SendData.CopyBuffer(dataBuffer, 16, 154);

            // The raw arrays above must be copied first: CopyBuffer_ToString overwrites zero bytes
            // in dataBuffer with spaces, so the caller's buffer changes and later copies would no
            // longer see the original padding. Trim then removes padding and surrounding
            // whitespace from each string.
            sProjekt = SendData.CopyBuffer_ToString(dataBuffer, 24, 8);
            sQuelle = SendData.CopyBuffer_ToString(dataBuffer, 24, 48);
            sQuelleLeitungsende = SendData.CopyBuffer_ToString(dataBuffer, 16, 72);
            sZiel = SendData.CopyBuffer_ToString(dataBuffer, 24, 88);
            sZielLeitungsende = SendData.CopyBuffer_ToString(dataBuffer, 16, 112);
            sBezeichnung = SendData.CopyBuffer_ToString(dataBuffer, 24, 130);

        }

        /// <summary>
        /// The two parameters hide the fields of the same name, so the header carries the passed
        /// values and the fields stay unchanged. The new array starts all zero, which pads every
        /// string shorter than its width.
        /// </summary>
        public byte[] WriteBuffer(UInt32 AktuelleLeitung, UInt32 GesamtanzahlLeitungen)
        {

            byte[] buffer = new byte[BUFFER_LAENGE];
            SendData.GetBytes_UInt32_ToBuffer(AktuelleLeitung, buffer, 0);
            SendData.GetBytes_UInt32_ToBuffer(GesamtanzahlLeitungen, buffer, 4);

            // sProjekt is cut to its first 24 UTF-8 bytes; the 20-byte dummy name leaves bytes 28
            // to 31 zero.
            SendData.GetBytes_String_UTF8(sProjekt, 0, sProjekt_Length, buffer,  8);

            SendData.GetBytes_UInt32_ToBuffer(Länge, buffer, 32);
            SendData.GetBytes_UInt32_ToBuffer(Stückzahl, buffer, 36);
            SendData.GetBytes_UInt32_ToBuffer(Teilmenge, buffer, 40);
            buffer[44] = Querschnitt;
            buffer[45] = Farbe;
            buffer[46] = Geschwindigkeit;
            buffer[47] = FeederSlot;
            SendData.GetBytes_String_UTF8(sQuelle, 0, sQuelle_Length, buffer, 48);
            SendData.GetBytes_String_UTF8(sQuelleLeitungsende, 0, sQuelleLeitungsende_Length, buffer, 72);
            SendData.GetBytes_String_UTF8(sZiel, 0, sZiel_Length, buffer, 88);
            SendData.GetBytes_String_UTF8(sZielLeitungsende, 0, sZielLeitungsende_Length, buffer, 112);
            // Bündel goes into two bytes, most significant first, e.g. 300 becomes 01 2C.
            SendData.GetBytes_UInt16_ToBuffer(Bündel, buffer, 128);
            SendData.GetBytes_String_UTF8(sBezeichnung, 0, sBezeichnung_Length, buffer, 130);

            // Nothing writes bytes 154 to 169, so Reserve is set to 16 zero bytes here.
            Reserve = SendData.CopyBuffer(buffer, 16, 154);

            return (buffer);
        }

    }
}
