/*
 * Checks the results button and the workbook it opens: the file must go to the system's opener,
 * and the query stored in the workbook must list the newest race's performances with the fastest
 * time first.
 */
using BrareVel.BezdratovaCasomira.WinFormsApp.Data;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace BezdratovaCasomira.Tests
{
    public class VysledkyTests : UiTest
    {
        [Fact]
        public void Vysledky_HandsTheWorkbookToItsProgram()
        {
            string bin = Path.Combine(Path.GetTempPath(), "opener" + Guid.NewGuid());
            Directory.CreateDirectory(bin);
            // A script named xdg-open writes its first argument to a file named opened beside it;
            // putting its folder first in PATH makes it the opener that is found.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"$(dirname \"$0\")/opened\"\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            // The workbook is handed over by a relative name, so the current directory must be the
            // program's folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

            Click(form, "btn_vysledky");

            string opened = Path.Combine(bin, "opened");
            Pump(() => File.Exists(opened) && File.ReadAllText(opened) != "");
            Assert.Equal("ZobrazniVysledku.xlsx", File.ReadAllText(opened).Trim());
            Assert.True(File.Exists("ZobrazniVysledku.xlsx"));
        }

        [Fact]
        public void WorkbookQuery_ListsTheLatestRaceFastestFirst()
        {
            SetTimes("15.02", "12.34");
            Pick(0, 0, 1);
            Click(form, "btn_pridatZaznam");
            Click(Pridat, "btn_ulozit");

            string command;
            // An .xlsx file is a zip archive, and the dbPr element in xl/connections.xml holds the
            // SQL command the workbook runs.
            using (ZipArchive workbook = ZipFile.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZobrazniVysledku.xlsx")))
            using (Stream connections = workbook.GetEntry("xl/connections.xml").Open())
                command = XDocument.Load(connections).Descendants().Single(e => e.Name.LocalName == "dbPr").Attribute("command").Value;
            using (var db = new SplhDbContext())
            {
                DbConnection connection = db.Database.GetDbConnection();
                connection.Open();
                DbCommand query = connection.CreateCommand();
                query.CommandText = command;
                var rows = new System.Collections.Generic.List<string>();
                using (DbDataReader reader = query.ExecuteReader())
                    while (reader.Read())
                        rows.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3}", reader[0], reader[1], reader[2], reader[3]));
                // The columns are name, round, rope and time, so Bohumil Černý's 12.34 on rope 2
                // comes before Adam Horák's 15.02 on rope 1.
                Assert.Equal(new[] { "Bohumil Černý 1 2 12.34", "Adam Horák 1 1 15.02" }, rows);
            }
        }
    }
}
