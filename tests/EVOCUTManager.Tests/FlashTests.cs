/*
 * Tests ReadS19's parsing of S-record files, programming a file through FlashDlg in two modes, and
 * the main window's Update path that starts an external flash tool. Rec and Write build the test
 * files in a temporary folder for each test. The programming tests run a MachineStandIn on a pty
 * pair and give it a path to write an image of the data it receives. AssertImage then compares
 * that image with what ReadS19 reads from the source file. Field and Call drive dialogs through
 * their private members, a DialogAnswerer answers forms and records message-box texts, and Pump
 * runs the message loop until a condition holds or time runs out.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvoCutComIo;
using Xunit;

namespace EVOCUTManager.Tests
{
    /// <summary>
    /// S-record files, the flash tool dialog's programming over the boot protocols and the update's
    /// flash tool.
    /// </summary>
    public class FlashTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test writes into a folder of its own,
        /// named from the first 12 hex digits of a fresh GUID; Dispose removes it with everything
        /// in it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "evocut-flash-" + Guid.NewGuid().ToString("N").Substring(0, 12));
        // After this a dialog still open waits for nothing: it is closed, so a fault fails the test.
        readonly DateTime deadline = DateTime.Now.AddSeconds(90);

        public FlashTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ReadS19KeepsS2AndS3DataByAddress_IgnoringTheLastLineLeavesOutOnlyTheLastLine()
        {
            // Six data bytes are expected: three from the S2 record at 0x012345, two from the S3
            // record and one from the S2 record at 0x012400. Neither the header record nor the S1
            // record at 0x0010 adds a key. The empty last element makes the file end in CRLF after
            // the S8 line.
            string[] lines = {
                Rec(0, 0, 0x48, 0x44, 0x52),
                Rec(1, 0x0010, 0xAA, 0xBB),
                Rec(2, 0x012345, 0x01, 0x02, 0x03),
                Rec(3, 0x00200000, 0x04, 0x05),
                Rec(2, 0x012400, 0x06),
                Rec(8, 0x012345),
                "" };
            string file = Write("test.srec", lines);
            var readS19 = new ReadS19();

            Assert.True(readS19.Read(file, false), readS19.sMessage);
            Assert.Equal(6, readS19.TableDataBytes.Count);
            // Keys are long addresses and values are two-digit hex strings; 0x012347 is the third
            // byte of the record at 0x012345, and 0x200001 is the second byte of the S3 record.
            Assert.Equal(new object[] { "01", "03", "05", "06" },
                new object[] { readS19.TableDataBytes[0x012345L], readS19.TableDataBytes[0x012347L], readS19.TableDataBytes[0x200001L], readS19.TableDataBytes[0x012400L] });
            Assert.False(readS19.TableDataBytes.ContainsKey(0x0010L));

            // The end record is the last line: every data record is kept.
            Assert.True(readS19.Read(file, true), readS19.sMessage);
            Assert.Equal(6, readS19.TableDataBytes.Count);

            // Without an end record the last data record is the last line and only it is left out.
            Assert.True(readS19.Read(Write("noend.srec", lines.Take(5).ToArray()), true), readS19.sMessage);
            Assert.Equal(5, readS19.TableDataBytes.Count);
            Assert.False(readS19.TableDataBytes.ContainsKey(0x012400L));
        }

        [Fact]
        public void ReadS19FailsOnARecordWithAWrongChecksum()
        {
            // For this record the bytes 06 00 01 00 01 02 sum to 0x0A, so its checksum is F5.
            // Replacing it with 00 makes only the middle line wrong, since the records around it
            // are valid.
            string good = Rec(2, 0x000100, 0x01, 0x02);
            string file = Write("bad.srec", Rec(2, 0x000000, 0x00), good.Substring(0, good.Length - 2) + "00", Rec(8, 0));

            Assert.False(new ReadS19().Read(file, false));
        }

        [Fact]
        public void FlashDlgSwitchesTheMachineToProgrammingModeAndWritesTheFileThroughItsBootPort()
        {
            string image = Path.Combine(dir, "image.srec");
            // Four 16-byte records at 0x0, 0x410, 0x2000 and 0x3000 fall into the 1024-byte blocks
            // at 0x0, 0x400, 0x2000 and 0x3000, which gives the 4 * 1024 bytes the image is
            // checked for.
            string file = Write("firmware.srec",
                Rec(0, 0, 0x48, 0x44, 0x52),
                Rec(3, 0x00000000, Bytes(16, 1)),
                Rec(3, 0x00000410, Bytes(16, 2)),
                Rec(3, 0x00002000, Bytes(16, 3)),
                Rec(3, 0x00003000, Bytes(16, 4)),
                Rec(7, 0));

            // The machine gets the path for the image it writes, and the answerer picks the
            // machine's port in the port dialog. Disposal runs in reverse order, so the dialog is
            // disposed before the machine.
            using (var machine = new MachineStandIn(true, "--image " + image))
            using (var answerer = new DialogAnswerer(null, f => ChoosePort(f, machine.PortName)))
            using (var dlg = new FlashDlg(true, "0", "", "", true, true, "", "", true))
            {
                RichTextBox log = Field<RichTextBox>(dlg, "richTextBox1");
                dlg.Show();
                // Waits for the dialog's start-up line before any control is touched.
                Pump(() => log.Text.Contains("COMDLL Version"), 10);
                Field<TextBox>(dlg, "textBox1").Text = file;
                // Call runs the private click handler directly. ChoosePort answers the port dialog
                // it opens through the answerer, and the log line checked next shows the device
                // replied.
                Call(dlg, "button_OpenPort_Click");
                Assert.True(log.Text.Contains("Device - Serial Number"), log.Text);

                Call(dlg, "button_Start_Click");
                // Ends as soon as the reboot message box has been seen or the log reports an
                // error, so a failure does not wait the full 60 s.
                Pump(() => answerer.Texts.Contains("Reboot Device") || log.Text.Contains("Error"), 60);
                Assert.True(log.Text.Contains("Programming OK"), log.Text);
                // The image may be written after the dialog has finished, so it gets a wait of its
                // own.
                Pump(() => File.Exists(image), 10);
                Assert.True(File.Exists(image), machine.Log);
            }

            // Every data record, the last one right before S7 as well; blocks of 1024 bytes.
            var expected = new ReadS19();
            // Parsed with false, so the record right before the end record is not left out.
            Assert.True(expected.Read(file, false));
            AssertImage(expected.TableDataBytes, image, 4 * 1024);
        }

        [Fact]
        public void FlashDlgInAutomaticModeWithoutADeviceKeepsTheController()
        {
            // Without a device the dialog must still be open after its start-up and keep the first
            // entry of comboBox1 selected.
            using (var dlg = new FlashDlg(true))
            {
                dlg.Show();
                Pump(() => Field<RichTextBox>(dlg, "richTextBox1").Text.Contains("COMDLL Version"), 10);
                Assert.True(dlg.Visible);
                Assert.Equal(0, Field<ComboBox>(dlg, "comboBox1").SelectedIndex);
            }
        }

        [Fact]
        public void FlashDlgWritesTheM16CPagesOfTheFileIntoTheDeviceInBootMode()
        {
            string image = Path.Combine(dir, "image.mot");
            // Page arithmetic: 0x0A0000 starts a 256-byte page, 0x0FA010 lies in 0xFA000 to
            // 0xFA0FF, and 36 bytes from 0x0FFFDC end at 0xFFFFF inside page 0xFFF00. That makes
            // three pages, 768 bytes.
            string file = Write("firmware.mot",
                Rec(2, 0x0A0000, Bytes(16, 1)),
                Rec(2, 0x0FA010, Bytes(8, 2)),
                Rec(2, 0x0FC000, Bytes(4, 3)),
                Rec(2, 0x0FFFDC, Bytes(36, 4)),
                Rec(8, 0));

            using (var machine = new MachineStandIn(true, "--m16c --image " + image))
            using (var answerer = new DialogAnswerer())
            using (var dlg = new FlashDlg())
            {
                RichTextBox log = Field<RichTextBox>(dlg, "richTextBox1");
                dlg.Show();
                // Both conditions are needed, because the port to pick is only known once the
                // machine has logged the line that names it.
                Pump(() => log.Text.Contains("COMDLL Version") && machine.Log.Contains("USB Serial Port on "), 10);
                // The prefix is 19 characters long, so Substring(19) keeps the port name, and Trim
                // drops any trailing line-end character.
                string port = machine.Log.Split('\n').First(l => l.StartsWith("USB Serial Port on ")).Substring(19).Trim();
                // The handler is set only now, because the answerer was created before the port
                // name was known.
                answerer.OnForm = f => ChoosePort(f, port);
                Field<ComboBox>(dlg, "comboBox1").SelectedIndex = 1;
                Field<TextBox>(dlg, "textBox1").Text = file;
                Call(dlg, "button_OpenPort_Click");
                Assert.True(log.Text.Contains("Open ComPort OK"), log.Text);

                Call(dlg, "button_Start_Click");
                Pump(() => answerer.Texts.Contains("Reboot Device") || log.Text.Contains("Error"), 60);
                // Here success is judged by the reboot message box, not by a log line.
                Assert.True(answerer.Texts.Contains("Reboot Device"), log.Text);
                Pump(() => File.Exists(image), 10);
                Assert.True(File.Exists(image), machine.Log);
            }

            // Pages of 256 bytes at 0xA0000, 0xFA000 and 0xFFF00; 0xFC000 is in no table.
            var expected = new ReadS19();
            Assert.True(expected.Read(file, false));
            // The four bytes at 0xFC000 lie in none of the pages written, so they are taken out of
            // the expectation; the other 60 data bytes must appear in the image.
            for (long a = 0x0FC000; a < 0x0FC004; a++) expected.TableDataBytes.Remove(a);
            AssertImage(expected.TableDataBytes, image, 3 * 256);
        }

        [Fact]
        public void UpdateSwitchesTheMachineToProgrammingModeAndFlashesWithTheFlashTool_AFileThatIsNoSRecordFails()
        {
            string tool = Path.Combine(dir, "tools", "rfp-cli");
            Directory.CreateDirectory(Path.GetDirectoryName(tool));
            // The tool is copied from the stubs folder five levels above the test binaries and
            // made executable, and WaitForExit makes sure chmod has finished before the tool is
            // used.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/rfp-cli/rfp-cli"), tool);
            Process.Start("chmod", "+x " + tool).WaitForExit();
            string firmware = Write("firmware.srec", Rec(3, 0x00000000, Bytes(16, 1)), Rec(7, 0));

            using (var machine = new MachineStandIn())
            using (var h = new ProgramHarness(prepareFolder: folder =>
            {
                Directory.CreateDirectory(Path.Combine(folder, "Setup"));
                File.WriteAllText(Path.Combine(folder, "Setup", "UserSetup.xml"), "<Setup><Configuration><Flash_sFlashTool>" + tool + "</Flash_sFlashTool></Configuration></Setup>");
            }))
            using (var answerer = new DialogAnswerer())
            {
                SerialInterface serialInterface = h.Mediator.GetSerialInterface();
                // Once the dialog shows the boot port, the file is chosen and Start clicked.
                bool bStarted = false;
                // Called for each form the answerer sees. Past the deadline the form is closed.
                // Otherwise only an Update_dlg whose connection label begins with the interface's
                // connected text gets the file and a Start click, and bStarted keeps later calls
                // from starting it twice.
                answerer.OnForm = f =>
                {
                    if (DateTime.Now > deadline) f.Close();
                    if (!(f is Update_dlg) || bStarted || !Field<Label>(f, "label_Connected").Text.StartsWith(serialInterface.Flash_sConnected)) return;
                    bStarted = true;
                    Field<TextBox>(f, "textBox_HexFileName").Text = firmware;
                    // Clicked from the message loop: the answerer's timer must tick in the boxes
                    // that follow.
                    f.BeginInvoke(new Action(() => Field<Button>(f, "button_start").PerformClick()));
                };
                // The machine's port is opened at 38400 baud before Update is clicked, and the
                // asserts after the click check that the update closed it again.
                Assert.True(serialInterface.OpenComPort(machine.PortName, 38400), serialInterface.sMessage);

                // The main window's Update button: confirmed, flashed, then disconnected.
                Button update = (Button)h.MainForm.Controls.Find("button_FlashEC", true)[0];
                ((TabControl)h.MainForm.Controls.Find("tabControl1", true)[0]).SelectedTab = (TabPage)update.Parent;
                update.PerformClick();
                var pack = h.Mediator.GetCurrentLanguagePack();
                // Exactly two message boxes appear, in this order: the confirmation before
                // flashing and the flash-OK message. Both are compared as language-pack texts.
                Assert.Equal(new[] { pack["MF_Warning_text_11"], pack["serialInterface_Flash_ssMessageFlashOK"] }, answerer.Texts);
                Assert.Equal("Operation successful", serialInterface.sMessage);
                Assert.False(serialInterface.IsPortOpen());

                string port = serialInterface.GetFlashToolUsbPort();
                // Called directly with a one-line text file: FlashEC must fail, and its sMessage
                // must say the file holds no S-record.
                Assert.False(serialInterface.FlashEC(Write("notes.srec", "Firmware 1.2"), tool, port));
                Assert.Contains("no S-record", serialInterface.sMessage);
            }
        }

        /// <summary>
        /// The port dialog, once it lists sPort: choose it and open.
        /// </summary>
        void ChoosePort(Form f, string sPort)
        {
            // Other forms are ignored. Until the combo box lists sPort the call returns without
            // acting, so a later call from the answerer can pick the port once the list is filled.
            if (!(f is OpenComPortDlg)) return;
            // Past the deadline the form is closed, so the test stops waiting on it and its
            // asserts can fail.
            if (DateTime.Now > deadline) f.Close();
            ComboBox ports = Field<ComboBox>(f, "comboBoxActiveComPorts_SM");
            if (!ports.Items.Contains(sPort)) return;
            ports.SelectedIndex = ports.Items.IndexOf(sPort);
            Call(f, "button_open_Click");
        }

        /// <summary>
        /// The image the stand-in wrote holds every expected byte, FF elsewhere, iCount bytes in all.
        /// </summary>
        static void AssertImage(Hashtable expected, string image, int iCount)
        {
            // The image is read back as an S-record file. The three checks together mean it holds
            // every expected byte, FF at every other address, and exactly iCount addresses.
            var written = new ReadS19();
            Assert.True(written.Read(image, false), written.sMessage);
            foreach (DictionaryEntry entry in expected)
                Assert.Equal(entry.Value, written.TableDataBytes[entry.Key]);
            foreach (DictionaryEntry entry in written.TableDataBytes)
                if (!expected.ContainsKey(entry.Key)) Assert.Equal("FF", entry.Value);
            Assert.Equal(iCount, written.TableDataBytes.Count);
        }

        static byte[] Bytes(int n, int iSeed)
        {
            // Byte i is (i * 7 + iSeed * 31) mod 256, so seed 1 gives 31, 38, 45 and so on, and
            // seed 2 starts at 62; records with different seeds hold different bytes.
            return Enumerable.Range(0, n).Select(i => (byte)(i * 7 + iSeed * 31)).ToArray();
        }

        static T Field<T>(object o, string sName)
        {
            // Reads a private instance field by name; with a wrong name GetField returns null and
            // the call throws.
            return (T)o.GetType().GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string sName)
        {
            // Invokes a private handler with an (object, EventArgs) signature, passing a null
            // sender.
            o.GetType().GetMethod(sName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        static void Pump(Func<bool> bDone, int iSeconds)
        {
            // DoEvents lets dialogs, timers and the answerer run on this thread while waiting. At
            // the timeout it returns without failing and leaves the verdict to the asserts that
            // follow.
            DateTime ende = DateTime.Now.AddSeconds(iSeconds);
            while (!bDone() && DateTime.Now < ende)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        /// <summary>
        /// One S-record: type, count, address (2, 3 or 4 bytes by type), data, checksum.
        /// </summary>
        static string Rec(int type, long address, params byte[] data)
        {
            // Address length per record type S0 to S9: 2 for S0, S1, S5 and S9, 3 for S2 and S8, 4
            // for S3 and S7, and none for S4.
            int iAddressLength = new[] { 2, 2, 3, 4, 0, 2, 3, 4, 3, 2 }[type];
            // The count byte covers the address, the data and the checksum, and the address
            // follows big-endian.
            byte[] bytes = new byte[] { (byte)(iAddressLength + data.Length + 1) }
                .Concat(Enumerable.Range(0, iAddressLength).Select(i => (byte)(address >> (8 * (iAddressLength - 1 - i)))))
                .Concat(data).ToArray();
            // The checksum is the ones' complement of the low byte of the sum of count, address
            // and data. For example, Rec(2, 0x000100, 0x01, 0x02) gives S2060001000102F5.
            return "S" + type + string.Concat(bytes.Select(b => b.ToString("X2"))) + ((byte)~bytes.Sum(b => b)).ToString("X2");
        }

        string Write(string sName, params string[] lines)
        {
            string file = Path.Combine(dir, sName);
            // Lines are joined with CRLF, and no line break follows the last one.
            File.WriteAllText(file, string.Join("\r\n", lines));
            return file;
        }
    }
}
