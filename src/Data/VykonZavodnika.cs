/*
 * One result row, holding Cas, Kolo and Lano and linked to a Zavodnik and a Zavod through two
 * required foreign keys.
 */
namespace BrareVel.BezdratovaCasomira.WinFormsApp.Data
{
    public class VykonZavodnika
    {
        // vlastnosti
        public int Id { get; set; }
        /// <summary>
        /// With no precision configured, SQL Server stores this as decimal(18,2).
        /// </summary>
        public decimal Cas { get; set; }
        public byte Kolo { get; set; }
        public byte Lano { get; set; }

        // cizi klice
        public int ZavodnikId { get; set; }

        // reference
        public Zavodnik Zavodnik { get; set; }

        // cizi klice
        public int ZavodId { get; set; }

        // reference
        public Zavod Zavod { get; set; }
    }
}
