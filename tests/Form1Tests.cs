/*
 * Checks the main window at start and its minimise button: the add-performance control must
 * receive all five seeded competitors and the race with the highest Id.
 */
using BrareVel.BezdratovaCasomira.WinFormsApp;
using BrareVel.BezdratovaCasomira.WinFormsApp.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BezdratovaCasomira.Tests
{
    public class Form1Tests : UiTest
    {
        [Fact]
        public void Start_HandsPridatTheSeededCompetitorsAndTheLatestRace()
        {
            cc_pridat pridat = Field<cc_pridat>(form, "cc_pridat");
            ComboBox zavodnici = Field<ComboBox>(pridat, "cmbBox_zavodnik1");
            // Names are sorted before comparing, so the check holds whatever order the list gets.
            Assert.Equal(new[] { "Adam Horák", "Bohumil Černý", "Cyril Černý", "Daniel Procházka", "Emil Veselý" },
                zavodnici.Items.Cast<Zavodnik>().Select(z => z.Jmeno).OrderBy(j => j));
            // The control's race must be the one with the highest Id in ZavodSet, read afresh from
            // the database.
            using (var db = new SplhDbContext())
                Assert.Equal(db.ZavodSet.Max(z => z.Id), Field<Zavod>(pridat, "zavod").Id);
        }

        [Fact]
        public void MinimiseButton_MinimisesTheWindow()
        {
            Click(form, "btn_minimal");
            // The window manager takes the request in its own time.
            Pump(() => form.WindowState == FormWindowState.Minimized);
        }
    }
}
