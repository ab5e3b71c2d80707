using System;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

// The tests share one database and Mono's Windows Forms, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bingo_New.Tests
{
    /// <summary>
    /// The test database (infostar_test from tests/App.config, loaded from db/schema.sql by
    /// scripts/prepare.sh): every test empties it and puts in its own rows.
    /// </summary>
    public static class Baza
    {
        static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["infostar"].ConnectionString;

        public static void Wyczysc()
        {
            foreach (string tabela in Tabela("SHOW TABLES").Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList())
                Wykonaj("DELETE FROM " + tabela);
        }

        public static int Wykonaj(string sql, params object[] wartosci)
        {
            using (var conn = new OdbcConnection(ConnectionString))
            using (var cmd = Polecenie(conn, sql, wartosci))
            {
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "SELECT LAST_INSERT_ID()";
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        public static object Wartosc(string sql, params object[] wartosci)
        {
            using (var conn = new OdbcConnection(ConnectionString))
            using (var cmd = Polecenie(conn, sql, wartosci))
                return cmd.ExecuteScalar();
        }

        public static DataTable Tabela(string sql, params object[] wartosci)
        {
            using (var conn = new OdbcConnection(ConnectionString))
            using (var cmd = Polecenie(conn, sql, wartosci))
            {
                var tabela = new DataTable();
                tabela.Load(cmd.ExecuteReader());
                return tabela;
            }
        }

        static OdbcCommand Polecenie(OdbcConnection conn, string sql, object[] wartosci)
        {
            conn.Open();
            var cmd = new OdbcCommand(sql, conn);
            foreach (object wartosc in wartosci)
                cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, wartosc ?? DBNull.Value);
            return cmd;
        }
    }

    /// <summary>
    /// Drives the program's windows as a user would. Mono's Application.DoEvents does not return
    /// while a grid keeps repainting itself (KasyForm writes Lp while painting), so a test runs
    /// inside a message loop of its own and waits with await.
    /// </summary>
    public static class Okna
    {
        // The window thread's context. Mono runs a continuation posted to it under the context of
        // the thread that posted it (at times xunit's), so each pause sets it again.
        static System.Threading.SynchronizationContext kontekst;

        /// <param name="petla">The message loop to run, by default an empty Application.Run().</param>
        public static void Uruchom(Func<Task> test, Action petla = null)
        {
            // Stays set when the loop ends before the test does (Mono ends it on an unhandled error).
            Exception blad = new Exception("Pętla komunikatów skończyła się przed końcem testu.");
            var start = new Timer { Interval = 1 };
            start.Tick += async (s, e) =>
            {
                start.Dispose();
                // Mono's Application.Run leaves xunit's context current: the test's awaits must
                // come back to this window thread.
                System.Threading.SynchronizationContext.SetSynchronizationContext(kontekst = new WindowsFormsSynchronizationContext());
                try { await test(); blad = null; }
                catch (Exception ex) { blad = ex; }
                foreach (Form okno in Application.OpenForms.Cast<Form>().ToList())
                    okno.Dispose();
                Application.ExitThread();
            };
            start.Start();
            (petla ?? Application.Run)();
            if (blad != null)
                ExceptionDispatchInfo.Capture(blad).Throw();
        }

        /// <summary>Lets the message loop run until the condition holds (or fails after 15 s).</summary>
        public static async Task Czekaj(Func<bool> warunek)
        {
            var zegar = Stopwatch.StartNew();
            while (!warunek())
            {
                Assert.True(zegar.Elapsed < TimeSpan.FromSeconds(15), "Nie doczekano się stanu okna.");
                await Pauza(20);
            }
        }

        /// <summary>Lets the message loop run for a while; the test goes on on the window thread.</summary>
        public static Task Pauza(int ms)
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(kontekst);
            return Task.Delay(ms);
        }

        public static T Kontrolka<T>(Control okno, string nazwa) where T : Control
        {
            return (T)okno.Controls.Find(nazwa, true).Single();
        }

        public static void Kliknij(Control okno, string nazwa)
        {
            Kontrolka<Button>(okno, nazwa).PerformClick();
        }

        /// <summary>
        /// Clicks the window's Drukuj and returns how many pages its print preview shows once drawn
        /// (Mono's PrintPreviewControl keeps them in page_infos), then closes the preview.
        /// </summary>
        public static int StronyPodgladu(Form okno)
        {
            var strony = typeof(PrintPreviewControl).GetField("page_infos", BindingFlags.NonPublic | BindingFlags.Instance);
            Array pokazane = null;
            ZDialogiem<PrintPreviewDialog>(() => Kliknij(okno, "buttonDrukuj"), async podglad =>
            {
                await Czekaj(() => (pokazane = (Array)strony.GetValue(podglad.PrintPreviewControl)) != null);
                podglad.Close();
            });
            return pokazane.Length;
        }

        /// <summary>
        /// Runs an action that opens a modal window, and meanwhile hands that window (the first
        /// visible open form of type T) to obsluz, which is to close it.
        /// </summary>
        public static void ZDialogiem<T>(Action otworz, Func<T, Task> obsluz) where T : Form
        {
            Exception blad = null;
            var zegar = new Timer { Interval = 50 };
            zegar.Tick += async (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                zegar.Stop();
                try { await obsluz(dialog); }
                catch (Exception ex) { blad = ex; dialog.DialogResult = DialogResult.Cancel; dialog.Close(); }
            };
            zegar.Start();
            otworz();
            zegar.Dispose();
            if (blad != null)
                ExceptionDispatchInfo.Capture(blad).Throw();
        }
    }
}
