/*
 * Checks the program as a whole. The first test opens Kasy from the main window's menu and checks
 * that a register inserted straight into the database is listed with its customer, type and date.
 * The second makes the Kasy menu handler fail by renaming the grid layout table, starts the
 * program through its own entry point as Okna.Uruchom's message loop, and clicks the menu with
 * mouse messages posted by KliknijMysza. The failure then passes through the loop's own exception
 * handling and must show an error window while the main window stays open.
 */
using Bingo_New.Kasy;
using Bingo_New.Model;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Bingo_New.Tests
{
    public class StartTests
    {
        [Fact]
        public void KasyZMenuGlownegoOknaPokazujeKasyZBazy()
        {
            Baza.Wyczysc();
            Baza.Wykonaj("INSERT INTO kontrahenci (ID, KOD, KTO, KTO1, KTO2, MIASTO) VALUES (7, 107, 'Sklep', 'Żabka', 'Sp. z o.o.', 'Łódź')");
            // Baza.Wykonaj returns LAST_INSERT_ID, so the new type's generated ID binds to the
            // register's ID_TYP_KASY below.
            int idTypu = Baza.Wykonaj("INSERT INTO sl_typy_kasy (NAZWA) VALUES ('Elzab Mini')");
            Baza.Wykonaj("INSERT INTO sl_kasy (ID_KONTRAHENTA, ID_TYP_KASY, NRUNIK, NRFABR, AKTYWNA, FISKALIZACJA, DATA_FISKALIZACJI) VALUES (7, ?, 'ABC12345678', 'F-1', 1, 1, '2026-03-02')", idTypu);

            Okna.Uruchom(async () =>
            {
                var main = new Main();
                main.Show();
                main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Kasy").PerformClick();
                var kasyForm = Application.OpenForms.OfType<KasyForm>().Single();
                var grid = Okna.Kontrolka<DataGridView>(kasyForm, "customDataGridViewKasy");
                // Odśwież reloads the list, and the wait lets the grid fill from the database.
                Okna.Kliknij(kasyForm, "buttonOdswiez"); // Odśwież
                await Okna.Czekaj(() => grid.Rows.Count == 1);

                // Rows are bound to KasaModel objects, so customer and type are read from the
                // model rather than from cell text.
                var kasa = (KasaModel)grid.Rows[0].DataBoundItem;
                // The customer name joins KTO, KTO1 and KTO2 with single spaces.
                Assert.Equal("Sklep Żabka Sp. z o.o.", kasa.Kontrahent.Nazwa);
                Assert.Equal("Elzab Mini", kasa.TypKasy.Nazwa);
                Assert.Equal(new DateTime(2026, 3, 2), kasa.DataFiskalizacji);
            });
        }

        [Fact]
        public void BladWObsludzeOknaJestPokazanyAProgramDzialaDalej()
        {
            Baza.Wyczysc();
            // Kasy reads its grid layout first: with the layouts' table gone, its menu handler fails.
            Baza.Wykonaj("RENAME TABLE gridy TO gridy_brak");
            // The finally block restores the table even when the test fails; without it every
            // later test that needs grid layouts would break.
            try
            {
                // The program's own start (Program.Main), whose message loop runs the test.
                Okna.Uruchom(async () =>
                {
                    // Program.Main creates the main window itself, so the test waits for it to
                    // appear.
                    await Okna.Czekaj(() => Application.OpenForms.OfType<Main>().Any());
                    var main = Application.OpenForms.OfType<Main>().Single();
                    var kasy = main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Kasy").Bounds;
                    // The menu item's center, in the menu strip's own coordinates.
                    KliknijMysza(main.MainMenuStrip, kasy.X + kasy.Width / 2, kasy.Y + kasy.Height / 2);
                    Form blad = null;
                    // The assignment inside the condition keeps the error window found, so it can
                    // be closed after the wait.
                    await Okna.Czekaj(() => (blad = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Błąd aplikacji")) != null);
                    blad.Close();
                    await Okna.Pauza(100); // the box's own message loop ends first

                    // The program has not ended: the main window is still open after the error.
                    Assert.True(main.Visible);
                }, () => typeof(Main).Assembly.EntryPoint.Invoke(null, null));
            }
            finally
            {
                // Renamed back under its original name.
                Baza.Wykonaj("RENAME TABLE gridy_brak TO gridy");
            }
        }

        /// <summary>
        /// A mouse click posted to the control as X delivers one (Mono's XplatUI.PostMessage), so
        /// its handler runs inside the message loop's own exception handling.
        /// </summary>
        static void KliknijMysza(Control kontrolka, int x, int y)
        {
            var winforms = typeof(Control).Assembly;
            var msg = winforms.GetType("System.Windows.Forms.Msg");
            // PostMessage is internal and overloaded, so it is looked up by its exact parameter
            // types.
            var post = winforms.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic,
                null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            // lParam holds y in the high 16 bits and x in the low 16 bits: for x = 20 and y = 10
            // it is 10 << 16 | 20 = 655380.
            post.Invoke(null, new[] { kontrolka.Handle, Enum.ToObject(msg, 0x200), IntPtr.Zero, (IntPtr)(y << 16 | x) }); // WM_MOUSEMOVE
            // wParam 1 marks the left button as held while it is pressed.
            post.Invoke(null, new[] { kontrolka.Handle, Enum.ToObject(msg, 0x201), (IntPtr)1, (IntPtr)(y << 16 | x) }); // WM_LBUTTONDOWN
            post.Invoke(null, new[] { kontrolka.Handle, Enum.ToObject(msg, 0x202), IntPtr.Zero, (IntPtr)(y << 16 | x) }); // WM_LBUTTONUP
        }
    }
}
