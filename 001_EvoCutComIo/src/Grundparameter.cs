/*
 * Holds a machine's base parameter record: ReadBuffer decodes fixed offsets of an 80-byte data
 * block into fields through SendData helpers, and MakeXML_String renders those fields as tagged
 * text. CreateDummyData fills sample values without a buffer, so the text can be produced without
 * a device.
 */
using System;

namespace EvoCutComIo
{
    public class Grundparameter
    {

        /// <summary>
        /// Matches the byte length of Softwareversion read at offset 17.
        /// </summary>
        public int sSoftwareversion_Length = 11;

        public byte[] Maschinen_ID = null;      //length 8
        public UInt32 Seriennummer = 0;         //length 4
        public UInt32 Feederseriennummer = 0;   //length 4
        public byte Feederaktiv = 0;            //length 1
        public byte[] Softwareversion = null;   //length 11
        public UInt32 Gesamtzähler = 0;         //length 4
        public UInt32 Gesamtkilometerzähler = 0;//length 4
        public UInt32 Servicezähler = 0;        //length 4
        public UInt32 ServiceKilometerzähler = 0;//length 4
        public UInt32 Tageszähler = 0;          //length 4
        public UInt32 Tageskilometerzähler = 0; //length 4
        public UInt16 BelegteSpeicherplätze = 0;//length 2
        public byte[] Reserve = null;           //length 26

        public string sSoftwareversion = "";

        /// <summary>
        /// The fields lie back to back: ID 0–7, serials 8–15, Feederaktiv 16, version 17–27, six
        /// counters 28–51, memory slots 52–53, reserve 54–79. The block must hold at least 80
        /// bytes.
        /// </summary>
        public void ReadBuffer(byte[] dataBuffer)
        {
            Maschinen_ID = SendData.CopyBuffer(dataBuffer, 8, 0);      //length 8
            Seriennummer = SendData.ToUInt32(dataBuffer, 8, 4);        //length 4
            Feederseriennummer = SendData.ToUInt32(dataBuffer, 12, 4); //length 4
            Feederaktiv = dataBuffer[16];                              //length 1
            Softwareversion = SendData.CopyBuffer(dataBuffer, 11, 17); //length 11
            // The 11 version bytes are decoded as UTF-8; any padding bytes stay in the string.
            sSoftwareversion = System.Text.Encoding.UTF8.GetString(Softwareversion);
            Gesamtzähler = SendData.ToUInt32(dataBuffer, 28, 4);         //length 4
            Gesamtkilometerzähler = SendData.ToUInt32(dataBuffer, 32, 4);//length 4
            Servicezähler = SendData.ToUInt32(dataBuffer, 36, 4);        //length 4
            ServiceKilometerzähler = SendData.ToUInt32(dataBuffer, 40, 4);//length 4
            Tageszähler = SendData.ToUInt32(dataBuffer, 44, 4);          //length 4
            Tageskilometerzähler = SendData.ToUInt32(dataBuffer, 48, 4); //length 4
            BelegteSpeicherplätze = SendData.ToUInt16(dataBuffer, 52, 2);//length 2
            Reserve = SendData.CopyBuffer(dataBuffer, 26, 54);           //length 26
        }
        /// <summary>
        /// Byte arrays are written as two-digit hex with a comma after each byte, e.g. {0x01, 0xAB}
        /// gives "01,AB,". A null array gives an empty element. Feederaktiv is not written.
        /// </summary>
        public string MakeXML_String()
        {
            string text = "";
            string sMaschinen_ID = "";
            string sReserve = "";
            if (Maschinen_ID != null)
            {
                for (int i = 0; i < Maschinen_ID.Length; i++)
                { sMaschinen_ID += Maschinen_ID[i].ToString("X2") + ","; }
            }
            if (Reserve != null)
            {
                for (int i = 0; i < Reserve.Length; i++)
                { sReserve += Reserve[i].ToString("X2") + ","; }
            }

            text = "<Grundparameter>\n";
            text += "\t<Softwareversion>" + sSoftwareversion + "</Softwareversion>\n";
            text += "\t<Maschinen_ID>" + sMaschinen_ID + "</Maschinen_ID>\n";
            text += "\t<Seriennummer>" + Seriennummer.ToString() + "</Seriennummer>\n";
            text += "\t<Feederseriennummer>" + Feederseriennummer.ToString() + "</Feederseriennummer>\n";
            text += "\t<Gesamtzähler>" + Gesamtzähler.ToString() + "</Gesamtzähler>\n";
            text += "\t<Gesamtkilometerzähler>" + Gesamtkilometerzähler.ToString() + "</Gesamtkilometerzähler>\n";
            text += "\t<Servicezähler>" + Servicezähler.ToString() + "</Servicezähler>\n";
            text += "\t<ServiceKilometerzähler>" + ServiceKilometerzähler.ToString() + "</ServiceKilometerzähler>\n";
            text += "\t<Tageszähler>" + Tageszähler.ToString() + "</Tageszähler>\n";
            text += "\t<Tageskilometerzähler>" + Tageskilometerzähler.ToString() + "</Tageskilometerzähler>\n";
            text += "\t<BelegteSpeicherplätze>" + BelegteSpeicherplätze.ToString() + "</BelegteSpeicherplätze>\n";
            text += "\t<Reserve>" + sReserve + "</Reserve>\n";
            text += "</Grundparameter>";
            return text;
        }
        /// <summary>
        /// Only some fields are set: Maschinen_ID, Softwareversion and Reserve stay as they are,
        /// and so do Gesamtzähler and Tageszähler.
        /// </summary>
        public void CreateDummyData()
        {
            Seriennummer = 529;
            Feederseriennummer = 285;
            Feederaktiv = 1;
            sSoftwareversion = "1.01.06.011";
            Gesamtkilometerzähler = 12815;
            Servicezähler = 249771;
            ServiceKilometerzähler = 11515;
            Tageskilometerzähler = 217;
            BelegteSpeicherplätze = 3;
        }
    }
}
