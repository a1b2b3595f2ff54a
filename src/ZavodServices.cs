using BrareVel.BezdratovaCasomira.WinFormsApp.Data;
using System.Collections.Generic;
using System.Linq;

namespace BrareVel.BezdratovaCasomira.WinFormsApp
{
    public class ZavodServices
    {
        public List<Zavodnik> GetZavodnici()
        {
            using (var db = new SplhDbContext())
            {
                // List is materialised before the context is disposed, so callers get detached
                // entities.
                return db.ZavodnikSet.ToList();
            }
        }

        public void AddVykonZavodnika(VykonZavodnika vykon)
        {
            using (var db = new SplhDbContext())
            {
                // Set ZavodnikId and ZavodId rather than navigations, or attached objects may be
                // inserted again.
                db.VykonZavodnikaSet.Add(vykon);
                db.SaveChanges();
            }
        }

        public Zavod CreateZavod()
        {
            using (var db = new SplhDbContext())
            {
                Zavod zavod = new Zavod();
                db.ZavodSet.Add(zavod);
                // After saving, the database-generated Id is written back into the returned
                // object.
                db.SaveChanges();
                return zavod;
            }
        }

        //3. Trik – kdykoliv nastate pokus používat zavod (zapis nebo čtení), tak pomocí metody GetLastZavodOrCreate získám záznam
        //zavodu s nejvyšším id a v případě, že žádný neexistuje, tak ho rovnou vytvořím:

        public Zavod GetLastZavodOrCreate()
        {
            using (var db = new SplhDbContext())
            {
                // Highest id counts as the latest race; ids increase with each insert.
                var zavod = db.ZavodSet.OrderByDescending(x => x.Id).FirstOrDefault();
                if (zavod == null)
                {
                    // Creates in a separate context, so the record returned is detached like the
                    // fetched one.
                    zavod = CreateZavod();
                }
                return zavod;
            }
        }
    }
}
