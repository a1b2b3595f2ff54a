/*
 * Jmeno is required and capped at 30 characters, and Oddil at 100, by ZavodnikConfig.
 */
namespace BrareVel.BezdratovaCasomira.WinFormsApp.Data
{
    public class Zavodnik
    {
        // vlastnosti
        public int Id { get; set; }
        public string Jmeno { get; set; }
        public short RokNarozeni { get; set; }
        public string Oddil { get; set; }
    }
}
