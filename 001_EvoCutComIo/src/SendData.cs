/*
 * Builds and labels message frames and converts numbers and strings to and from fixed positions in
 * byte arrays. A frame has two 0x16 start bytes, message ID 0x01, a two-byte length, three control
 * bytes, three status bytes, two error bytes, optional data, a checksum and the end byte 0x04. The
 * command builders assemble this layout and fill the checksum last through CalculateChecksumm. The
 * number helpers read and write most significant byte first by reversing BitConverter output on a
 * little-endian host, and the copy helpers move the byte ranges that the record classes use as
 * field offsets.
 */
using System;
using System.Linq;
using System.Text;

namespace EvoCutComIo
{
    public static class SendData
    {

        /// <summary>
        /// Fixed 15-byte frame without data: length bytes 3 and 4 hold 0x00 0x0F, which is 15, and
        /// the error bytes 11 and 12 stay zero.
        /// </summary>
        static public byte[] CommandToBuffer(byte steuerbyte1, byte steuerbyte2, byte steuerbyte3, byte statusbyte1, byte statusbyte2, byte statusbyte3)
        {
            byte[] buffer = { 0x16, 0x16, 0x01, 0, 0x0F, steuerbyte1, steuerbyte2, steuerbyte3, statusbyte1, statusbyte2, statusbyte3, 0, 0, 0, 0x04 };
            // Index 13 is the checksum slot, length minus 2; it is set after the frame is complete
            // because it sums bytes 2 to 12. With all control and status bytes zero it is 0x01 +
            // 0x0F = 0x10.
            buffer[13] = CalculateChecksumm(buffer, 15);
            return (buffer);
        }

        /// <summary>
        /// Frame length is 13 header bytes plus data plus 2 trailer bytes, e.g. 170 data bytes give
        /// 185, written as 0x00 0xB9 over the 0x0F placeholder. The UInt16 cast wraps lengths above
        /// 65535. Returns null if any copy fails.
        /// </summary>
        static public byte[] CommandAndDataToBuffer(byte[] dataBuffer, byte steuerbyte1, byte steuerbyte2, byte steuerbyte3, byte statusbyte1, byte statusbyte2, byte statusbyte3)
        {
            byte[] buffer = { 0x16, 0x16, 0x01, 0, 0x0F, steuerbyte1, steuerbyte2, steuerbyte3, statusbyte1, statusbyte2, statusbyte3, 0, 0 };
            byte[] buffer2 = { 0, 0x04 };
            int iLength = dataBuffer.Length + buffer.Length + buffer2.Length;
            SendData.GetBytes_UInt16_ToBuffer((UInt16)iLength, buffer, 3);

            byte[] completeBuffer = new byte[iLength];
            if (!CopyBuffer(buffer, completeBuffer, buffer.Length, 0)) return null;
            if (!CopyBuffer(dataBuffer, completeBuffer, dataBuffer.Length, buffer.Length)) return null;
            if (!CopyBuffer(buffer2, completeBuffer, buffer2.Length, dataBuffer.Length + buffer.Length)) return null;
            // The checksum goes into the trailer's zero placeholder and is computed only after
            // every part is in place.
            completeBuffer[iLength - 2] = CalculateChecksumm(completeBuffer, iLength);

            return (completeBuffer);
        }
        /// <summary>
        /// Adds bytes from index 2 to iLength - 3, skipping both start bytes and the last two
        /// (checksum and end byte); the byte sum wraps modulo 256 unless compiled as checked.
        /// </summary>
        static public byte CalculateChecksumm(byte[] buffer, int iLength)
        {
            byte bVal = 0;
            for (int i = 2; i < (iLength - 2); i++)
            {
                bVal += buffer[i];
            }
            return (bVal);
        }

        /// <summary>
        /// Returns a new array of iLength bytes read from inBuffer starting at iStart; a range past
        /// the end throws IndexOutOfRangeException.
        /// </summary>
        static public byte[] CopyBuffer(byte[] inBuffer, int iLength, int iStart = 0)
        {
            byte[] outBuffer = new byte[iLength];
            int outIndex = 0;
            for (int i = iStart; i < iLength + iStart; i++)
            {
                outBuffer[outIndex] = inBuffer[i];
                outIndex++;
            }
            return (outBuffer);
        }

        /// <summary>
        /// Unlike the overload above, iStart is the write offset in outBuffer and reading always
        /// starts at inBuffer[0]. Null arrays or an out-of-range index give false instead of an
        /// exception, but bytes copied before the failure stay written.
        /// </summary>
        static public bool CopyBuffer(byte[] inBuffer, byte[] outBuffer, int iLength, int iStart = 0)
        {
            try
            {
                if (inBuffer == null) return false; ;
                if (outBuffer == null) return false; ;
                int outIndex = 0;
                for (int i = iStart; i < iLength + iStart; i++)
                {
                    outBuffer[i] = inBuffer[outIndex];
                    outIndex++;
                }
                return (true);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces zero bytes with spaces in inBuffer itself, not only in the returned copy, so
        /// the caller's array is changed.
        /// </summary>
        static public byte[] CopyBuffer_ToStringBuffer(byte[] inBuffer, int iLength, int iStart = 0)
        {
            byte[] outBuffer = new byte[iLength];
            int outIndex = 0;
            for (int i = iStart; i < iLength + iStart; i++)
            {
                if (inBuffer[i] == 0) inBuffer[i] = 0x20;
                outBuffer[outIndex] = inBuffer[i];
                outIndex++;
            }
            return (outBuffer);
        }

        /// <summary>
        /// Turns a zero-padded text field into a string: zeros become spaces (again in inBuffer),
        /// the bytes are decoded as UTF-8 and Trim drops the padding, e.g. 41 42 00 00 gives "AB".
        /// Leading spaces are trimmed as well, and a multi-byte character cut at the field end
        /// decodes to U+FFFD.
        /// </summary>
        static public string CopyBuffer_ToString(byte[] inBuffer, int iLength, int iStart = 0)
        {
            byte[] outBuffer = new byte[iLength];
            int outIndex = 0;
            string outString;
            for (int i = iStart; i < iLength + iStart; i++)
            {
                if (inBuffer[i] == 0) inBuffer[i] = 0x20;
                outBuffer[outIndex] = inBuffer[i];
                outIndex++;
            }
            outString = System.Text.Encoding.UTF8.GetString(outBuffer);
            outString = outString.Trim();
            return (outString);
        }

        /// <summary>
        /// Reads a big-endian value: the copied bytes are reversed before BitConverter on a
        /// little-endian host, e.g. 01 2C gives 300. An iLegth below the type size makes
        /// BitConverter throw.
        /// </summary>
        static public UInt16 ToUInt16(byte[] buffer, int iStart = 0, int iLegth = 2)
        {
            byte[] dataBuffer = CopyBuffer(buffer, iLegth, iStart);
            Array.Reverse(dataBuffer);
            UInt16 ret = BitConverter.ToUInt16(dataBuffer, 0);
            return (ret);
        }

        /// <summary>
        /// Same scheme with four bytes, e.g. 00 00 3A 98 gives 15000.
        /// </summary>
        static public UInt32 ToUInt32(byte[] buffer, int iStart = 0, int iLegth = 4)
        {
            byte[] dataBuffer = CopyBuffer(buffer, iLegth, iStart);
            Array.Reverse(dataBuffer);
            UInt32 ret = BitConverter.ToUInt32(dataBuffer, 0);
            return (ret);
        }

        static public UInt64 ToUInt64(byte[] buffer, int iStart = 0, int iLegth = 8)
        {
            byte[] dataBuffer = CopyBuffer(buffer, iLegth, iStart);
            Array.Reverse(dataBuffer);
            UInt64 ret = BitConverter.ToUInt64(dataBuffer, 0);
            return (ret);
        }

        /// <summary>
        /// Writes val as four bytes, most significant first, at byteIndex in buffer, e.g. 15000
        /// becomes 00 00 3A 98.
        /// </summary>
        static public void GetBytes_UInt32_ToBuffer(UInt32 val, byte[] buffer, int byteIndex)
        {
            int type_size = 4;
            byte[] inBuffer = BitConverter.GetBytes(val);
            Array.Reverse(inBuffer);
            SendData.CopyBuffer(inBuffer, buffer, type_size, byteIndex);

        }
        /// <summary>
        /// Accepts a UInt32 but keeps only the two low-order bytes (indices 0 and 1 of BitConverter
        /// output on a little-endian host), so 0x12345 is written as 23 45.
        /// </summary>
        static public void GetBytes_UInt16_ToBuffer(UInt32 val, byte[] buffer, int byteIndex)
        {
            int type_size = 2;
            byte[] tempBuffer = new byte[type_size];
            byte[] inBuffer = BitConverter.GetBytes(val);
            tempBuffer[0] = inBuffer[0];
            tempBuffer[1] = inBuffer[1];

            Array.Reverse(tempBuffer);
            SendData.CopyBuffer(tempBuffer, buffer, type_size, byteIndex);

        }
        /// <summary>
        /// Widens the UInt32 to 64 bits, so the leading four of the eight written bytes are zero.
        /// </summary>
        static public void GetBytes_UInt64_ToBuffer(UInt32 val, byte[] buffer, int byteIndex)
        {
            int type_size = 8;
            byte[] inBuffer = BitConverter.GetBytes((UInt64)val);
            Array.Reverse(inBuffer);
            SendData.CopyBuffer(inBuffer, buffer, type_size, byteIndex);

        }
        /// <summary>
        /// Casts each char to a byte, keeping only its low eight bits, and copies at most charCount
        /// of them to bval at byteIndex; bval is returned as passed.
        /// </summary>
        static public byte[] GetBytes_String_Unicode(string val, int charIndex, int charCount, byte[] bval, int byteIndex)
        {

            int stringLength = val.Length;
            if (stringLength > charCount)
            {
                stringLength = charCount;
            }
            char[] charArr = val.ToCharArray();
            byte[] inBuffer = new byte[charArr.Length];
            for (int i = 0; i < charArr.Length; i++)
            {
                inBuffer[i] = (byte)charArr[i];
            }
            SendData.CopyBuffer(inBuffer, bval, stringLength, byteIndex);
            return (bval);
        }

        /// <summary>
        /// charCount limits UTF-8 bytes, not characters, so "ÖÄ" counts as four; positions past the
        /// copied bytes in bval are left untouched.
        /// </summary>
        static public byte[] GetBytes_String_UTF8(string sVal, int charIndex, int charCount, byte[] bval, int byteIndex)
        {

            byte[] bTemp = System.Text.Encoding.UTF8.GetBytes(sVal);
            int stringLength = bTemp.Length;
            if (stringLength > charCount)
            {
                stringLength = charCount;
            }
            SendData.CopyBuffer(bTemp, bval, stringLength, byteIndex);
            return (bval);
        }
        /// <summary>
        /// Encodes from charIndex for at most charCount characters; Encoding.ASCII writes '?' for
        /// characters outside ASCII, and each character becomes one byte.
        /// </summary>
        static public byte[] GetBytes_String_Ascii(string val, int charIndex, int charCount, byte[] bval, int byteIndex)
        {
            System.Text.Encoding asciiEnc = System.Text.Encoding.ASCII;
            int stringLength = val.Length - charIndex;
            if (stringLength > charCount)
            {
                stringLength = charCount;
            }
            asciiEnc.GetBytes(val, charIndex, stringLength, bval, byteIndex);
            return (bval);
        }

        /// <summary>
        /// Formats a frame for display: with bDataOnly each byte is one hex line, otherwise each
        /// line is a C# assignment labelled with its frame position. Indices 0 to 12 are header,
        /// the last two are checksum and end byte, and everything between is numbered as data from
        /// 00; a 15-byte command frame yields no data lines.
        /// </summary>
        static public string CopyNachrichtenBufferToString(byte[] buffer, int length, bool bDataOnly = false)
        {
            string strText = "";
            string str1;
            int datenCounter = 0;
            string strText2 = "";

            for (int i = 0; i < length; i++)
            {
                if (bDataOnly)
                { // nur Text!
                    strText2 = buffer[i].ToString("X2") + "\n";
                }
                else
                {
                    str1 = "";
                    if (i == 0) str1 = "Start BYTE";
                    if (i == 1) str1 = "Start BYTE";
                    if (i == 2) str1 = "Nachricht -ID";
                    if (i == 3) str1 = "Länge Highbyte";
                    if (i == 4) str1 = "Länge Lowbyte";
                    if (i == 5) str1 = "Steuerbyte 1";
                    if (i == 6) str1 = "Steuerbyte 2";
                    if (i == 7) str1 = "Steuerbyte 3";
                    if (i == 8) str1 = "Statusbyte 1";
                    if (i == 9) str1 = "Statusbyte 2";
                    if (i == 10) str1 = "Statusbyte 3";
                    if (i == 11) str1 = "Fehlerbyte Highbyte";
                    if (i == 12) str1 = "Fehlerbyte Lowbyte";
                    if (i > 12 && (i < length - 2))
                    {
                        str1 = "Daten " + (datenCounter++).ToString("D2") + " ";
                    }
                    if (i == length - 2) str1 = "Checksumme";
                    if (i == length - 1) str1 = "Endbyte";
                    strText2 = string.Format("buffer[{0}] = 0x{1}; //{2} \n", (i), buffer[i].ToString("X2"), str1);
                }
                strText += strText2;
            }
            return (strText);
        }


    }
}
