using System;
using System.Collections.Generic;

namespace EvoCutComIo
{
    /// <summary>
    /// An S-record file, one S19Line per record in file order.
    /// </summary>
    public class S19
    {
        public List<S19Line> SRecordLines = new List<S19Line>();

        public S19(string file, bool newFile) { throw new NotImplementedException(); }
    }

    /// <summary>
    /// One S-record: type, address and data.
    /// </summary>
    public class S19Line
    {
        public enum S19Instruction { Unknown, S0, S1, S2, S3, S5, S6, S7, S8, S9 }

        public S19Instruction Instruction { get; }
        public bool ByteSpacingEnabled { get; set; }
        public string Data { get; }
        public string Address { get; }
    }
}
