// Stand-in for the machine's boot side: after code 11 a "Synergy USB Boot" port with the Renesas boot protocol; with --m16c an M16C in boot mode on an FTDI adapter port.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace EvoCutMachine
{
    public partial class Machine
    {
        /// <summary>
        /// --image FILE: each boot device writes what it holds to FILE (S3 records) after 2 s
        /// without bytes.
        /// </summary>
        internal static string ImageFile;

        PtyGerät boot;
        PtyGerät m16c;

        /// <summary>
        /// Options after PTY PORT: --m16c, --image FILE.
        /// </summary>
        void Optionen(string[] args)
        {
            int i = Array.IndexOf(args, "--image");
            if (i >= 0) ImageFile = args[i + 1];
            if (args.Contains("--m16c")) m16c = new M16CBoot();
        }

        partial void Programmiermodus()
        {
            BootEnde();
            boot = new RenesasBoot();
        }

        /// <summary>
        /// The machine restarted (next frame on the EC port) or the stand-in ends: the boot port
        /// goes away.
        /// </summary>
        void BootEnde()
        {
            boot?.Close();
            boot = null;
        }

        void Ende()
        {
            BootEnde();
            m16c?.Close();
        }
    }

    /// <summary>
    /// A device on a pty of its own, registered as a USB device with FriendlyName "name (pty)",
    /// served on a thread. Its memory holds the bytes programmed since the last erase; erased
    /// bytes read as FF.
    /// </summary>
    abstract class PtyGerät
    {
        protected readonly Dictionary<long, byte> speicher = new Dictionary<long, byte>();
        protected bool bGeändert;

        readonly int fd;
        readonly string sKey;
        readonly Thread thread;
        volatile bool bEnde;
        readonly byte[] buffer = new byte[4096];
        int iPos, iCnt;
        DateTime letztesByte = DateTime.Now;

        protected PtyGerät(string sVidPid, string sName)
        {
            fd = posix_openpt(O_RDWR | O_NOCTTY);
            if (fd < 0 || grantpt(fd) != 0 || unlockpt(fd) != 0)
                throw new IOException("No pty for " + sName);
            byte[] termios = new byte[256];
            tcgetattr(fd, termios);
            cfmakeraw(termios);
            tcsetattr(fd, 0, termios);
            string sPortName = Marshal.PtrToStringAnsi(ptsname(fd));
            sKey = Machine.Register(sVidPid, sName, sPortName);
            Console.Error.WriteLine(sName + " on " + sPortName);
            thread = new Thread(() => { try { Serve(); } catch (EndOfStreamException) { } }) { IsBackground = true };
            thread.Start();
        }

        protected abstract void Serve();

        public void Close()
        {
            Machine.Unregister(sKey);
            bEnde = true;
            thread.Join();
            close(fd);
        }

        /// <summary>
        /// The next byte from the program; waits while the port is closed. Writes the image after
        /// 2 s without bytes. Throws EndOfStreamException when the device goes away.
        /// </summary>
        protected byte ReadByte()
        {
            while (iPos >= iCnt)
            {
                if (bEnde) throw new EndOfStreamException();
                PollFd[] p = { new PollFd { fd = fd, events = POLLIN } };
                int n = poll(p, (IntPtr)1, 100) > 0 && (p[0].revents & POLLIN) != 0 ? (int)read(fd, buffer, (IntPtr)buffer.Length) : 0;
                if (n > 0)
                {
                    iPos = 0;
                    iCnt = n;
                    letztesByte = DateTime.Now;
                }
                else
                {
                    // No bytes, or the program has the port closed (EIO, HUP).
                    Thread.Sleep(20);
                    if (bGeändert && Machine.ImageFile != null && (DateTime.Now - letztesByte).TotalSeconds >= 2)
                    {
                        SchreibeImage(Machine.ImageFile);
                        bGeändert = false;
                    }
                }
            }
            return buffer[iPos++];
        }

        protected void Write(params byte[] data)
        {
            int i = 0;
            while (i < data.Length)
            {
                int n = (int)write(fd, data.Skip(i).ToArray(), (IntPtr)(data.Length - i));
                if (n <= 0) throw new EndOfStreamException();
                i += n;
            }
        }

        protected byte Lese(long a)
        {
            byte b;
            return speicher.TryGetValue(a, out b) ? b : (byte)0xFF;
        }

        protected void Lösche(long lStart, long lEnde)
        {
            foreach (long a in speicher.Keys.Where(a => a >= lStart && a <= lEnde).ToList())
                speicher.Remove(a);
            bGeändert = true;
        }

        protected void Programmiere(long lStart, byte[] data, int iOffset, int iLength)
        {
            for (int i = 0; i < iLength; i++)
                speicher[lStart + i] = data[iOffset + i];
            bGeändert = true;
        }

        /// <summary>
        /// S3 records of up to 16 bytes over each run of programmed bytes, then S7; written to a
        /// temporary file and moved, so a reader never sees half a file.
        /// </summary>
        void SchreibeImage(string sFile)
        {
            StringBuilder sb = new StringBuilder();
            long[] adressen = speicher.Keys.OrderBy(a => a).ToArray();
            int i = 0;
            while (i < adressen.Length)
            {
                List<byte> record = new List<byte> { 0, (byte)(adressen[i] >> 24), (byte)(adressen[i] >> 16), (byte)(adressen[i] >> 8), (byte)adressen[i] };
                int j = i;
                do record.Add(speicher[adressen[j++]]);
                while (j < adressen.Length && j - i < 16 && adressen[j] == adressen[j - 1] + 1);
                record[0] = (byte)(record.Count);
                sb.Append("S3").Append(string.Concat(record.Select(b => b.ToString("X2"))));
                sb.Append(((byte)~record.Sum(b => b)).ToString("X2")).Append("\r\n");
                i = j;
            }
            sb.Append("S70500000000FA\r\n");
            File.WriteAllText(sFile + ".tmp", sb.ToString());
            File.Delete(sFile);
            File.Move(sFile + ".tmp", sFile);
            Console.Error.WriteLine("image: " + speicher.Count + " bytes to " + sFile);
        }

        const int O_RDWR = 2, O_NOCTTY = 0x100;
        const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd { public int fd; public short events; public short revents; }

        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int actions, byte[] termios);
        [DllImport("libc")] static extern int poll([In, Out] PollFd[] fds, IntPtr nfds, int timeout);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);
    }

    /// <summary>
    /// Renesas RA/Synergy boot firmware: 00 → 00, 55 → C3; then packets 01 LNH LNL COM DATA SUM 03
    /// answered by 81 LNH LNL RES DATA SUM 03. Inquiry (00), erase (12), write (13) with data
    /// packets, read (15). A packet with a bad SUM or ETX gets RES | 80, STS C2; an unknown
    /// command STS C1.
    /// </summary>
    class RenesasBoot : PtyGerät
    {
        public RenesasBoot() : base("VID_045B&PID_0261", "Synergy USB Boot") { }

        protected override void Serve()
        {
            bool bVerbunden = false;
            while (true)
            {
                byte b = ReadByte();
                if (b == 0x00)
                {
                    Write(0x00);
                    bVerbunden = false;
                    continue;
                }
                if (!bVerbunden)
                {
                    if (b == 0x55)
                    {
                        Write(0xC3);
                        bVerbunden = true;
                    }
                    continue;
                }
                if (b != 0x01) continue;

                byte[] paket = LesePaket();
                if (paket == null) continue;
                byte com = paket[0];
                long lStart = paket.Length == 9 ? Adresse(paket, 1) : 0;
                long lEnde = paket.Length == 9 ? Adresse(paket, 5) : -1;
                switch (com)
                {
                    case 0x00:
                        Status(com, 0x00);
                        break;
                    case 0x12 when lEnde >= lStart:
                        Lösche(lStart, lEnde);
                        Status(com, 0x00);
                        break;
                    case 0x13 when lEnde >= lStart:
                        Status(com, 0x00);
                        while (lStart <= lEnde)
                        {
                            if (ReadByte() != 0x81 || (paket = LesePaket()) == null) break;
                            if (paket[0] != 0x13) { Status(paket[0], 0xC2); break; }
                            Programmiere(lStart, paket, 1, (int)Math.Min(paket.Length - 1, lEnde - lStart + 1));
                            lStart += paket.Length - 1;
                            Status(0x13, 0x00);
                        }
                        break;
                    case 0x15 when lEnde >= lStart:
                        for (long a = lStart; a <= lEnde; a += 1024)
                        {
                            byte[] data = new byte[Math.Min(1024, lEnde - a + 1)];
                            for (int i = 0; i < data.Length; i++) data[i] = Lese(a + i);
                            Write(Paket(0x15, data));
                        }
                        break;
                    case 0x12:
                    case 0x13:
                    case 0x15:
                        Status(com, 0xC2);
                        break;
                    default:
                        Status(com, 0xC1);
                        break;
                }
            }
        }

        /// <summary>
        /// The rest of a packet after its start byte: COM and DATA, or null after answering a bad
        /// one.
        /// </summary>
        byte[] LesePaket()
        {
            int ln = ReadByte() << 8 | ReadByte();
            byte[] paket = new byte[ln];
            for (int i = 0; i < ln; i++) paket[i] = ReadByte();
            byte sum = (byte)((ln >> 8) + ln + paket.Sum(b => b) + ReadByte());
            byte etx = ReadByte();
            if (ln > 0 && sum == 0 && etx == 0x03) return paket;
            Status(ln > 0 ? paket[0] : (byte)0, 0xC2);
            return null;
        }

        void Status(byte res, byte sts)
        {
            Write(Paket(sts == 0 ? res : (byte)(res | 0x80), new byte[] { sts }));
        }

        static byte[] Paket(byte res, byte[] data)
        {
            int ln = 1 + data.Length;
            byte[] paket = new byte[ln + 5];
            paket[0] = 0x81;
            paket[1] = (byte)(ln >> 8);
            paket[2] = (byte)ln;
            paket[3] = res;
            data.CopyTo(paket, 4);
            paket[ln + 3] = (byte)-(paket.Skip(1).Take(ln + 2).Sum(b => b));
            paket[ln + 4] = 0x03;
            return paket;
        }

        static long Adresse(byte[] b, int i)
        {
            return (long)b[i] << 24 | (long)b[i + 1] << 16 | (long)b[i + 2] << 8 | b[i + 3];
        }
    }

    /// <summary>
    /// M16C standard serial I/O (boot mode): 00 counted, B0-B4 echoed, FB version, 70 status
    /// (SRD 80 = ready; SRD1 0C = ID verified after an F5), 50 clear status, F5 ID check, A7 D0
    /// erase all, 20 AM AH D0 block erase (choice: 4 KB), 41 AM AH + 256 page program, FF AM AH
    /// page read.
    /// </summary>
    class M16CBoot : PtyGerät
    {
        public M16CBoot() : base("VID_0403&PID_6001", "USB Serial Port") { }

        protected override void Serve()
        {
            bool bIdGeprüft = false;
            int iNullen = 0;
            while (true)
            {
                byte b = ReadByte();
                if (b == 0x00) { iNullen++; continue; }
                switch (b)
                {
                    case 0xB0: case 0xB1: case 0xB2: case 0xB3: case 0xB4:
                        Console.Error.WriteLine("m16c: " + iNullen + " x 00, then " + b.ToString("X2"));
                        Write(b);
                        break;
                    case 0xFB:
                        Write(Encoding.ASCII.GetBytes("VER.1.00"));
                        break;
                    case 0x70:
                        Write(0x80, (byte)(bIdGeprüft ? 0x0C : 0x00));
                        break;
                    case 0xF5:
                        for (int i = 0; i < 11; i++) ReadByte();
                        bIdGeprüft = true;
                        break;
                    case 0xA7:
                        if (ReadByte() == 0xD0) Lösche(0, long.MaxValue);
                        break;
                    case 0x20:
                    {
                        long a = Seite();
                        if (ReadByte() == 0xD0) Lösche(a & ~0xFFFL, a | 0xFFF);
                        break;
                    }
                    case 0x41:
                    {
                        long a = Seite();
                        byte[] data = new byte[256];
                        for (int i = 0; i < 256; i++) data[i] = ReadByte();
                        Programmiere(a, data, 0, 256);
                        break;
                    }
                    case 0xFF:
                    {
                        long a = Seite();
                        byte[] data = new byte[256];
                        for (int i = 0; i < 256; i++) data[i] = Lese(a + i);
                        Write(data);
                        break;
                    }
                }
                iNullen = 0;
            }
        }

        /// <summary>
        /// AM AH: address bits 8-15 and 16-23 of a page.
        /// </summary>
        long Seite()
        {
            long am = ReadByte();
            long ah = ReadByte();
            return ah << 16 | am << 8;
        }
    }
}
