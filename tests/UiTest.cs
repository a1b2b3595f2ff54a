using BrareVel.BezdratovaCasomira.WinFormsApp;
using BrareVel.BezdratovaCasomira.WinFormsApp.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BezdratovaCasomira.Tests
{
    /// <summary>
    /// Starts the program's main window on the Splh database, each test in a race of its own that
    /// is removed, with its performances, afterwards.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        protected readonly Form1 form;
        readonly Zavod zavod;
        /// <summary>Captions of the modal dialogs answered so far.</summary>
        protected readonly List<string> captions = new List<string>();
        readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 100 };

        protected UiTest()
        {
            using (var db = new SplhDbContext())
                db.Database.EnsureCreated();
            zavod = new ZavodServices().CreateZavod();
            form = new Form1();
            form.Show();
        }

        public virtual void Dispose()
        {
            answerer.Dispose();
            form.Close();
            form.Dispose();
            using (var db = new SplhDbContext())
            {
                db.ZavodSet.Remove(zavod);
                db.SaveChanges();
            }
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        protected static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        /// <summary>Runs the UI thread's messages until done holds.</summary>
        protected static void Pump(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(15);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers each modal dialog from the UI thread: an input box gets input and result, a
        /// message box OK.
        /// </summary>
        protected void AnswerDialogs(string input, DialogResult result)
        {
            answerer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
                {
                    captions.Add(dialog.Text);
                    TextBox box = dialog.Controls.OfType<TextBox>().FirstOrDefault();
                    if (box != null)
                        box.Text = input;
                    dialog.DialogResult = box != null ? result : DialogResult.OK;
                }
            };
            answerer.Start();
        }

        protected cc_pridat Pridat => Field<cc_pridat>(form, "cc_pridat");

        /// <summary>Picks the round and each rope's competitor by their places in the lists.</summary>
        protected void Pick(int kolo, int zavodnik1, int zavodnik2)
        {
            Field<ComboBox>(Pridat, "cmbBox_kolo").SelectedIndex = kolo;
            Field<ComboBox>(Pridat, "cmbBox_zavodnik1").SelectedIndex = zavodnik1;
            Field<ComboBox>(Pridat, "cmbBox_zavodnik2").SelectedIndex = zavodnik2;
        }

        /// <summary>Sets the ropes' times from another thread, as the unit's read callback does.</summary>
        protected void SetTimes(string lano1, string lano2)
        {
            Task set = Task.Run(() => { Pridat.lano1 = lano1; Pridat.lano2 = lano2; });
            Pump(() => set.IsCompleted);
        }

        protected List<VykonZavodnika> SavedInRace()
        {
            using (var db = new SplhDbContext())
                return db.VykonZavodnikaSet.Where(v => v.ZavodId == zavod.Id).OrderBy(v => v.Lano).ToList();
        }
    }
}
