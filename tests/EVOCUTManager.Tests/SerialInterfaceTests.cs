/*
 * Runs EvoCutComIo.SerialInterface against a MachineStandIn reached through its PortName, with a
 * fresh SerialInterface for each test that is closed in Dispose. The tests cover opening a port
 * through the selection dialog, reading and sending parameters, sending and reading wire lists,
 * producing lists, the port's dropping of malformed frames, timeouts and machine errors. Message
 * boxes are caught by a DialogAnswerer whose Texts records what was shown. Frames are counted in
 * machine.Log after the machine is disposed, which is why some tests declare the machine outside
 * the using.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EvoCutComIo;
using Xunit;

namespace EVOCUTManager.Tests
{
    /// <summary>
    /// SerialInterface against the machine stand-in over a pty, set up as ComIO sets it up.
    /// </summary>
    public class SerialInterfaceTests : IDisposable
    {
        /// <summary>
        /// The tests assert this is true again after a list transfer or production, so those
        /// methods must leave it set.
        /// </summary>
        readonly SerialInterface si = new SerialInterface { sendMessageReceived = true };

        public void Dispose()
        {
            si.CloseComPort();
        }

        /// <summary>
        /// Multiline makes ^ match at every line start, so each logged frame line that begins with
        /// sFrame is counted once; hex digits and dashes have no special regex meaning here.
        /// </summary>
        static int Anzahl(string sLog, string sFrame)
        {
            return Regex.Matches(sLog, "^" + sFrame, RegexOptions.Multiline).Count;
        }

        [Fact]
        public void Connect_OpensThePortChosenInTheDialog_AndReadsTheMachine()
        {
            using (MachineStandIn machine = new MachineStandIn())
            using (new DialogAnswerer(onForm: f =>
            {
                // The callback sees every form; it acts only once the machine's port is among the
                // dialog's items, then selects it and opens it.
                ComboBox ports = (ComboBox)f.Controls.Find("comboBoxActiveComPorts_SM", true)[0];
                if (!ports.Items.Contains(machine.PortName)) return;
                ports.SelectedItem = machine.PortName;
                ((Button)f.Controls.Find("button_open", true)[0]).PerformClick();
            }))
            {
                si.sVID = "045B";
                si.sPID = "5300";
                Assert.True(si.OpenComPortDlg(true, 115200, ""), si.sMessage);
                Assert.Equal(machine.PortName, si.sComPort);

                Assert.True(si.GetGrundparameter(5), si.sMessage);
                // The expected serial numbers, software version and volume are the values
                // MachineStandIn reports, so they check that each answer is parsed into the right
                // field.
                Assert.Equal(529u, si.grundparameter.Seriennummer);
                Assert.Equal("1.01.06.011", si.grundparameter.sSoftwareversion);
                Assert.True(si.GetParameter(5), si.sMessage);
                Assert.Equal(30, si.einstellungen.Lautstärke);
                Assert.True(si.GetFeedereinstellungen(5), si.sMessage);
                Assert.Equal(285u, si.feederEinstellungen.FeederSeriennummer);
            }
        }

        [Fact]
        public void SendParameter_RefusesInvalidSettings_AndTheMachineReturnsTheSentOnes()
        {
            using (MachineStandIn machine = new MachineStandIn())
            {
                // The port is opened directly, without the dialog; SendParameter is refused with a
                // message while no settings have been read yet.
                si.comPort.Open(machine.PortName);
                Assert.False(si.SendParameter(5));
                Assert.Equal("SendParameter: no valid settings", si.sMessage);

                Assert.True(si.GetParameter(5), si.sMessage);
                // Two values are changed, sent and read back, proving that they made a round trip
                // through the machine rather than staying local.
                si.einstellungen.Lautstärke = 77;
                si.einstellungen.MaxTemp = 61;
                Assert.True(si.SendParameter(5), si.sMessage);
                Assert.True(si.GetParameter(5), si.sMessage);
                Assert.Equal(77, si.einstellungen.Lautstärke);
                Assert.Equal(61, si.einstellungen.MaxTemp);
            }
        }

        [Fact]
        public void SendList_ThenGetList_ReadsTheSameWiresBack()
        {
            using (MachineStandIn machine = new MachineStandIn())
            using (DialogAnswerer boxes = new DialogAnswerer())
            {
                si.comPort.Open(machine.PortName);
                si.MakeDummyLeitungenDaten(3);
                si.Leitungen[1].sProjekt = "Schrank 2";
                si.Leitungen[1].Länge = 1234;
                si.Leitungen[2].Stückzahl = 7;
                Assert.True(si.SendList(false, true), si.sMessage);

                // Cleared so that GetList fills the list only from what the machine returns; the
                // AktuelleLeitung numbers 1 to 3 show that all three wires came back in order.
                si.Leitungen.Clear();
                Assert.True(si.GetList(true, true), si.sMessage);
                Assert.Equal(new uint[] { 1, 2, 3 }, si.Leitungen.Select(l => l.AktuelleLeitung));
                Assert.Equal("Schrank 2", si.Leitungen[1].sProjekt);
                Assert.Equal(1234u, si.Leitungen[1].Länge);
                Assert.Equal(7u, si.Leitungen[2].Stückzahl);
                Assert.True(si.sendMessageReceived);
                // Each transfer shows one success box with its line count, first the write of 3
                // and then the read of 3.
                Assert.Equal(new[] { "The transfer was successful.\nWrite 3 Lines", "The transfer was successful.\nRead 3 Lines" }, boxes.Texts);
            }
        }

        [Fact]
        public void PlayList_ProducesTwoWiresThroughPlayDlg()
        {
            MachineStandIn machine;
            using (machine = new MachineStandIn())
            using (DialogAnswerer boxes = new DialogAnswerer())
            {
                si.comPort.Open(machine.PortName);
                si.MakeDummyLeitungenDaten(2);
                si.Leitungen[0].Stückzahl = 2;
                // Changing the second wire's feeder slot and colour makes PlayList show a
                // "parameters have changed" box for wires 1 and 2 before the success box.
                si.Leitungen[1].FeederSlot = 0;
                si.Leitungen[1].Farbe = 3;
                Assert.True(si.PlayList(""), si.sMessage);
                Assert.Equal(new[] { "The line parameters have changed. Please check. ( 1  <-> 2 )", "Cable production successful." }, boxes.Texts);
                Assert.True(si.sendMessageReceived);
            }
            // Wire 1: one piece (2,1,0), then the last (2,2,0); wire 2: its only piece (2,2,0).
            Assert.Equal(1, Anzahl(machine.Log, "out 16-16-01-00-0F-02-01-00"));
            Assert.Equal(2, Anzahl(machine.Log, "out 16-16-01-00-0F-02-02-00"));
        }

        [Fact]
        public void PlayList_OfAnUnknownProject_FailsAndRestoresTheReceipts_AWireWithoutPiecesIsPassed()
        {
            using (MachineStandIn machine = new MachineStandIn())
            using (DialogAnswerer boxes = new DialogAnswerer())
            {
                si.comPort.Open(machine.PortName);
                si.MakeDummyLeitungenDaten(2);
                // The call fails, yet sendMessageReceived is true again afterwards; fresh data is
                // then made, and a first wire with zero pieces is passed over without stopping
                // production.
                Assert.False(si.PlayList("Unbekannt"));
                Assert.True(si.sendMessageReceived);

                si.MakeDummyLeitungenDaten(2);
                si.Leitungen[0].Stückzahl = 0;
                Assert.True(si.PlayList(""), si.sMessage);
                Assert.Equal("Cable production successful.", boxes.Texts.Last());
            }
        }

        [Fact]
        public void ComPort_DropsFramesWithAWrongChecksumEndByteOrLength_AndTakesTheGoodFrameBehindThem()
        {
            // Built with false, nothing answers on its own, as the timeout test also relies on;
            // the test writes raw bytes into the ttyEC file beside the port, acting as the machine
            // side.
            using (MachineStandIn cable = new MachineStandIn(false))
            using (FileStream machine = new FileStream(Path.Combine(Path.GetDirectoryName(cable.PortName), "ttyEC"), FileMode.Open, FileAccess.ReadWrite))
            {
                si.comPort.Open(cable.PortName);
                Func<byte, byte[]> frame = code => SendData.CommandToBuffer(code, 0, 0, 0, 0, 0);

                // The 15-byte frame has its checksum byte raised by one; after 500 ms no message
                // may be flagged.
                byte[] prüfsummeFalsch = frame(7);
                prüfsummeFalsch[13]++;
                machine.Write(prüfsummeFalsch, 0, 15);
                machine.Flush();
                Thread.Sleep(500);
                Assert.False(si.comPort.neueNachricht);

                byte[] endeFalsch = frame(8), längeFalsch = frame(9);
                endeFalsch[14] = 0;
                längeFalsch[4] = 14;
                // The bad-end-byte frame, the bad-length frame and a good frame with code 5 arrive
                // back to back; the port must skip the first two and take the third, polled for up
                // to 100 × 20 ms = 2 s.
                byte[] alle = endeFalsch.Concat(längeFalsch).Concat(frame(5)).ToArray();
                machine.Write(alle, 0, alle.Length);
                machine.Flush();
                for (int i = 0; i < 100 && !si.comPort.neueNachricht; i++) Thread.Sleep(20);
                Assert.True(si.comPort.neueNachricht);
                // Byte 5 of the received frame is expected to hold code 5, and a count of 0 means
                // no leftover bytes from the dropped frames remain buffered.
                Assert.Equal(5, si.comPort.Get_NachrichtenBuffer()[5]);
                Assert.Equal(0, si.comPort.Get_iCntBuffer());
            }
        }

        [Fact]
        public void NoMachine_FailsAfterItsTries_WithAMessage()
        {
            using (MachineStandIn cable = new MachineStandIn(false))
            {
                si.comPort.Open(cable.PortName);
                // A one-unit timeout over two tries with no answer ends in the timeout message
                // instead of a long wait.
                si.iTimeOut = 1;
                Assert.False(si.GetGrundparameter(2));
                Assert.Equal("GetGrundparameter: timeout.", si.sMessage);
            }
        }

        [Fact]
        public void MachineError_EndsSendListAtOnce_WithTheErrorCode()
        {
            MachineStandIn machine;
            using (machine = new MachineStandIn())
            using (DialogAnswerer boxes = new DialogAnswerer())
            {
                si.comPort.Open(machine.PortName);
                si.MakeDummyLeitungenDaten(2);
                // Cross-section 99 on the first wire makes the machine report error 2; SendList
                // stops at once with one failure box, and the error frame appears in the log
                // exactly once, so it was not repeated.
                si.Leitungen[0].Querschnitt = 99;
                Assert.False(si.SendList(false, true));
                Assert.Equal("Machine Errors: 2", si.sMessage);
                Assert.Equal("The transfer was not successful.\nMachine Errors: 2", boxes.Texts.Single());
            }
            Assert.Equal(1, Anzahl(machine.Log, "in  16-16-01-00-B9-0A"));
        }
    }
}
