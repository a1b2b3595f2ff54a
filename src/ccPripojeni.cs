/*
 * Finds Bluetooth devices, pairs with the chosen one and opens a serial-port connection to it for
 * Form1 to read. Najít runs hledani on a worker thread, which replaces localClient and fills the
 * combo box with the devices it finds. Choosing the device named "BezdratovaCasomira" enables
 * Připojit, which pairs with a PIN and starts an asynchronous connect. Connect then sets
 * stavPripojeni and raises Connected on the UI thread. Odpojit closes the client and resets the
 * buttons, so a search must come before any connect.
 */
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Sockets;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace BrareVel.BezdratovaCasomira.WinFormsApp
{
    public partial class ccPripojeni : UserControl
    {
        /// <summary>
        /// Stays null until the first search, and each search replaces it. Připojit, Odpojit and
        /// Form1, which reads its stream after Connected, all use the current instance.
        /// </summary>
        public BluetoothClient localClient;
        public ccPripojeni()
        {
            InitializeComponent();
        }

        //Tlačítko Najít
        private void btn_najit_Click(object sender, EventArgs e)
        {
            bocniPanel_menuPripojeni.Top = btn_najit.Top;
            // Off until hledani ends, so that one search runs at a time.
            btn_najit.Enabled = false;
            // Discovery blocks until it ends, so it runs off the UI thread, and hledani passes
            // every control change back through Invoke.
            Thread thr_Hledani = new Thread(hledani);
            thr_Hledani.Start();
        }
        //Tlačítko Odpojit
        private void btn_odpoj_Click(object sender, EventArgs e)
        {
            bocniPanel_menuPripojeni.Top = btn_odpoj.Top;
            btn_pripoj.Enabled = true;
            btn_pripoj.Image = Properties.Resources.PRIPOJikonaWhite;
            cmbBox_nazevPortu.Items.Clear();
            // Clearing the items leaves the name in the box, which would let Připojit run with no device.
            cmbBox_nazevPortu.Text = "";
            // Closing the client closes the stream that Form1 reads, which ends its read loop.
            localClient.Close();
            stavPripojeni = false;
            // Unpairs the device at this fixed address, whatever name the box showed.
            BluetoothSecurity.RemoveDevice(BluetoothAddress.Parse("00:18:E4:40:00:06"));
            btn_odpoj.Image = Properties.Resources.ODPOJikonaBlack;
            btn_odpoj.Enabled = false;
        }
        //Tlačítko Připojit
        private void btn_pripoj_Click(object sender, EventArgs e)
        {
            bocniPanel_menuPripojeni.Top = btn_pripoj.Top;
            // Only a device named exactly "BezdratovaCasomira" goes on to pairing. For any other
            // text the click only moves the side marker.
            if (cmbBox_nazevPortu.Text == "BezdratovaCasomira")
            {
                // The last argument is the prefilled PIN. Cancel returns an empty string, which
                // ends the attempt.
                string pinPar = Interaction.InputBox("Zadejte PIN", "Připojuju se k " + cmbBox_nazevPortu.Text, "6464");
                if (pinPar == "")
                    return;
                // The items are the BluetoothDeviceInfo objects added by hledani, so the selected
                // item can be cast back to one.
                BluetoothDeviceInfo device = (BluetoothDeviceInfo)cmbBox_nazevPortu.SelectedItem;
                bool paired = BluetoothSecurity.PairRequest(device.DeviceAddress, pinPar);

                if (paired == true)
                {
                    btn_pripoj.Enabled = false;
                    btn_pripoj.Image = Properties.Resources.PRIPikona;
                    bocniPanel_menuPripojeni.Top = btn_najit.Top;
                    btn_odpoj.Image = Properties.Resources.ODPOJikonaWhite;
                    btn_odpoj.Enabled = true;
                    // The device is passed as state so that Connect can name it if the connect
                    // fails. Connect runs later, and may follow the success message below.
                    localClient.BeginConnect(device.DeviceAddress, BluetoothService.SerialPort, new AsyncCallback(Connect), device);
                    MessageBox.Show("Párování se zařízením " + cmbBox_nazevPortu.Text + " proběhlo úspěšně", "Spárováno se zařízením " + cmbBox_nazevPortu.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Nepodařilo se navázat spojení", "Selhání párování se zařízením " + cmbBox_nazevPortu.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Completes the connection begun in btn_pripoj_Click. Connected is raised on the UI thread
        /// only once the connection is made; a failure is shown instead.
        /// </summary>
        private void Connect(IAsyncResult result)
        {
            try
            {
                localClient.EndConnect(result);
            }
            catch (SocketException)
            {
                this.Invoke((MethodInvoker)(() => MessageBox.Show("Nepodařilo se navázat spojení", "Selhání spojení se zařízením " + ((BluetoothDeviceInfo)result.AsyncState).DeviceName, MessageBoxButtons.OK, MessageBoxIcon.Error)));
                return;
            }
            catch (ObjectDisposedException)
            {
                // Odpojit closed the client before the device answered.
                return;
            }
            // Invoke waits for the UI thread, so stavPripojeni is already true when Form1's
            // handler checks it to swap its icon.
            this.Invoke((MethodInvoker)(() =>
            {
                stavPripojeni = true;
                Connected(null, EventArgs.Empty);
            }));
        }
        public event EventHandler Connected;
        public string ComPort { get; set; }
        /// <summary>
        /// True only after Connect succeeds. Odpojit sets it back to false.
        /// </summary>
        public bool stavPripojeni { get; set; }

        private void hledani()
        {
            //vedlejší thread
            if (btn_najit.InvokeRequired) this.Invoke((MethodInvoker)(() => btn_najit.Text = "HLEDÁM"));
            //hlavní thread -> UI
            else btn_najit.Text = "HLEDÁM";

            if (btn_najit.InvokeRequired) this.Invoke((MethodInvoker)(() => btn_najit.TextAlign = ContentAlignment.MiddleRight));
            else btn_najit.TextAlign = ContentAlignment.MiddleRight;

            if (cmbBox_nazevPortu.InvokeRequired) this.Invoke((MethodInvoker)(() => cmbBox_nazevPortu.Items.Clear()));
            else cmbBox_nazevPortu.Items.Clear();

            localClient = new BluetoothClient();
            // Blocks until discovery ends and returns at most 8 devices.
            BluetoothDeviceInfo[] bluetoothDevices = localClient.DiscoverDevices(8, false, false, false, true);
            // The box starts disabled in the designer and is enabled after the first search.
            this.Invoke((MethodInvoker)(() => cmbBox_nazevPortu.Enabled = true));

            foreach (BluetoothDeviceInfo device in bluetoothDevices)
            {
                if (cmbBox_nazevPortu.InvokeRequired) this.Invoke((MethodInvoker)(() => cmbBox_nazevPortu.Items.Add(device)));
                else cmbBox_nazevPortu.Items.Add(device);
            }

            // With DisplayMember set to DeviceName, the box's Text becomes the chosen device's
            // name, which Připojit and the selection handler compare.
            if (cmbBox_nazevPortu.InvokeRequired) this.Invoke((MethodInvoker)(() => cmbBox_nazevPortu.DisplayMember = "DeviceName"));
            else cmbBox_nazevPortu.DisplayMember = "DeviceName";

            // Restores the button only after the list is filled, so a new search can't clear it
            // halfway through.
            this.Invoke((MethodInvoker)(() => btn_najit.Enabled = true));
            this.Invoke((MethodInvoker)(() => btn_najit.TextAlign = ContentAlignment.MiddleCenter));
            this.Invoke((MethodInvoker)(() => btn_najit.Text = "  NAJÍT"));
        }

        private void cmbBox_nazevPortu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler is the only place that enables Připojit, and only for the expected
            // device name. Any other choice disables it again.
            if (cmbBox_nazevPortu.Text == "BezdratovaCasomira")
            {
                btn_pripoj.Enabled = true;
                btn_pripoj.Image = Properties.Resources.PRIPOJikonaWhite;
            }
            else
            {
                btn_pripoj.Enabled = false;
                btn_pripoj.Image = Properties.Resources.PRIPikona;
            }
        }
    }
}
