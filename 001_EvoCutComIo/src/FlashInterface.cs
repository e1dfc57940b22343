using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace EvoCutComIo
{
    /// <summary>
    /// Reads S-record files into block tables and programs them into the device over comPort.
    /// </summary>
    public class FlashInterface
    {
        public Label Label_TaskInfo;
        public ComPort_ comPort;
        public SerialInterface serialInterface;
        public RichTextBox rt;
        public string sMessage = "";
        public ReadS19 readS19 = new ReadS19();

        /// <summary>
        /// Blocks (or pages) with data: start address → iBlockSize bytes, 0xFF where the file has
        /// none.
        /// </summary>
        private SortedDictionary<long, byte[]> blockTable = new SortedDictionary<long, byte[]>();
        private int iBlockSize = 0;

        /// <summary>
        /// The seven ID bytes of M16C and M16C/65; the ID check names the first (DF FF 0F).
        /// </summary>
        private static readonly long[] ID_ADDRESSES = { 0x0FFFDF, 0x0FFFE3, 0x0FFFEB, 0x0FFFEF, 0x0FFFF3, 0x0FFFF7, 0x0FFFFB };

        /// <summary>
        /// Reply times of the boot protocols in ms.
        /// </summary>
        private const int TIMEOUT_CONNECT = 500;
        private const int TIMEOUT_REPLY = 2000;
        private const int TIMEOUT_ERASE = 10000;

        /// <summary>
        /// Runs on the thread pool (FlashDlg.readS19File). A failed read logs its reason to rt.
        /// </summary>
        public bool ReadSFile(string sFileName, bool bIgnorLastLine)
        {
            bool ok = readS19.Read(sFileName, bIgnorLastLine);
            if (ok)
            {
                sMessage = string.Format("Read S19 File OK: {0} bytes", readS19.TableDataBytes.Count);
            }
            else
            {
                sMessage = readS19.sMessage;
                AddToInfo(sMessage, Color.Red);
            }
            return ok;
        }

        /// <summary>
        /// One block per iBlockSize-aligned address range that holds data of the file.
        /// </summary>
        public void CreateBlockTable(int iBlockSize)
        {
            blockTable.Clear();
            this.iBlockSize = iBlockSize;
            foreach (DictionaryEntry entry in readS19.TableDataBytes)
            {
                long a = (long)entry.Key;
                AddByte(a - a % iBlockSize, a, (string)entry.Value);
            }
        }

        public bool CreateBlockTable_M16C(int iPageSize, int iAddressMin, int iAddressMax, int iStartPage, bool bNewTable)
        {
            return CreatePageTable(iPageSize, iAddressMin, iAddressMax, iStartPage, bNewTable);
        }

        public bool CreateBlockTable_M16C65(int iPageSize, int iAddressMin, int iAddressMax, int iStartPage, bool bNewTable)
        {
            return CreatePageTable(iPageSize, iAddressMin, iAddressMax, iStartPage, bNewTable);
        }

        /// <summary>
        /// Adds the pages with data of (iAddressMax - iAddressMin + 1) / iPageSize pages from
        /// iAddressMin. bNewTable clears the table first.
        /// </summary>
        private bool CreatePageTable(int iPageSize, int iAddressMin, int iAddressMax, int iStartPage, bool bNewTable)
        {
            if ((iPageSize <= 0) || (iAddressMin % iPageSize != 0) || (iAddressMax < iAddressMin) || (iStartPage != iAddressMin / iPageSize))
            {
                sMessage = string.Format("Invalid page table: page size {0}, 0x{1:X6} - 0x{2:X6}, start page {3}", iPageSize, iAddressMin, iAddressMax, iStartPage);
                return false;
            }

            if (bNewTable) blockTable.Clear();
            iBlockSize = iPageSize;

            long lEnd = iAddressMin + (long)((iAddressMax - iAddressMin + 1) / iPageSize) * iPageSize;
            foreach (DictionaryEntry entry in readS19.TableDataBytes)
            {
                long a = (long)entry.Key;
                if ((a >= iAddressMin) && (a < lEnd))
                    AddByte(a - a % iPageSize, a, (string)entry.Value);
            }
            sMessage = "";
            return true;
        }

        private void AddByte(long lBlockStart, long lAddress, string sValue)
        {
            byte[] block;
            if (!blockTable.TryGetValue(lBlockStart, out block))
            {
                block = Enumerable.Repeat((byte)0xFF, iBlockSize).ToArray();
                blockTable.Add(lBlockStart, block);
            }
            block[lAddress - lBlockStart] = Convert.ToByte(sValue, 16);
        }

        /// <summary>
        /// One line to rt: number of bytes, lowest and highest address.
        /// </summary>
        public void DumpMemTable(Hashtable table)
        {
            if (table.Count == 0)
            {
                AddToInfo("Memory table: empty");
                return;
            }
            long lMin = long.MaxValue;
            long lMax = long.MinValue;
            foreach (object key in table.Keys)
            {
                lMin = Math.Min(lMin, (long)key);
                lMax = Math.Max(lMax, (long)key);
            }
            AddToInfo(string.Format("Memory table: {0} bytes, 0x{1:X6} - 0x{2:X6}", table.Count, lMin, lMax));
        }

        public void DumpBlockTable()
        {
            if (blockTable.Count == 0)
                sMessage = "Block table: empty";
            else
                sMessage = string.Format("Block table: {0} blocks of {1} bytes, 0x{2:X6} - 0x{3:X6}", blockTable.Count, iBlockSize, blockTable.Keys.First(), blockTable.Keys.Last() + iBlockSize - 1);
        }

        /// <summary>
        /// Runs a programming with the frame parser and the receipts off (boot data may hold
        /// 16 16) and restores both after it; a fault is written to rt and gives false.
        /// </summary>
        private bool ImBootModus(Action programmieren)
        {
            bool bSendMessageReceived = serialInterface.sendMessageReceived;
            bool bNeueNachricht = comPort.neueNachricht;
            try
            {
                serialInterface.Set_sendMessageReceived(false);
                comPort.neueNachricht = true;
                programmieren();
                return true;
            }
            catch (Exception ex)
            {
                AddToInfo(ex.Message, Color.Red);
                return false;
            }
            finally
            {
                serialInterface.Set_sendMessageReceived(bSendMessageReceived);
                comPort.neueNachricht = bNeueNachricht;
            }
        }

        #region Renesas boot

        /// <summary>
        /// Programs the block table over the boot port: connect (00 → 00, 55 → C3), inquiry, one
        /// erase from the first to the last block, then per block a write command and one data
        /// packet, each answered by a status packet.
        /// </summary>
        public bool DoProgEvocut()
        {
            return ImBootModus(() =>
            {
                if (blockTable.Count == 0)
                    throw new Exception("The block table is empty");

                SetTaskInfo("Connect");
                bool bConnected = false;
                for (int i = 0; (i < 3) && !bConnected; i++)
                {
                    Send(new byte[] { 0x00 });
                    bConnected = WaitForBytes(1, TIMEOUT_CONNECT) && (comPort.Get_inBinBuffer()[0] == 0x00);
                }
                if (!bConnected)
                    throw new Exception("Boot: no answer to 00");

                Send(new byte[] { 0x55 });
                if (!WaitForBytes(1, TIMEOUT_CONNECT) || (comPort.Get_inBinBuffer()[0] != 0xC3))
                    throw new Exception("Boot: no C3 after 55");

                // Inquiry
                BootCommand(BootPacket(0x01, 0x00, new byte[0]), 0x00, TIMEOUT_REPLY);

                long lStart = blockTable.Keys.First();
                long lEnd = blockTable.Keys.Last() + iBlockSize - 1;
                SetTaskInfo(string.Format("Erase 0x{0:X8} - 0x{1:X8}", lStart, lEnd));
                BootCommand(BootPacket(0x01, 0x12, Range(lStart, lEnd)), 0x12, TIMEOUT_ERASE);
                AddToInfo(string.Format("Erase 0x{0:X8} - 0x{1:X8} OK", lStart, lEnd));

                int iBlock = 0;
                foreach (KeyValuePair<long, byte[]> block in blockTable)
                {
                    iBlock++;
                    SetTaskInfo(string.Format("Block {0}/{1}", iBlock, blockTable.Count));
                    BootCommand(BootPacket(0x01, 0x13, Range(block.Key, block.Key + iBlockSize - 1)), 0x13, TIMEOUT_REPLY);
                    BootCommand(BootPacket(0x81, 0x13, block.Value), 0x13, TIMEOUT_REPLY);
                }
                AddToInfo(string.Format("{0} blocks written", blockTable.Count));
            });
        }

        /// <summary>
        /// bStart LNH LNL bCommand data SUM 03, LN = 1 + data length, SUM = two's complement of
        /// the low byte of LNH + LNL + bCommand + data.
        /// </summary>
        private static byte[] BootPacket(byte bStart, byte bCommand, byte[] data)
        {
            int iLength = 1 + data.Length;
            byte[] buffer = new byte[iLength + 5];
            buffer[0] = bStart;
            buffer[1] = (byte)(iLength >> 8);
            buffer[2] = (byte)iLength;
            buffer[3] = bCommand;
            Array.Copy(data, 0, buffer, 4, data.Length);
            byte sum = 0;
            for (int i = 1; i < iLength + 3; i++)
                sum += buffer[i];
            buffer[iLength + 3] = (byte)(0 - sum);
            buffer[iLength + 4] = 0x03;
            return buffer;
        }

        /// <summary>
        /// Start and end address, 4 bytes each, big-endian.
        /// </summary>
        private static byte[] Range(long lStart, long lEnd)
        {
            return new byte[] { (byte)(lStart >> 24), (byte)(lStart >> 16), (byte)(lStart >> 8), (byte)lStart,
                                (byte)(lEnd >> 24), (byte)(lEnd >> 16), (byte)(lEnd >> 8), (byte)lEnd };
        }

        /// <summary>
        /// Sends a packet and waits for the status packet 81 00 02 RES STS SUM 03; anything but
        /// RES = bCommand and STS = 00 throws.
        /// </summary>
        private void BootCommand(byte[] packet, byte bCommand, int iTimeOutMs)
        {
            Send(packet);
            if (!WaitForBytes(7, iTimeOutMs))
                throw new Exception(string.Format("Boot: no status for command {0:X2}", bCommand));

            byte[] reply = comPort.Get_inBinBuffer();
            byte sum = 0;
            for (int i = 1; i < 6; i++)
                sum += reply[i];
            if ((reply[0] != 0x81) || (reply[1] != 0x00) || (reply[2] != 0x02) || (reply[6] != 0x03) || (sum != 0))
                throw new Exception(string.Format("Boot: bad status packet for command {0:X2}", bCommand));
            if ((reply[3] != bCommand) || (reply[4] != 0x00))
                throw new Exception(string.Format("Boot: command {0:X2} answered {1:X2}, status {2:X2}", bCommand, reply[3], reply[4]));
        }

        #endregion

        #region M16C boot

        public bool DoProgMC16C()
        {
            return DoProgM16C("M16C");
        }

        public bool DoProgMC65()
        {
            return DoProgM16C("M16C/65");
        }

        /// <summary>
        /// Standard serial I/O at 9600 baud: 16 × 00 and B0 (echoed), ID check when the device
        /// asks for it, erase all unlocked blocks, then page program (41) per table page, each
        /// checked through the status register (70).
        /// </summary>
        private bool DoProgM16C(string sDevice)
        {
            return ImBootModus(() =>
            {
                if (blockTable.Count == 0)
                    throw new Exception("The page table is empty");

                SetTaskInfo(sDevice + ": Connect");
                comPort.ClearInBinBuffer(0);
                if (!comPort.WriteBin_(new byte[16], 16))
                    throw new Exception(comPort.sMessage);
                Send(new byte[] { 0xB0 });
                if (!WaitForBytes(1, 1000) || (comPort.Get_inBinBuffer()[0] != 0xB0))
                    throw new Exception(sDevice + ": no answer to B0");

                if (!IdVerified())
                {
                    byte[] id = new byte[12] { 0xF5, 0xDF, 0xFF, 0x0F, 0x07, 0, 0, 0, 0, 0, 0, 0 };
                    for (int i = 0; i < ID_ADDRESSES.Length; i++)
                    {
                        object value = readS19.TableDataBytes[ID_ADDRESSES[i]];
                        id[5 + i] = (value == null) ? (byte)0xFF : Convert.ToByte((string)value, 16);
                    }
                    Send(id);
                    if (!IdVerified())
                        throw new Exception(sDevice + ": ID check failed");
                }

                SetTaskInfo(sDevice + ": Erase");
                Send(new byte[] { 0xA7, 0xD0 });
                if ((WaitReady(TIMEOUT_ERASE) & 0x20) != 0)
                    throw new Exception(sDevice + ": erase error");

                int iPage = 0;
                foreach (KeyValuePair<long, byte[]> page in blockTable)
                {
                    iPage++;
                    SetTaskInfo(string.Format("{0}: Page {1}/{2}", sDevice, iPage, blockTable.Count));
                    Send(new byte[] { 0x50 });
                    byte[] command = new byte[3 + page.Value.Length];
                    command[0] = 0x41;
                    command[1] = (byte)(page.Key >> 8);
                    command[2] = (byte)(page.Key >> 16);
                    Array.Copy(page.Value, 0, command, 3, page.Value.Length);
                    Send(command);
                    if ((WaitReady(TIMEOUT_REPLY) & 0x10) != 0)
                        throw new Exception(string.Format("{0}: program error at 0x{1:X6}", sDevice, page.Key));
                }
                AddToInfo(string.Format("{0}: {1} pages written", sDevice, blockTable.Count));
            });
        }

        /// <summary>
        /// 70 → SRD, SRD1.
        /// </summary>
        private byte[] ReadStatus()
        {
            Send(new byte[] { 0x70 });
            if (!WaitForBytes(2, TIMEOUT_REPLY))
                throw new Exception("No answer to the status read (70)");
            byte[] reply = comPort.Get_inBinBuffer();
            return new byte[] { reply[0], reply[1] };
        }

        /// <summary>
        /// SRD1 bits 3-2 = 11: ID verified.
        /// </summary>
        private bool IdVerified()
        {
            return ((ReadStatus()[1] >> 2) & 0x03) == 0x03;
        }

        /// <summary>
        /// Reads the status until SRD bit 7 (ready) is set; returns SRD.
        /// </summary>
        private byte WaitReady(int iTimeOutMs)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (true)
            {
                byte srd = ReadStatus()[0];
                if ((srd & 0x80) != 0)
                    return srd;
                if (sw.ElapsedMilliseconds > iTimeOutMs)
                    throw new Exception("Device not ready");
                Thread.Sleep(10);
            }
        }

        #endregion

        #region Helper

        /// <summary>
        /// Clears the receive buffer, then sends.
        /// </summary>
        private void Send(byte[] buffer)
        {
            comPort.ClearInBinBuffer(0);
            if (!comPort.WriteBin(buffer, buffer.Length, 0))
                throw new Exception(comPort.sMessage);
        }

        private bool WaitForBytes(int iCount, int iTimeOutMs)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (comPort.Get_iCntBuffer() < iCount)
            {
                if (sw.ElapsedMilliseconds > iTimeOutMs)
                    return false;
                Thread.Sleep(1);
            }
            return true;
        }

        /// <summary>
        /// The DoProg methods run on the thread pool: both controls are written through Invoke.
        /// </summary>
        private void SetTaskInfo(string sText)
        {
            Action action = () => Label_TaskInfo.Text = sText;
            if (Label_TaskInfo.InvokeRequired) Label_TaskInfo.Invoke(action); else action();
        }

        private void AddToInfo(string sText, Color col = new Color())
        {
            Action action = () =>
            {
                int iTextLength = rt.TextLength;
                string sLine = DateTime.Now.ToString("HH:mm:ss") + " - " + sText + "\n";
                rt.AppendText(sLine);
                rt.Select(iTextLength, sLine.Length);
                rt.SelectionColor = col;
                rt.SelectionStart = rt.Text.Length;
                rt.ScrollToCaret();
            };
            if (rt.InvokeRequired) rt.Invoke(action); else action();
        }

        #endregion
    }
}
