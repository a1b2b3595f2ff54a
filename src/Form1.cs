using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;

namespace BrareVel.BezdratovaCasomira.WinFormsApp
{
    public partial class Form1 : Form
    {
        SerialPort serialPort;
        Stream stream;
        byte[] buffer;
        /// <summary>
        /// Null until the unit connects. Form1_FormClosing relies on its catch when it never did.
        /// </summary>
        ReadHolder readHolder;

        private ZavodServices _services = new ZavodServices();

        public Form1()
        {
            InitializeComponent();
            cc_pridat.Initialize(_services.GetZavodnici(),_services.GetLastZavodOrCreate());
        }
        //Tlačítko Zavřít
        private void btn_off_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Opravdu chcete ukončit aplikaci", "Ukončit ?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                Application.Exit();
        }
        //Tlačítko WindowsState
        private void btn_minimal_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        //Tlačítko Pripojeni
        private void btn_pripojeni_Click(object sender, EventArgs e)
        {
            ccPripojeni1.Visible = true;
            ccPripojeni1.Enabled = true;
            bocniPanel.Visible = true;
            cc_pridat.Visible = false;
            bocniPanel.Top = btn_pripojeni.Top;
            // Removing first keeps repeated clicks from attaching the handler twice, which would
            // start two read loops on one stream.
            ccPripojeni1.Connected -= CcPripojeni1_Connected;
            ccPripojeni1.Connected += CcPripojeni1_Connected;
        }

        private void CcPripojeni1_Connected(object sender, EventArgs e)
        {
            readHolder = new ReadHolder();
            readHolder.Stream = ccPripojeni1.localClient.GetStream();
            // Each read takes up to 1024 bytes. A message split over reads waits in bufferText
            // until both x and y have arrived.
            readHolder.Buffer = new byte[1024];
            readHolder.bufferText = new StringBuilder();
            // Starts the read loop, and each ReadHandler call that received bytes queues the next
            // read with the same holder.
            readHolder.Stream.BeginRead(readHolder.Buffer, 0, readHolder.Buffer.Length, ReadHandler, readHolder);
            if (ccPripojeni1.stavPripojeni == true)
            {
                picBox_pripojeni.Image = Properties.Resources.PRIPikona;
                picBox_pripojeni.Refresh();
            }
        }

        /// <summary>
        /// Runs as the async read callback, not on the UI thread. Messages look like
        /// x&lt;time&gt;;&lt;track&gt;y, with track 1 or 2.
        /// </summary>
        private void ReadHandler(IAsyncResult result)
        {
            ReadHolder readHolder = (ReadHolder)result.AsyncState;
            int count;
            // Closing the stream, when the form closes or the unit is disconnected, ends the
            // pending read with an exception, and so ends the loop.
            try
            {
                count = readHolder.Stream.EndRead(result);
            }
            catch (Exception ex) when (ex is ObjectDisposedException || ex is IOException)
            {
                Debug.WriteLine(ex);
                return;
            }
            if (count > 0)
            {
                // Only the first count bytes are new. Encoding.Default is the system ANSI code
                // page.
                string temp = Encoding.Default.GetString(readHolder.Buffer, 0, count);
                readHolder.bufferText.Append(temp);
                Debug.WriteLine(Encoding.ASCII.GetString(readHolder.Buffer));
                Debug.WriteLine(temp);
                //массив для буфферного текста очищается
                Array.Clear(readHolder.Buffer, 0, readHolder.Buffer.Length);
                //Получение и запись значений времени для 1 лыжника
                if (readHolder.bufferText.ToString().Contains("x") && readHolder.bufferText.ToString().Contains("y"))
                {
                    string textBuff = readHolder.bufferText.ToString();//буфферный текст сохраняется в переменную
                    // With "x12.34;1y", x is at 0 and y at 8, giving "12.34;1". The text before
                    // ';' ("12.34") goes to the track that follows it.
                    string textBuff2 = textBuff.Substring(textBuff.IndexOf("x") + 1, textBuff.IndexOf("y") - textBuff.IndexOf("x") - 1);
                    if(textBuff2.Contains(";1"))
                    {
                        string laikaNaformat = textBuff2.Substring(0, textBuff2.IndexOf(";"));
                        cc_pridat.lano1 = laikaNaformat;
                    }
                    if (textBuff2.Contains(";2"))
                    {
                        string laikaNaformat = textBuff2.Substring(0, textBuff2.IndexOf(";"));
                        cc_pridat.lano2 = laikaNaformat;
                    }
                    // Drops the first message through its y, with anything before it. For example,
                    // "x12.34;1yx15.02;2y" leaves "x15.02;2y", which is parsed below as track 2.
                    readHolder.bufferText.Remove(0, textBuff.IndexOf("y") + 1);

                    if (readHolder.bufferText.ToString().Contains("x") && readHolder.bufferText.ToString().Contains("y"))
                    {
                        string textBuff3 = readHolder.bufferText.ToString();//буфферный текст сохраняется в переменную
                        string textBuff4 = textBuff3.Substring(textBuff3.IndexOf("x") + 1, textBuff3.IndexOf("y") - textBuff3.IndexOf("x") - 1);
                        if (textBuff4.Contains(";1"))
                        {
                            string laikaNaformat2 = textBuff4.Substring(0, textBuff4.IndexOf(";"));
                            cc_pridat.lano1 = laikaNaformat2;
                        }
                        if (textBuff4.Contains(";2"))
                        {
                            string laikaNaformat2 = textBuff4.Substring(0, textBuff4.IndexOf(";"));
                            cc_pridat.lano2 = laikaNaformat2;
                        }
                    }
                    // At most two messages are taken per read. A second one is dropped here through
                    // its y, and what follows, such as the start of the next message, waits for the
                    // next read.
                    readHolder.bufferText.Remove(0, readHolder.bufferText.ToString().IndexOf("y") + 1);

                }// Конец получения и записи значений времени для 1 лыжника
                // No bytes means the unit closed the connection, so the loop ends there.
                readHolder.Stream.BeginRead(readHolder.Buffer, 0, readHolder.Buffer.Length, ReadHandler, readHolder);
            }
        }

        //Tlačítko Pridat

        private void btn_zaznam_Click(object sender, EventArgs e)
        {
            bocniPanel.Top = btn_pridatZaznam.Top;
            bocniPanel.Visible = true;
            ccPripojeni1.Visible = false;
            cc_pridat.Visible = true;

        }
        //Tlačítko Vysledky
        private void btn_vysledky_Click_1(object sender, EventArgs e)
        {
            bocniPanel.Top = btn_vysledky.Top;
            bocniPanel.Visible = true;
            // Opens the file with its associated program, resolved against the working directory.
            // Mono does not reach that program by itself, so on Unix xdg-open is asked for it.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "ZobrazniVysledku.xlsx");
            else
                Process.Start("ZobrazniVysledku.xlsx");
        }

        //ukonceni
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // readHolder is null if no connection was made. The exception is logged so closing
            // still goes on.
            try
            {
                readHolder.Stream.Close();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }
        }
    }
}
