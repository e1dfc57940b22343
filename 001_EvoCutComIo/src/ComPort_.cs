/*
 * Wraps a SerialPort and assembles framed binary messages from the bytes it receives. Each receive
 * event, or under Mono a polling thread, appends bytes to inBinBuffer under the oEmpfang lock and
 * then calls LeseNachricht. LeseNachricht looks for the double start byte and checks the length,
 * the end byte and an 8-bit sum. A valid frame is copied into nachrichtenBuffer, neueNachricht is
 * set, and an acknowledgement may be sent. Bytes that were used or rejected are cut off the front
 * by ReduceBuffer. Open or Open_MC16C allocates both buffers, so the buffer methods need one of
 * them to have run first.
 */
using System.IO.Ports;
using System.Diagnostics;
using System.Threading;
using System;
namespace EvoCutComIo
{
    public class ComPort_
    {

        /// <summary>
        /// Offsets from the first start byte of the two bytes holding the frame length, high byte
        /// first.
        /// </summary>
        private const int NACHRICHTEN_LAENGE_H = 3;
        private const int NACHRICHTEN_LAENGE_L = 4;

        /// <summary>
        /// Offsets from the first start byte of the two bytes of the frame's 16-bit error code,
        /// read into iFehler.
        /// </summary>
        private const int FEHLER_BYTE_H = 11;
        private const int FEHLER_BYTE_L = 12;

        /// <summary>
        /// Size of both byte buffers, and the most bytes taken from the port in one read.
        /// </summary>
        private const int BUFFER_LAENGE = 5000;

        /// <summary>
        /// A frame begins with two STARTBYTE values in a row and its last byte must be ENDBYTE.
        /// </summary>
        private const byte STARTBYTE = 0x16;
        private const byte ENDBYTE = 0x04;

        /// <summary>
        /// Offset where payload data begins; START_DATEN + 2 (15) is also the smallest accepted
        /// frame length.
        /// </summary>
        private const int START_DATEN = 13;
        private const int FEHLERBYTE_1 = 11;
        private const int FEHLERBYTE_2 = 12;

        private int nachrichtLaenge = 0;

        public int iFehler = 0;

        /// <summary>
        /// Set once a valid frame sits in nachrichtenBuffer; while it is true LeseNachricht parses
        /// nothing, so the caller must reset it to let the next frame through.
        /// </summary>
        public bool neueNachricht = false;
        /// <summary>
        /// Milliseconds waited before the acknowledgement is sent for each valid frame.
        /// </summary>
        public int SendMessageReceived_Delay = 10;

        public bool DataReceived = false;

        public string PortName = "";
        public Int32 BaudRate = 115200;
        public Int32 DataBits = 8;
        public Parity Parity = Parity.None;
        public StopBits StopBits = StopBits.One;
        public Handshake Handshake = Handshake.None;

        private string inBuffer = "";

        private byte[] inBinBuffer;
        private byte[] nachrichtenBuffer;

        /// <summary>
        /// Length of the last valid frame copied into nachrichtenBuffer.
        /// </summary>
        private int iCntNachrichtenBuffer = 0;

        SerialPort _serialPort = null;

        /// <summary>
        /// Number of received bytes currently held in inBinBuffer, counted from index 0.
        /// </summary>
        int iCntBuffer = 0;
        // Held by the receive handler and by ClearInBinBuffer, so neither runs inside the other.
        readonly object oEmpfang = new object();

        public string sMessage = "";
        public bool sendMessageReceived = true;

        public int Get_iCntBuffer()
        {
            return iCntBuffer;
        }
        public int Get_iCntNachrichtenBuffer()
        {
            return iCntNachrichtenBuffer;
        }
        public byte[] Get_inBinBuffer()
        {
            return inBinBuffer;
        }
        public byte[] Get_NachrichtenBuffer()
        {
            return nachrichtenBuffer;
        }
        /// <summary>
        /// Zeroes all BUFFER_LAENGE bytes and the message length; it takes no lock, unlike
        /// ClearInBinBuffer.
        /// </summary>
        public void ClearNachrichtenBuffer()
        {
            iCntNachrichtenBuffer = 0;
            for (int i = 0; i < BUFFER_LAENGE; i++)
            { nachrichtenBuffer[i] = 0; }

        }
        /// <summary>
        /// Runs while the receive handler is held off, so bytes arriving meanwhile are written from
        /// index 0 once the buffer is clear.
        /// </summary>
        public void ClearInBinBuffer(byte bDefault = 0)
        {
            lock (oEmpfang)
            {
                iCntBuffer = 0;
                for (int i = 0; i < BUFFER_LAENGE; i++)
                { inBinBuffer[i] = bDefault; }
            }
        }
        /// <summary>
        /// Any earlier port is closed and fresh buffers are allocated, so bytes and counts from a
        /// previous session are gone. On failure DataReceived is reset and the exception is
        /// rethrown.
        /// </summary>
        public void Open(string sPortName)
        {
            try
            {
                inBinBuffer = new byte[BUFFER_LAENGE];
                nachrichtenBuffer = new byte[BUFFER_LAENGE];
                if (_serialPort != null) _serialPort.Close();

                _serialPort = new SerialPort(sPortName);
                _serialPort.ReadBufferSize = 10000;       // Default= 4096 Bytes
                _serialPort.BaudRate = BaudRate;
                _serialPort.Parity = Parity;
                _serialPort.StopBits = StopBits;
                _serialPort.DataBits = DataBits;
                _serialPort.Handshake = Handshake;
                _serialPort.RtsEnable = true;
                _serialPort.DtrEnable = true;
                _serialPort.ReadTimeout = 500;
                _serialPort.WriteTimeout = 500;

                // The handler is attached before Open so no event from the new port is missed.
                _serialPort.DataReceived += DataReceivedHandler;


                inBuffer = "";
                _serialPort.Open();
                StartMonoEmpfang();
            }

            catch (Exception) { DataReceived = false; throw; }

        }

        /// <summary>
        /// Same as Open, except RTS and DTR start off instead of on.
        /// </summary>
        public void Open_MC16C(string sPortName)
        {
            try
            {
                inBinBuffer = new byte[BUFFER_LAENGE];
                nachrichtenBuffer = new byte[BUFFER_LAENGE];
                if (_serialPort != null) _serialPort.Close();

                _serialPort = new SerialPort(sPortName);
                _serialPort.ReadBufferSize = 10000;       // Default= 4096 Bytes
                _serialPort.BaudRate = BaudRate;
                _serialPort.Parity = Parity;
                _serialPort.StopBits = StopBits;
                _serialPort.DataBits = DataBits;
                _serialPort.Handshake = Handshake;
                _serialPort.RtsEnable = false;
                _serialPort.DtrEnable = false;
                _serialPort.ReadTimeout = 500;
                _serialPort.WriteTimeout = 500;

                _serialPort.DataReceived += DataReceivedHandler;


                inBuffer = "";
                _serialPort.Open();
                StartMonoEmpfang();
            }

            catch (Exception) { DataReceived = false; throw; }

        }

        /// <summary>
        /// Mono never raises DataReceived: there this loop, started after each open, calls the
        /// handler while bytes wait, until the port it was started for is closed or replaced.
        /// </summary>
        private void StartMonoEmpfang()
        {
            // The presence of the Mono.Runtime type is the usual test for running on Mono;
            // elsewhere the DataReceived event is relied on.
            if (Type.GetType("Mono.Runtime") == null) return;
            SerialPort sp = _serialPort;
            new Thread(() =>
            {
                try
                {
                    // Comparing with the captured port ends this thread once a later Open replaces
                    // _serialPort, so two loops never read the same port.
                    while (sp == _serialPort && sp.IsOpen)
                        if (sp.BytesToRead > 0) DataReceivedHandler(sp, null); else Thread.Sleep(1);
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public bool WriteLine(string sMessage)
        {
            if (_serialPort == null) return false;
            if (!_serialPort.IsOpen)
                return false;

            _serialPort.WriteLine(sMessage);
            return true;
        }

        public bool RtsEnable(bool bStatus)
        {
            if (_serialPort == null) return false;
            if (!_serialPort.IsOpen)
                return false;

            _serialPort.RtsEnable = bStatus;
            return true;
        }

        public bool DtrEnable(bool bStatus)
        {
            if (_serialPort == null) return false;
            if (!_serialPort.IsOpen)
                return false;

            _serialPort.DtrEnable = bStatus;
            return true;
        }
        public bool Write(string sMessage)
        {
            if (_serialPort == null) return false;
            if (!_serialPort.IsOpen)
                return false;

            _serialPort.Write(sMessage);
            return true;
        }
        /// <summary>
        /// Writes length bytes starting at offset; any exception is stored in sMessage and reported
        /// as false instead of being thrown.
        /// </summary>
        public bool WriteBin(byte[] buffer, int length, int offset = 0)
        {
            try
            {
                if (_serialPort == null) return false;
                _serialPort.Write(buffer, offset, length);

                return true;
            }
            catch (System.Exception ex)
            {
                sMessage = Tools.eException(ex, "WriteBin");
                return false;
            }
        }

        /// <summary>
        /// Sends the bytes one at a time with a 100 ms pause before each, so n bytes take at least
        /// n × 100 ms.
        /// </summary>
        public bool WriteBin_(byte[] buffer, int length)
        {
            try
            {
                if (_serialPort == null) return false;

                for (int i = 0; i < length; i++)
                {
                    Thread.Sleep(100);
                    _serialPort.Write(buffer, i, 1);
                }
                return true;
            }
            catch (System.Exception ex)
            {
                sMessage = Tools.eException(ex, "WriteBin");
                return false;
            }
        }

        public string GetBuffer()
        {
            if (_serialPort == null) return "";

            return inBuffer;
        }
        public byte[] GetBinBuffer()
        {
            if (_serialPort == null) return null;
            return inBinBuffer;
        }
        public void DelBuffer()
        {
            if (_serialPort == null) return;
            inBuffer = "";

        }
        /// <summary>
        /// Only the count is reset; old bytes stay in the array and are overwritten by the next
        /// read.
        /// </summary>
        public void DelBinBuffer()
        {
            if (_serialPort == null) return;
            iCntBuffer = 0;
        }
        public void Close()
        {
            if (_serialPort == null) return;

            _serialPort.Close();
            DataReceived = false;
            inBuffer = "";
        }

        public bool IsOpen()
        {
            if (_serialPort == null) return false;
            return _serialPort.IsOpen;

        }
        /// <summary>
        /// Splits on CR and LF and drops empty pieces, so "A\r\n\r\nB\n" gives ["A", "B"].
        /// </summary>
        public string[] GetLinesFromBuffer(bool bDelBuffer = false)
        {
            if (_serialPort == null) return null;

            string[] sLines = inBuffer.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (bDelBuffer) inBuffer = "";

            return sLines;
        }

        void DataReceivedHandler(
                    object sender,
                    SerialDataReceivedEventArgs e)
        {
            SerialPort sp = (SerialPort)sender;

            lock (oEmpfang)
            {
                // Capped at the buffer size so one read can never need more room than the array
                // has.
                int iAnzahl = Math.Min(sp.BytesToRead, BUFFER_LAENGE);

                // On overflow the buffer restarts at index 0 and the held bytes are lost: with
                // 4990 held and 20 waiting, 5010 > 5000, so the new 20 bytes land at 0–19.
                if (iCntBuffer + iAnzahl > BUFFER_LAENGE)
                {
                    iCntBuffer = 0;
                }

                // Adds the count Read actually returned, which can be fewer than iAnzahl.
                iCntBuffer += sp.Read(inBinBuffer, iCntBuffer, iAnzahl);

                DataReceived = true;
                // One event can bring several frames: after a dropped one the next is read at once.
                int iVorher;
                // Repeats only while a pass shortened the buffer without producing a message, that
                // is, after a frame was dropped; it stops when a frame is incomplete or a message
                // is ready.
                do
                {
                    iVorher = iCntBuffer;
                    LeseNachricht();
                } while (iCntBuffer < iVorher && !neueNachricht);
            }
        }




        bool messageValid = false;
        private void LeseNachricht()
        {
            int iStart = 0;
            messageValid = false;



            // A pending message blocks parsing, so the bytes that follow stay buffered until the
            // caller clears neueNachricht.
            if (neueNachricht) return;
            // 15 is the smallest frame LeseNachricht accepts.
            if (iCntBuffer < 15) //we need at least 15 bytes
            {
                return;
            }

            // Bytes in front of the start pair are not removed here; later cuts happen relative to
            // iStart.
            iStart = FindeStart(inBinBuffer, iCntBuffer);

            if (iStart == -1) { return; }
            // Both length bytes (offsets 3 and 4) must have arrived before the length can be read.
            if (iStart + NACHRICHTEN_LAENGE_L >= iCntBuffer) { return; }
            // Big-endian 16-bit length covering the whole frame from the first start byte through
            // the end byte, e.g. 0x00, 0x20 gives 32.
            nachrichtLaenge = (inBinBuffer[iStart + NACHRICHTEN_LAENGE_H] << 8) | inBinBuffer[iStart + NACHRICHTEN_LAENGE_L]; //read Messagelength

            // A length below 15 cannot hold header, checksum and end byte; the two start bytes are
            // dropped, so the search goes on behind them.
            if (nachrichtLaenge < START_DATEN + 2)
            {
                sMessage = "Error Nachrichtenlänge";
                inBinBuffer = ReduceBuffer(inBinBuffer, iCntBuffer, out iCntBuffer, iStart + 2);
                return;
            }

            // Frame not complete yet; it returns without changing anything and waits for more
            // bytes.
            if (nachrichtLaenge + iStart > iCntBuffer)
            {
                return;
            }


            // Wrong end byte: the two start bytes are dropped, so the search goes on behind them.
            if (inBinBuffer[nachrichtLaenge + iStart - 1] != ENDBYTE)
            {


                sMessage = "Error Nachrichtenlänge";
                inBinBuffer = ReduceBuffer(inBinBuffer, iCntBuffer, out iCntBuffer, iStart + 2);

            }
            else
            {
                // The sum runs over the bytes after the start pair up to the one before the
                // checksum and wraps at 256. For a 15-byte frame at index 0, bytes 2–12 are added
                // and compared with byte 13, and byte 14 is the end byte.
                byte checksumCalc = 0;
                byte checksumBuffer;

                for (int i = iStart + 2; i < iStart + nachrichtLaenge - 2; i++)
                {
                    checksumCalc += inBinBuffer[i]; //calculate the Checksum
                }
                checksumBuffer = inBinBuffer[iStart + nachrichtLaenge - 2]; //read the checksum from the buffer

                // A frame whose checksum does not match is dropped, neither handed on nor
                // acknowledged.
                if (checksumCalc != checksumBuffer)
                {
                    sMessage = "CheckSumme error ChecksumBuffer: " + checksumBuffer.ToString("X2") + " ChecksumCalc:" + checksumCalc.ToString("X2") + " ";
                    inBinBuffer = ReduceBuffer(inBinBuffer, iCntBuffer, out iCntBuffer, nachrichtLaenge + iStart);
                    return;
                }

                // The copy starts at the first start byte, so nachrichtenBuffer[0] is the first
                // 0x16 and the header offsets apply to it unchanged.
                cpBuffer(inBinBuffer, out nachrichtenBuffer, nachrichtLaenge + iStart, iStart);

                iCntNachrichtenBuffer = nachrichtLaenge;
                // Read before the buffer is shortened, while iStart still points at this frame.
                iFehler = (inBinBuffer[iStart + FEHLER_BYTE_H] << 8) | inBinBuffer[iStart + FEHLER_BYTE_L]; //read error code

                // Trailing bytes of a following frame are moved to index 0; without them the count
                // just drops to 0.
                if (iCntBuffer > nachrichtLaenge + iStart)
                {
                    int iNewCount = 0;
                    inBinBuffer = ReduceBuffer(inBinBuffer, iCntBuffer, out iNewCount, (nachrichtLaenge + iStart));
                    iCntBuffer = iNewCount;
                }
                else
                {
                    iCntBuffer = 0;
                }

                // The acknowledgement is sent from inside the receive lock, so incoming bytes wait
                // through the delay and the write.
                if (sendMessageReceived)
                {
                    Thread.Sleep(SendMessageReceived_Delay);
                    SendMessageReceived();
                }

                    // Set after the acknowledgement, so the caller only sees the frame once the
                    // reply has been written.
                    neueNachricht = true;
                messageValid = true;
            }


        }
        /// <summary>
        /// Builds a 15-byte command through SendData.CommandToBuffer and writes it; a failed write
        /// shows only in sMessage.
        /// </summary>
        public void SendMessageReceived()
        {
            byte[] Command = SendData.CommandToBuffer((byte)0, (byte)0, (byte)241, (byte)0, (byte)0, (byte)0);
                WriteBin(Command, 15);
        }

        public void SendMessageReceived_()
        {
            byte[] Command = SendData.CommandToBuffer((byte)0, (byte)0, (byte)241, (byte)0, (byte)0, (byte)0);
            WriteBin(Command, 15);
        }
        /// <summary>
        /// Returns the index of the first byte of the first two consecutive STARTBYTEs, or -1. For
        /// 00 16 16 it returns 1; for 16 00 16 16 the counter restarts at 00 and it returns 2.
        /// </summary>
        private int FindeStart(byte[] inBuffer, int length)
        {
            int iFoundIt = 0;
            int iIndex = -1;
            for (int i = 0; i < length; i++)
            {

                if (inBuffer[i] == STARTBYTE) iFoundIt += 1; else iFoundIt = 0;

                if (iFoundIt == 2)
                {
                    iIndex = i - 1;
                    break;
                }
            }

            return iIndex;

        }

        /// <summary>
        /// Copies bytes iOffset..length-1 to the front of a new array and gives the remaining
        /// count; with length 40 and iOffset 32, 8 bytes remain.
        /// </summary>
        private byte[] ReduceBuffer(byte[] inBuffer, int length, out int newLength, int iOffset)
        {
            byte[] outBuffer = new byte[BUFFER_LAENGE];
            for (int i = iOffset; i < length; i++)
            {
                outBuffer[i - iOffset] = inBuffer[i];
            }
            newLength = length - iOffset;
            return outBuffer;
        }
        /// <summary>
        /// Copies bytes iOffset..length-1 to index 0 of a new array; length is an end index, not a
        /// count.
        /// </summary>
        private void cpBuffer(byte[] inBuffer, out byte[] outBuffer, int length, int iOffset = 0)
        {
            outBuffer = new byte[BUFFER_LAENGE];
            for (int i = iOffset; i < length; i++)
            {
                outBuffer[i - iOffset] = inBuffer[i];
            }
        }

        public bool CtsHolding()
        {
            if (_serialPort == null) return false;
            if (!_serialPort.IsOpen)
                return false;

            return _serialPort.CtsHolding;
        }

        /// <summary>
        /// Raises RTS and polls CTS in a loop that yields with Sleep(0); a timeout of 0 waits until
        /// CTS is seen, otherwise it gives false after timeout milliseconds.
        /// </summary>
        public bool RtsCtsFlowCtrl(uint timeout)
        {
            if (!_serialPort.IsOpen)
                return false;

            bool success = true;
            _serialPort.RtsEnable = true;

            Stopwatch sw = new Stopwatch();
            sw.Start();

            while (true)
            {
                System.Threading.Thread.Sleep(0);

                if (_serialPort.CtsHolding)
                {
                    break;
                }

                if (timeout > 0 && timeout <= sw.ElapsedMilliseconds)
                {
                    success = false;
                    break;
                }

            }
            sw.Stop();

            return success;
        }

        public void RtsOff()
        {
            if (_serialPort.IsOpen)
                _serialPort.RtsEnable = false;
        }

        public string[] GetPortNames()
        {
            return SerialPort.GetPortNames();
        }

    }
}
