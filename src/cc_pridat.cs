using BrareVel.BezdratovaCasomira.WinFormsApp.Data;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace BrareVel.BezdratovaCasomira.WinFormsApp
{
    public partial class cc_pridat : UserControl
    {
        private ZavodServices _services = new ZavodServices();
        /// <summary>
        /// The race that every saved performance belongs to, handed in by Form1.
        /// </summary>
        private Zavod zavod;

        public cc_pridat()
        {
            InitializeComponent();
        }

        public void Initialize(List<Zavodnik> zavodnici, Zavod zavod)
        {
            this.zavod = zavod;
            // Each list holds its own items, so picking on one rope leaves the other as it is.
            cmbBox_zavodnik1.Items.AddRange(zavodnici.ToArray());
            cmbBox_zavodnik2.Items.AddRange(zavodnici.ToArray());
            cmbBox_kolo.SelectedIndex = 0;
        }

        /// <summary>
        /// Time for rope 1 as the unit sends it.
        /// </summary>
        public string lano1 { set { ukazCas(lbl_cas1, value); } }
        public string lano2 { set { ukazCas(lbl_cas2, value); } }

        /// <summary>
        /// Set from the read callback, so the label changes on the UI thread.
        /// </summary>
        private void ukazCas(Label cas, string value)
        {
            if (cas.InvokeRequired) this.Invoke((MethodInvoker)(() => cas.Text = value));
            else cas.Text = value;
        }

        //Tlačítko Uložit
        private void btn_ulozit_Click(object sender, EventArgs e)
        {
            bool ulozeno = ulozVykon(lbl_cas1, cmbBox_zavodnik1, 1);
            ulozeno = ulozVykon(lbl_cas2, cmbBox_zavodnik2, 2) || ulozeno;
            if (!ulozeno)
                MessageBox.Show("Není co uložit, chybí čas nebo závodník", "Výkon neuložen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Saves the rope's time for its competitor and clears the time. A rope with no time or no
        /// competitor is left as it is.
        /// </summary>
        private bool ulozVykon(Label cas, ComboBox zavodnik, byte lano)
        {
            if (cas.Text == "" || zavodnik.SelectedItem == null)
                return false;
            _services.AddVykonZavodnika(new VykonZavodnika()
            {
                ZavodnikId = ((Zavodnik)zavodnik.SelectedItem).Id,
                ZavodId = zavod.Id,
                Lano = lano,
                Kolo = byte.Parse(cmbBox_kolo.Text),
                // The unit sends a dot for decimals, whatever the system's culture.
                Cas = decimal.Parse(cas.Text, CultureInfo.InvariantCulture)
            });
            cas.Text = "";
            return true;
        }
    }
}
