/*
 * Drives the connection panel against a TCP listener on loopback that answers as the timing unit:
 * finding devices, pairing with a PIN, reading times into the add-performance panel, failures and
 * disconnecting. The constructor lists two devices in BLUETOOTH_DEVICES, the second pointing at
 * the listener, and presses find. Pair then picks that device, answers the PIN prompt and
 * connects, and AcceptTcpClient gives the unit's side of the connection.
 */
using BrareVel.BezdratovaCasomira.WinFormsApp;
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BezdratovaCasomira.Tests
{
    public class PripojeniTests : UiTest
    {
        /// <summary>The timing unit's stand-in end of the connection.</summary>
        readonly TcpListener unit = new TcpListener(IPAddress.Loopback, 0);
        readonly ccPripojeni pripojeni;
        readonly ComboBox zarizeni;

        public PripojeniTests()
        {
            // Its queue holds one caller that it has not taken yet.
            unit.Start(0);
            // The listener was given port 0, so the system chose a free port, read back from
            // LocalEndpoint; the phone entry points at port 9 and no test connects to it.
            Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", "Telefon|11:22:33:44:55:66|0000|127.0.0.1:9;"
                + "BezdratovaCasomira|00:18:E4:40:00:06|6464|127.0.0.1:" + ((IPEndPoint)unit.LocalEndpoint).Port);
            pripojeni = Field<ccPripojeni>(form, "ccPripojeni1");
            zarizeni = Field<ComboBox>(pripojeni, "cmbBox_nazevPortu");
            Click(form, "btn_pripojeni");
            Click(pripojeni, "btn_najit");
            // Waits until both entries are listed and the find button shows "  NAJÍT".
            Pump(() => zarizeni.Items.Count == 2 && Field<Button>(pripojeni, "btn_najit").Text == "  NAJÍT");
        }

        public override void Dispose()
        {
            base.Dispose();
            unit.Stop();
        }

        void Pair(string pin)
        {
            zarizeni.SelectedIndex = 1;
            AnswerDialogs(pin, DialogResult.OK);
            Click(pripojeni, "btn_pripoj");
        }

        string Cas(string lano) => Field<Label>(Pridat, "lbl_cas" + lano).Text;

        static void Send(NetworkStream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        [Fact]
        public void Find_ListsDevicesByName_AndConnectIsOnForTheUnitOnly()
        {
            // Items are shown by device name, in the order of BLUETOOTH_DEVICES.
            Assert.Equal(new[] { "Telefon", "BezdratovaCasomira" }, zarizeni.Items.Cast<object>().Select(zarizeni.GetItemText));
            zarizeni.SelectedIndex = 1;
            Assert.True(Field<Button>(pripojeni, "btn_pripoj").Enabled);
            zarizeni.SelectedIndex = 0;
            Assert.False(Field<Button>(pripojeni, "btn_pripoj").Enabled);
        }

        [Fact]
        public void PairAndConnect_ShowsTheUnitsTimesOnPridat()
        {
            Pair("6464");
            Assert.Equal("Spárováno se zařízením BezdratovaCasomira", captions.Last());
            // Blocks until the panel's connection arrives.
            using (TcpClient client = unit.AcceptTcpClient())
            {
                NetworkStream stream = client.GetStream();
                // Each message is x, the time, a semicolon, the rope and y, so "x12.34;1y" puts
                // 12.34 on rope 1.
                Send(stream, "x12.34;1y");
                Pump(() => Cas("1") == "12.34");
                Send(stream, "x15.02;2yx16.10;1y");
                Pump(() => Cas("1") == "16.10" && Cas("2") == "15.02");
                // A message split over two writes with a pause between must be joined: "x17.5"
                // then "5;2y" gives 17.55 on rope 2.
                Send(stream, "x17.5");
                Thread.Sleep(300);
                Send(stream, "5;2y");
                Pump(() => Cas("2") == "17.55");
                Send(stream, "x18.01;1yx19.2");
                Thread.Sleep(300);
                Send(stream, "0;2y");
                Pump(() => Cas("1") == "18.01" && Cas("2") == "19.20");
                // Line breaks before or between messages must be skipped.
                Send(stream, "\r\nx20.11;1y");
                Pump(() => Cas("1") == "20.11");
                Send(stream, "x21.12;2y\r\nx22.13;1y");
                Pump(() => Cas("1") == "22.13" && Cas("2") == "21.12");
            }
        }

        [Fact]
        public void UnitAnsweringLate_IsReadOnceConnected()
        {
            using (TcpClient first = new TcpClient())
            {
                // This caller fills the listener's one-place queue, so the panel's attempt waits
                // until this caller is accepted and closed below; the next client accepted is the
                // panel.
                first.Connect((IPEndPoint)unit.LocalEndpoint);
                Pair("6464");
                unit.AcceptTcpClient().Close();
                using (TcpClient client = unit.AcceptTcpClient())
                {
                    Send(client.GetStream(), "x12.34;1y");
                    Pump(() => Cas("1") == "12.34");
                }
            }
        }

        [Fact]
        public void UnitNotAnswering_ShowsTheFailure()
        {
            // With the listener stopped, the connect attempt is refused, and the panel must report
            // it.
            unit.Stop();
            Pair("6464");
            Pump(() => captions.Contains("Selhání spojení se zařízením BezdratovaCasomira"));
            Assert.False(pripojeni.stavPripojeni);
        }

        [Fact]
        public void WrongPin_GivesNoConnection()
        {
            Pair("0000");
            Assert.Equal("Selhání párování se zařízením BezdratovaCasomira", captions.Last());
            Assert.False(pripojeni.stavPripojeni);
            // No pending caller shows that a wrong PIN stops before any connection attempt.
            Assert.False(unit.Pending());
        }

        [Fact]
        public void Disconnect_UnpairsAndTurnsConnectBackOn()
        {
            Pair("6464");
            using (TcpClient client = unit.AcceptTcpClient())
            {
                Pump(() => pripojeni.stavPripojeni);
                Click(pripojeni, "btn_odpoj");
                // A read of 0 bytes means the panel closed its end; the timeout makes the read
                // throw rather than hang if it did not.
                client.ReceiveTimeout = 5000;
                Assert.Equal(0, client.GetStream().Read(new byte[1], 0, 1));
            }
            Assert.False(pripojeni.stavPripojeni);
            Assert.Empty(zarizeni.Items);
            Assert.True(Field<Button>(pripojeni, "btn_pripoj").Enabled);
            Assert.False(Field<Button>(pripojeni, "btn_odpoj").Enabled);
            // Connect is pressed with an empty list; RemoveDevice then returning false shows the
            // unit is no longer paired.
            Click(pripojeni, "btn_pripoj");
            Assert.False(BluetoothSecurity.RemoveDevice(BluetoothAddress.Parse("00:18:E4:40:00:06")));
        }
    }
}
