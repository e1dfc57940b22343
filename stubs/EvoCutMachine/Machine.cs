// Stand-in for the cutting machine: serves the frame protocol of PROTOCOL.md with real state on its end of a socat pty pair.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Microsoft.Win32;

namespace EvoCutMachine
{
    /// <summary>
    /// mono EvoCutMachine.exe PTY PORT: serves the machine on PTY and registers PORT, the other end
    /// of the pair that the program opens, as USB device VID 045B PID 5300 under MONO_REGISTRY_PATH,
    /// as the driver would. Ends, removing that entry, when the pty closes (the device is unplugged).
    /// Options after them (--m16c, --image FILE): Boot.cs.
    /// </summary>
    public partial class Machine
    {
        const byte QUITTUNG = 241;

        Stream port;
        readonly byte[] inBuffer = new byte[70000];
        int iCntBuffer = 0;

        byte[] einstellungen;
        readonly byte[] grundparameter = new byte[80];
        readonly byte[] feederEinstellungen = new byte[40];
        readonly List<byte[]> leitungen = new List<byte[]>();

        /// <summary>
        /// List transfer (code 9): the wire the next receipt fetches, 0 = none. Production: the
        /// pieces still to cut; each receipt cuts the next. Any other command ends both.
        /// </summary>
        int iNächsteLeitung = 0;
        int iRestStück = 0;

        static int iInstanz = 0;

        public static int Main(string[] args)
        {
            Machine machine = new Machine();
            string sKey = Register("VID_045B&PID_5300", "USB Serial Device", args[1]);
            try { machine.Optionen(args); machine.Run(args[0]); }
            finally { machine.Ende(); Unregister(sKey); }
            return 0;
        }

        public Machine()
        {
            EvoCutComIo.Einstellungen e = new EvoCutComIo.Einstellungen();
            e.CreateDummyData();
            // Both lengthen the program's production timeout (PlayDlg): keep them small.
            e.TeilmengenWartezeit = 1;
            e.Bündelwartezeit = 1;
            einstellungen = e.WriteBuffer();
            SetUInt32(grundparameter, 8, 529);      // Seriennummer
            SetUInt32(grundparameter, 12, 285);     // Feederseriennummer
            grundparameter[16] = 1;                 // Feederaktiv
            Encoding.ASCII.GetBytes("1.01.06.011", 0, 11, grundparameter, 17);
            SetUInt32(feederEinstellungen, 0, 285);
            for (int n = 1; n <= 12; n++)
            {
                feederEinstellungen[2 + 2 * n] = (byte)(n + 2);     // Farbe
                feederEinstellungen[3 + 2 * n] = (byte)(n % 5 + 5); // Querschnitt: 0,50 to 2,50 mm², which every slot takes
            }
        }

        public void Run(string sPty)
        {
            port = OpenPort(sPty);
            byte[] frame;
            while ((frame = ReadFrame()) != null)
                Handle(frame);
        }

        void Handle(byte[] frame)
        {
            byte code = frame[5];
            byte[] daten = new byte[frame.Length - 15];
            Array.Copy(frame, 13, daten, 0, daten.Length);

            if (frame[7] == QUITTUNG)
            {
                if (iNächsteLeitung > 0)
                    SendeLeitung();
                else if (iRestStück > 0)
                {
                    Thread.Sleep(100);
                    iRestStück--;
                    Send(2, b2: (byte)(iRestStück == 0 ? 2 : 1));
                }
                return;
            }
            iNächsteLeitung = 0;
            iRestStück = 0;
            BootEnde();

            switch (code)
            {
                case 5: Send(5, einstellungen); break;
                case 6 when daten.Length == 255:
                    // The program never sets the serial number here: the machine keeps its own.
                    Array.Copy(einstellungen, daten, 4);
                    einstellungen = daten;
                    Send(6);
                    break;
                case 7:
                    grundparameter[52] = (byte)(leitungen.Count >> 8);
                    grundparameter[53] = (byte)leitungen.Count;
                    Send(7, grundparameter);
                    break;
                case 8: Send(8, feederEinstellungen); break;
                case 9:
                    if (leitungen.Count == 0) { Send(9); break; }
                    iNächsteLeitung = 1;
                    SendeLeitung();
                    break;
                case 10 when daten.Length == 170:
                    if (!Gültig(daten)) { Send(10, iFehler: 2); break; }
                    int i = (int)GetUInt32(daten, 0);
                    if (i <= 1) leitungen.Clear();
                    if (i >= 1 && i <= leitungen.Count) leitungen[i - 1] = daten; else leitungen.Add(daten);
                    Send(10);
                    break;
                case 11:
                    Send(11);
                    Programmiermodus();
                    break;
                case 3: Send(1); break;
                case 1 when daten.Length == 170:
                    if (!Gültig(daten)) { Send(2, iFehler: 2); break; }
                    iRestStück = (int)GetUInt32(daten, 36);
                    Send(2);
                    break;
                case 4: break;
                default: Send(code, iFehler: 1); break;
            }
        }

        /// <summary>
        /// Called after the reply to code 11 (programming mode); the boot side lives in its own file.
        /// </summary>
        partial void Programmiermodus();

        /// <summary>
        /// A wire with a cross-section or colour code the machine does not know (error 2).
        /// </summary>
        static bool Gültig(byte[] leitung)
        {
            byte querschnitt = leitung[44], farbe = leitung[45];
            return farbe <= 18 && (querschnitt <= 12 || (querschnitt >= 20 && querschnitt <= 32));
        }

        void SendeLeitung()
        {
            byte[] leitung = (byte[])leitungen[iNächsteLeitung - 1].Clone();
            SetUInt32(leitung, 0, (uint)iNächsteLeitung);
            SetUInt32(leitung, 4, (uint)leitungen.Count);
            iNächsteLeitung = iNächsteLeitung < leitungen.Count ? iNächsteLeitung + 1 : 0;
            Send(9, leitung);
        }

        public void Send(byte b1, byte[] daten = null, int iFehler = 0, byte b2 = 0, byte b3 = 0)
        {
            int len = 15 + (daten == null ? 0 : daten.Length);
            byte[] frame = new byte[len];
            frame[0] = frame[1] = 0x16;
            frame[2] = 1;
            frame[3] = (byte)(len >> 8);
            frame[4] = (byte)len;
            frame[5] = b1;
            frame[6] = b2;
            frame[7] = b3;
            frame[11] = (byte)(iFehler >> 8);
            frame[12] = (byte)iFehler;
            if (daten != null) daten.CopyTo(frame, 13);
            frame[len - 2] = Checksumme(frame);
            frame[len - 1] = 4;
            Log("out", frame);
            port.Write(frame, 0, len);
            port.Flush();
        }

        /// <summary>
        /// The next valid frame from the port, skipping bytes that do not start one; null when the
        /// port is gone.
        /// </summary>
        public byte[] ReadFrame()
        {
            while (true)
            {
                int iStart = 0;
                while (iStart + 1 < iCntBuffer && !(inBuffer[iStart] == 0x16 && inBuffer[iStart + 1] == 0x16)) iStart++;
                Drop(iStart);
                if (iCntBuffer >= 5)
                {
                    int len = inBuffer[3] << 8 | inBuffer[4];
                    if (len < 15) { Drop(1); continue; }
                    if (iCntBuffer >= len)
                    {
                        byte[] frame = new byte[len];
                        Array.Copy(inBuffer, frame, len);
                        bool bOk = frame[len - 1] == 4 && frame[len - 2] == Checksumme(frame);
                        Drop(bOk ? len : 1);
                        if (bOk)
                        {
                            Log("in ", frame);
                            return frame;
                        }
                        continue;
                    }
                }
                int n;
                try { n = port.Read(inBuffer, iCntBuffer, inBuffer.Length - iCntBuffer); }
                catch (IOException) { return null; }
                if (n <= 0) return null;
                iCntBuffer += n;
            }
        }

        void Drop(int n)
        {
            Array.Copy(inBuffer, n, inBuffer, 0, iCntBuffer - n);
            iCntBuffer -= n;
        }

        public static Stream OpenPort(string sPath)
        {
            return new FileStream(sPath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        }

        /// <summary>
        /// Adds a USB device instance key HKLM\SYSTEM\CurrentControlSet\Enum\USB\sVidPid\instance with
        /// FriendlyName "sName (port)" and Device Parameters\PortName; returns the key's path.
        /// </summary>
        public static string Register(string sVidPid, string sName, string sPortName)
        {
            string sKey = @"SYSTEM\CurrentControlSet\Enum\USB\" + sVidPid + @"\" + Process.GetCurrentProcess().Id + "&" + (++iInstanz);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(sKey))
            {
                key.SetValue("FriendlyName", sName + " (" + sPortName + ")");
                key.Flush();
                using (RegistryKey parameter = key.CreateSubKey("Device Parameters"))
                    parameter.SetValue("PortName", sPortName);
            }
            return sKey;
        }

        public static void Unregister(string sKey)
        {
            Registry.LocalMachine.DeleteSubKeyTree(sKey, false);
        }

        static byte Checksumme(byte[] frame)
        {
            byte sum = 0;
            for (int i = 2; i < frame.Length - 2; i++) sum += frame[i];
            return sum;
        }

        static void Log(string sRichtung, byte[] frame)
        {
            Console.Error.WriteLine(sRichtung + " " + BitConverter.ToString(frame));
        }

        static uint GetUInt32(byte[] buffer, int i)
        {
            return (uint)(buffer[i] << 24 | buffer[i + 1] << 16 | buffer[i + 2] << 8 | buffer[i + 3]);
        }

        static void SetUInt32(byte[] buffer, int i, uint value)
        {
            buffer[i] = (byte)(value >> 24);
            buffer[i + 1] = (byte)(value >> 16);
            buffer[i + 2] = (byte)(value >> 8);
            buffer[i + 3] = (byte)value;
        }
    }
}
