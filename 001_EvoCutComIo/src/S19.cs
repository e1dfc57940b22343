using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace EvoCutComIo
{
    /// <summary>
    /// An S-record file, one S19Line per record in file order.
    /// </summary>
    public class S19
    {
        public List<S19Line> SRecordLines = new List<S19Line>();

        /// <summary>
        /// newFile false loads the file: one S19Line per non-blank line. A malformed line throws,
        /// so ReadS19.Read returns false.
        /// </summary>
        public S19(string file, bool newFile)
        {
            if (newFile)
                return;

            foreach (string sLine in File.ReadAllLines(file))
            {
                string sRecord = sLine.TrimEnd();
                if (sRecord != "")
                    SRecordLines.Add(new S19Line(sRecord));
            }
        }
    }

    /// <summary>
    /// One S-record: type, address and data.
    /// </summary>
    public class S19Line
    {
        public enum S19Instruction { Unknown, S0, S1, S2, S3, S5, S6, S7, S8, S9 }

        public S19Instruction Instruction { get; }
        public bool ByteSpacingEnabled { get; set; }
        public string Data
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < data.Length; i++)
                {
                    if ((i > 0) && ByteSpacingEnabled) sb.Append(' ');
                    sb.Append(data[i].ToString("X2"));
                }
                return sb.ToString();
            }
        }
        public string Address { get; }

        private byte[] data = new byte[0];

        /// <summary>
        /// "S" + type + count + address + data + checksum, all hex pairs. Count = bytes of
        /// address, data and checksum; checksum = ones' complement of the low byte of the sum of
        /// count, address and data. Bad hex, a wrong count or a wrong checksum throws.
        /// </summary>
        public S19Line(string sRecord)
        {
            if ((sRecord.Length < 4) || (sRecord[0] != 'S') || (sRecord.Length % 2 != 0))
                throw new FormatException("No S-record: " + sRecord);

            byte[] bytes = new byte[(sRecord.Length - 2) / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                if (!Uri.IsHexDigit(sRecord[2 + 2 * i]) || !Uri.IsHexDigit(sRecord[3 + 2 * i]))
                    throw new FormatException("Bad hex digit: " + sRecord);
                bytes[i] = Convert.ToByte(sRecord.Substring(2 + 2 * i, 2), 16);
            }

            if (bytes[0] != bytes.Length - 1)
                throw new FormatException("Byte count does not match: " + sRecord);

            byte sum = 0;
            for (int i = 0; i < bytes.Length - 1; i++)
                sum += bytes[i];
            if ((byte)~sum != bytes[bytes.Length - 1])
                throw new FormatException("Bad checksum: " + sRecord);

            int iAddressLength;
            switch (sRecord[1])
            {
                case '0': Instruction = S19Instruction.S0; iAddressLength = 2; break;
                case '1': Instruction = S19Instruction.S1; iAddressLength = 2; break;
                case '2': Instruction = S19Instruction.S2; iAddressLength = 3; break;
                case '3': Instruction = S19Instruction.S3; iAddressLength = 4; break;
                case '5': Instruction = S19Instruction.S5; iAddressLength = 2; break;
                case '6': Instruction = S19Instruction.S6; iAddressLength = 3; break;
                case '7': Instruction = S19Instruction.S7; iAddressLength = 4; break;
                case '8': Instruction = S19Instruction.S8; iAddressLength = 3; break;
                case '9': Instruction = S19Instruction.S9; iAddressLength = 2; break;
                default: Instruction = S19Instruction.Unknown; Address = ""; return;
            }

            // count byte + address + checksum
            if (bytes.Length < iAddressLength + 2)
                throw new FormatException("Record too short for its address: " + sRecord);

            Address = sRecord.Substring(4, 2 * iAddressLength);
            data = new byte[bytes.Length - iAddressLength - 2];
            Array.Copy(bytes, 1 + iAddressLength, data, 0, data.Length);
        }
    }
}
