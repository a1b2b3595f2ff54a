/*
 * Saves from the add-performance panel, which the constructor opens with the main window's button:
 * once with both ropes timed, and once with no times.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BezdratovaCasomira.Tests
{
    public class PridatTests : UiTest
    {
        public PridatTests()
        {
            Click(form, "btn_pridatZaznam");
        }

        [Fact]
        public void Save_WritesOneRowPerRopeInTheRace()
        {
            // Czech culture writes decimals with a comma, so this save passes only if the
            // dot-separated times are parsed independently of culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
            SetTimes("12.34", "15.02");
            // Round index 1 is "2", and the competitors at list places 0 and 2 have Ids 1 and 3,
            // as the expected rows show.
            Pick(1, 0, 2);
            Click(Pridat, "btn_ulozit");

            Assert.Equal(new[] { "12.34 1 2 1", "15.02 2 2 3" },
                SavedInRace().Select(v => string.Join(" ", v.Cas.ToString(CultureInfo.InvariantCulture), v.Lano, v.Kolo, v.ZavodnikId)));
            Assert.Equal("", Field<Label>(Pridat, "lbl_cas1").Text);
        }

        [Fact]
        public void RopeWithoutTime_SavesNothing()
        {
            AnswerDialogs(null, DialogResult.OK);
            Pick(0, 0, 1);
            Click(Pridat, "btn_ulozit");

            Assert.Equal(new[] { "Výkon neuložen" }, captions);
            Assert.Empty(SavedInRace());
        }
    }
}
