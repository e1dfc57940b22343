/*
 * Loads an S-record file through the S19 class and flattens its S2 and S3 data records into a
 * table that maps each byte's absolute address to its hex text token. Read clears the table first,
 * so each call replaces earlier results. On failure it returns false and leaves a reason in
 * sMessage, and the table may already be partly filled.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace EvoCutComIo
{
    public class ReadS19
    {
        /// <summary>
        /// Keys are long addresses and values are byte tokens as strings. If two records cover the
        /// same address, Add throws, and Read reports that as a failure.
        /// </summary>
        public Hashtable TableDataBytes = new Hashtable();

        public string sMessage = "";

        /// <summary>
        /// When true, records of unknown type are skipped; when false, the first such record makes
        /// Read return false.
        /// </summary>
        public bool bIgnorUnknownS19Instruction = true;

        public bool Read(string S19FileName, bool bIgnorLastLine = false)
        {
            try
            {
                long LongDataAddress = 0;                  
                TableDataBytes.Clear();

                if (File.Exists(S19FileName) == false)
                {
                    sMessage = "The s19 file does not exist";
                    return (false);
                }

                S19 S19file = new S19(S19FileName, false);

                // The loop stops at this entry, so only the file's last line (its end record) is skipped.
                if (bIgnorLastLine)
                    S19file.SRecordLines[S19file.SRecordLines.Count - 1] = null;


                foreach (S19Line ThisRecord in S19file.SRecordLines)
                {
                    if (ThisRecord == null)
                    {
                            break;
                    }

                    if (ThisRecord.Instruction == S19Line.S19Instruction.Unknown)
                    {
                        if (bIgnorUnknownS19Instruction)
                        {
                            continue;
                        }
                        else
                        {
                            sMessage = string.Format("Unknown S19 Instruction");
                            return (false);
                        }
                    }

                    // The split below relies on Data being space-separated once spacing is
                    // enabled, giving one token per byte.
                    ThisRecord.ByteSpacingEnabled = true;
                    string Data     = ThisRecord.Data;
                    string CurDesPC = ThisRecord.Address;
                    // The address is parsed as hex: for example, "00001000" gives 4096, so the
                    // record's first byte is keyed 4096 and the next 4097.
                    LongDataAddress = Convert.ToInt64(CurDesPC, 16);
                    // Only S2 and S3 records add bytes; other known record types are passed over.
                    if (ThisRecord.Instruction.ToString() == "S3")
					{
                        string[] tempDataBytes = Data.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < tempDataBytes.Length; i++)
                        {
                            TableDataBytes.Add(LongDataAddress, tempDataBytes[i]);
                            LongDataAddress++;
                        }
                    }
                     if (ThisRecord.Instruction.ToString() == "S2")
					{
                        string[] tempDataBytes = Data.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < tempDataBytes.Length; i++)
                        {
                            TableDataBytes.Add(LongDataAddress, tempDataBytes[i]);
                            LongDataAddress++;
                        }
                    }


                }
                return (true);
            }
            catch (Exception Ex)
            {
                // Takes the line of the frame where the exception was thrown; this is 0 when no
                // debug symbols are available.
                StackTrace st = new StackTrace(Ex, true);
                StackFrame sf = st.GetFrame(0);
                int line = sf.GetFileLineNumber();
                sMessage = string.Format("Exception in Function  ReadS19.Read()\n{0}\n Line: {1} ", Ex.Message,line);
                return (false);
            }
        }
    }
}
