/*
 * Holds only a key and its VykonZavodnika rows, matched through ZavodId.
 */
using System.Collections.Generic;

namespace BrareVel.BezdratovaCasomira.WinFormsApp.Data
{
    public class Zavod
    {
        // vlastnosti
        public int Id { get; set; }
        public List<VykonZavodnika> VykonZavodnikaSet { get; set; }
    }
}
