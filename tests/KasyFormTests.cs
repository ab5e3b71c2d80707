/*
 * Drives the list of registers through its own controls and checks the grid and the database
 * against rows written for each test. Each test refills the database, opens the window from the
 * main menu or builds it, clicks buttons, sets filters, selects rows, and then reads back the
 * grid's rows, colours and Lp values or the stored rows. Helpers find controls by name, wait until
 * the grid holds a given number of rows, press Enter or drag with the mouse by calling protected
 * handlers, and answer modal message boxes from a timer. The last tests call the grid layout store
 * directly and check the gridy rows it writes per worker, with worker 0 holding the shared
 * default.
 */
using Bingo_New.Kasy;
using Bingo_New.Model;
using Bingo_New.Model.DbModel;
using Bingo_New.Raporty;
using CustomGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Bingo_New.Tests
{
    /// <summary>
    /// The list of registers (KasyForm): list, filters, Lp, red rows, pick mode, Dezaktywuj,
    /// Likwiduj, Drukuj and grid layouts, then the filter rules and the layout store. The worker
    /// is NrPrac 1 of tests/App.config.
    /// </summary>
    public class KasyFormTests
    {
        /// <summary>
        /// Read once per run, so every date the tests build from it agrees even if a run crosses
        /// midnight.
        /// </summary>
        static readonly DateTime Dzis = DateTime.Today;

        /// <summary>
        /// A day of the tests' year, which began 11 months ago: the inspections below stay within
        /// the last year whenever the tests run.
        /// </summary>
        static DateTime Dzien(int miesiac, int dzien) => Dzis.AddMonths(-11).AddDays(new DateTime(2026, miesiac, dzien).DayOfYear - 1);

        /// <summary>
        /// Four registers: K1 active, fiscalised two years ago (overdue), Elzab offline; K2 inactive,
        /// read out and liquidated, Posnet online; K3 active, no type, not fiscalised, installed at
        /// another address, inspected on 10.04; K4 active, fiscalised three years ago, Posnet
        /// online, inspected on 01.02.
        /// </summary>
        static void Dane()
        {
            Baza.Wyczysc();
            // Customer codes 101 and 10 let the code filter show that "10" matches a whole code
            // only. Registers K2 and K4 belong to customer 2, and K1 and K3 to customer 1.
            Baza.Wykonaj("INSERT INTO kontrahenci (ID, KOD, KTO, KTO1, KODPOCZ, MIASTO, ULICA) VALUES (1, 101, 'Apteka', 'Zdrowie', '90-001', 'Łódź', 'Piotrkowska 5'), (2, 10, 'Sklep', 'Kowalski', '30-001', 'Kraków', 'Długa 1')");
            Baza.Wykonaj("INSERT INTO sl_producentow_kas (ID, NAZWA) VALUES (1, 'Elzab'), (2, 'Posnet')");
            Baza.Wykonaj("INSERT INTO sl_typy_kasy (ID, NAZWA, ID_PRODUCENTA, CZY_ONLINE) VALUES (1, 'Elzab Mini', 1, 0), (2, 'Posnet Ergo', 2, 1)");
            // The only installation address belongs to customer 1, and only K3 points at it. That
            // is why the address filter finds K3 alone by "zakopane".
            Baza.Wykonaj("INSERT INTO sl_adresy (ID, NAZWA, ID_KONTRAHENTA, KOD_POCZTOWY, MIEJSCOWOSC, ULICA, NUMER_DOMU, NUMER_LOKALU) VALUES (1, 'Filia', 1, '34-500', 'Zakopane', 'Krupówki', '5', '1')");
            // The 13 placeholders follow the column list. Each call below passes ID, customer,
            // type, address, unique number, factory number, active, fiscalised, fiscalisation
            // date, read-out, liquidated, planned inspection date and trade, in that order.
            string kasy = "INSERT INTO sl_kasy (ID, ID_KONTRAHENTA, ID_TYP_KASY, ID_ADRES, NRUNIK, NRFABR, AKTYWNA, FISKALIZACJA, DATA_FISKALIZACJI, ODCZYT, LIKWIDACJA, PLANOWANA_DATA_PRZEGLADU, BRANZA) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            // Address id 0 matches no sl_adresy row, so K1 is shown at its customer's address.
            Baza.Wykonaj(kasy, 1, 1, 1, 0, "AAA001", "F-100", 1, 1, Dzis.AddYears(-2), 0, 0, Dzien(3, 1), "Apteka");
            Baza.Wykonaj(kasy, 2, 2, 2, 0, "BBB002", "F-200", 0, 1, Dzis.AddMonths(-1), 1, 1, Dzien(5, 1), "Spożywcza");
            // Type id 0 matches no sl_typy_kasy row, so K3 has neither a type name nor a producer;
            // its dates are null.
            Baza.Wykonaj(kasy, 3, 1, 0, 1, "CCC003", "G-300", 1, 0, null, 0, 0, null, "Gastronomia");
            Baza.Wykonaj(kasy, 4, 2, 2, 0, "DDD004", "F-400", 1, 1, Dzis.AddYears(-3), 0, 0, Dzien(6, 1), "");
            // Only K3 and K4 have a past inspection. These two dates are what the "last
            // inspection" date filter compares.
            Baza.Wykonaj("INSERT INTO sl_przegladow (ID_KASY, DATA_PRZEGLADU, TYP) VALUES (3, ?, 1), (4, ?, 1)", Dzien(4, 10), Dzien(2, 1));
            // The types are cached for the whole program; this test's ids must be read anew.
            Db.Odswierz();
        }

        /// <summary>The main window, as the program opens it.</summary>
        static Main GlowneOkno()
        {
            // Reuses a main window that is already open, so tests run one after another share it;
            // a new one is made only when none is open.
            var main = Application.OpenForms.OfType<Main>().FirstOrDefault() ?? new Main();
            main.Show();
            return main;
        }

        /// <summary>KasyForm opened from the main window's menu, as the user opens it.</summary>
        static KasyForm OtworzKasy()
        {
            var main = GlowneOkno();
            // Single throws unless the menu has exactly one item captioned Kasy.
            main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Kasy").PerformClick();
            return Application.OpenForms.OfType<KasyForm>().Last();
        }

        static CustomDataGridView Grid(Form kasyForm)
        {
            return Okna.Kontrolka<CustomDataGridView>(kasyForm, "customDataGridViewKasy");
        }

        static async Task Odswiez(KasyForm kasyForm, int wierszy)
        {
            Okna.Kliknij(kasyForm, "buttonOdswiez"); // Odśwież
            // The wait ends only when the grid holds exactly this many rows, so wierszy must be
            // the count the current filters let through.
            await Okna.Czekaj(() => Grid(kasyForm).Rows.Count == wierszy);
        }

        /// <summary>The registers shown (the first letter of their unique numbers), in the grid's order.</summary>
        static string Widoczne(KasyForm kasyForm)
        {
            // The first letter stands for the register, for example AAA001 gives A, so "A,B,C,D"
            // means K1 to K4 in the grid's order.
            return string.Join(",", Grid(kasyForm).Rows.Cast<DataGridViewRow>().Select(r => ((KasaModel)r.DataBoundItem).NumerUnikatowy.Substring(0, 1)));
        }

        static string Szukaj(KasyForm kasyForm)
        {
            Okna.Kliknij(kasyForm, "buttonSzukaj");
            // The grid is read right after the click with no wait, so the search must filter the
            // already loaded list within the click itself.
            return Widoczne(kasyForm);
        }

        static void Enter(Control kontrolka)
        {
            // OnKeyDown is protected, so it is called through reflection with Return. The call
            // dispatches virtually, so a control's own override and its KeyDown handlers run
            // without focus or a key message.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(kontrolka, new object[] { new KeyEventArgs(Keys.Return) });
        }

        static void Zaznacz(DataGridView grid, params int[] wiersze)
        {
            // Clearing first leaves only the given row indexes selected, whatever the grid
            // selected by itself.
            grid.ClearSelection();
            foreach (int w in wiersze)
                grid.Rows[w].Selected = true;
        }

        /// <summary>
        /// Runs an action that asks with a message box, answers it, and returns the captions of the
        /// message boxes shown (Mono's MessageBox is a form of its own).
        /// </summary>
        static List<string> Odpowiedz(Action otworz, DialogResult odpowiedz)
        {
            var pytania = new List<string>();
            // A Windows Forms timer ticks on the UI thread even while the modal box below runs its
            // own message loop, which is what lets it see and answer the box.
            var zegar = new Timer { Interval = 50 };
            zegar.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    pytania.Add(f.Text);
                    // Setting DialogResult closes the modal box, and the call that showed it then
                    // returns that answer.
                    f.DialogResult = odpowiedz;
                }
            };
            zegar.Start();
            otworz();
            // Disposing the timer once otworz returns stops any later tick from answering a box
            // that belongs to the next step.
            zegar.Dispose();
            return pytania;
        }

        /// <summary>The grid's column-header menu item (the stand-in's menu of CustomDataGridView).</summary>
        static void MenuUkladu(CustomDataGridView grid, string pozycja)
        {
            // The column-header menu is a private field read by reflection. If the field were
            // renamed, GetField would return null and GetValue would throw.
            var menu = (ContextMenuStrip)typeof(CustomDataGridView).GetField("menuKolumn", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
            // PerformClick runs the item's handler synchronously, so an exception it throws
            // reaches the caller; the last test relies on this.
            menu.Items.Cast<ToolStripItem>().Single(i => i.Text == pozycja).PerformClick();
        }

        /// <summary>
        /// The user drags a column's header onto another's (handled by the stand-in grid: Mono's
        /// DataGridView does not move columns).
        /// </summary>
        static async Task Przeciagnij(CustomDataGridView grid, string kolumna, string naKolumne)
        {
            // Row index -1 gives the column's header cell in grid coordinates. Its width stays 0
            // until the column has been laid out on screen.
            Rectangle Naglowek(string nazwa) => grid.GetCellDisplayRectangle(grid.Columns[nazwa].Index, -1, false);
            await Okna.Czekaj(() => Naglowek(kolumna).Width > 0 && Naglowek(naKolumne).Width > 0);
            // Builds a left-button event at the centre of a rectangle. For example, a header at X
            // 40, width 100, Y 0, height 20 gives the point (90, 10).
            void Mysz(string metoda, Rectangle r) => typeof(Control).GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0) });
            // A press on one header and a release on the other, with no move in between, make up
            // the whole drag.
            Mysz("OnMouseDown", Naglowek(kolumna));
            Mysz("OnMouseUp", Naglowek(naKolumne));
        }

        [Fact]
        public void ListaOdswiezFiltrEnterLpICzerwoneNieaktywne()
        {
            Dane();
            Okna.Uruchom(async () =>
            {
                var kasyForm = OtworzKasy();
                var grid = Grid(kasyForm);
                // Opening the window loads nothing; rows appear only after Odśwież.
                Assert.Equal(0, grid.Rows.Count);
                // With the Aktywna filter off, the inactive K2 is loaded too, which gives four
                // rows.
                Okna.Kontrolka<CheckBox>(kasyForm, "checkBoxFiltrAktywna").Checked = false;
                await Odswiez(kasyForm, 4);
                Assert.Equal("A,B,C,D", Widoczne(kasyForm));

                // Lp is written as the rows are painted; only the inactive K2 is red.
                await Okna.Czekaj(() => Enumerable.Range(0, 4).All(i => Equals(grid["Lp", i].Value, i + 1)));
                // Color.Empty means the row has no back colour set, as on the active registers.
                Assert.Equal(new[] { Color.Empty, Color.IndianRed, Color.Empty, Color.Empty }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor));

                // Enter in a filter field searches the loaded list.
                var kod = Okna.Kontrolka<TextBox>(kasyForm, "textBoxFiltrKod");
                // Only customer 2 has code 10 (101 does not match), so its registers K2 and K4
                // remain.
                kod.Text = "10";
                Enter(kod);
                Assert.Equal("B,D", Widoczne(kasyForm));
                // The Lp values are renumbered for the filtered list, so K4 now shows 2.
                await Okna.Czekaj(() => Equals(grid["Lp", 1].Value, 2));

                // Enter in the grid outside pick mode picks nothing and leaves the list open.
                Enter(grid);
                Assert.True(kasyForm.Visible);
                // IdKasy 0 means no register was picked.
                Assert.Equal(0, kasyForm.IdKasy);
            });
        }

        [Fact]
        public void RaportPrzegladuWybieraKaseZListyPrzyciskiemIEnterem()
        {
            Dane();
            Okna.Uruchom(async () =>
            {
                var main = GlowneOkno();
                var raporty = (ToolStripMenuItem)main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Raporty");
                raporty.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Raport przeglądu technicznego").PerformClick();
                var raport = Application.OpenForms.OfType<RaportPrzegladuTechnicznegoForm>().Single();
                var kasa = Okna.Kontrolka<TextBox>(raport, "textBoxKasa");

                // Opens the picker from the report, refreshes it to the three active registers,
                // selects one row and confirms with the given action; row 1 is K3 and row 2 is K4.
                async Task Wybierz(int wiersz, Action<KasyForm> wybor)
                {
                    KasyForm kasyForm = null;
                    Okna.ZDialogiem<KasyForm>(() => Okna.Kliknij(raport, "buttonWybierzKase"), async k =>
                    {
                        kasyForm = k;
                        // The picker opened from the report shows its Wybierz button.
                        Assert.True(Okna.Kontrolka<Button>(k, "buttonWybierz").Visible);
                        await Odswiez(k, 3);
                        Zaznacz(Grid(k), wiersz);
                        wybor(k);
                    });
                    // The picker is only hidden, so its DialogResult can still be read afterwards.
                    await Okna.Czekaj(() => !kasyForm.Visible);
                    Assert.Equal(DialogResult.OK, kasyForm.DialogResult);
                }

                await Wybierz(2, k => Okna.Kliknij(k, "buttonWybierz"));
                Assert.Equal("Nr unik: DDD004, nr fabr: F-400", kasa.Text);
                await Wybierz(1, k => Enter(Grid(k)));
                Assert.Equal("Nr unik: CCC003, nr fabr: G-300", kasa.Text);
            });
        }

        [Fact]
        public void DezaktywujILikwidujPytajaIZmieniajaZaznaczoneKasy()
        {
            Dane();
            // An earlier read-out with a fixed time is set on K4, so the test can check that
            // liquidation keeps it.
            Baza.Wykonaj("UPDATE sl_kasy SET ODCZYT = 1, DATA_ODCZYTU = '2025-05-05 10:00:00' WHERE ID = 4");
            Okna.Uruchom(async () =>
            {
                var kasyForm = OtworzKasy();
                var grid = Grid(kasyForm);
                await Odswiez(kasyForm, 3); // K1, K3, K4: the active ones
                // Keeps the bound models so the test can check that the list's objects change
                // along with the database.
                var kasy = grid.Rows.Cast<DataGridViewRow>().Select(r => (KasaModel)r.DataBoundItem).ToList();

                Zaznacz(grid, 0);
                // The box is captioned Usuwanie, but answering Yes only sets AKTYWNA to 0 and the
                // row stays; answering No changes nothing. In "0,0,1,1", K2 was inactive already.
                Assert.Equal(new[] { "Usuwanie" }, Odpowiedz(() => Okna.Kliknij(kasyForm, "buttonUsun"), DialogResult.No));
                Assert.Equal(1, Convert.ToInt32(Baza.Wartosc("SELECT AKTYWNA FROM sl_kasy WHERE ID = 1")));
                Assert.Equal(new[] { "Usuwanie" }, Odpowiedz(() => Okna.Kliknij(kasyForm, "buttonUsun"), DialogResult.Yes));
                Assert.Equal("0,0,1,1", string.Join(",", Baza.Tabela("SELECT AKTYWNA FROM sl_kasy ORDER BY ID").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0]))));
                // The model the grid shows is changed in place, not reloaded.
                Assert.False(kasy[0].Aktywna);

                // Rows 1 and 2 are K3 and K4. Both are liquidated in one answer.
                Zaznacz(grid, 1, 2);
                // Every date stamped during the click must come out later than przed.
                DateTime przed = DateTime.Now.AddMinutes(-1);
                Assert.Equal(new[] { "Likwidacja" }, Odpowiedz(() => Okna.Kliknij(kasyForm, "buttonLikwiduj"), DialogResult.Yes));
                var wiersze = Baza.Tabela("SELECT ID, AKTYWNA, ODCZYT, DATA_ODCZYTU, LIKWIDACJA, DATA_LIKWIDACJI FROM sl_kasy WHERE ID IN (3, 4) ORDER BY ID").Rows.Cast<DataRow>().ToList();
                foreach (DataRow w in wiersze)
                {
                    // Liquidation also makes each register inactive and marks it read out.
                    Assert.Equal((0, 1, 1), (Convert.ToInt32(w["AKTYWNA"]), Convert.ToInt32(w["ODCZYT"]), Convert.ToInt32(w["LIKWIDACJA"])));
                    Assert.True((DateTime)w["DATA_LIKWIDACJI"] > przed);
                }
                // K4's earlier read-out date stays, in the database and in the list's model.
                Assert.True((DateTime)wiersze[0]["DATA_ODCZYTU"] > przed);
                // K3 had no read-out, so its date is stamped now, as checked just above, while K4
                // keeps the date it already had.
                Assert.Equal(new DateTime(2025, 5, 5, 10, 0, 0), (DateTime)wiersze[1]["DATA_ODCZYTU"]);
                // kasy[2] is K4 and kasy[1] is K3, in the order the three active registers were
                // loaded.
                Assert.Equal(new DateTime(2025, 5, 5, 10, 0, 0), kasy[2].DataOdczytu);
                Assert.True(kasy[1].Likwidacja && kasy[1].DataLikwidacji > przed);
            });
        }

        [Fact]
        public void DrukujPokazujePodgladDlugiejListyNaKilkuStronach()
        {
            Baza.Wyczysc();
            Baza.Wykonaj("INSERT INTO kontrahenci (ID, KOD, KTO, MIASTO) VALUES (1, 101, 'Sklep', 'Łódź')");
            // One customer with 80 active registers, numbered U001 to U080 and F001 to F080.
            Baza.Wykonaj("INSERT INTO sl_kasy (ID_KONTRAHENTA, NRUNIK, NRFABR, AKTYWNA) VALUES " + string.Join(", ", Enumerable.Range(1, 80).Select(i => $"(1, 'U{i:000}', 'F{i:000}', 1)")));
            Db.Odswierz();
            Okna.Uruchom(async () =>
            {
                var kasyForm = OtworzKasy();
                await Odswiez(kasyForm, 80);
                // A failing page shows a message box; any such box is recorded and closed.
                var bledy = new List<string>();
                // The same timer technique as Odpowiedz, kept running across both previews; each
                // box is closed with OK.
                var zegar = new Timer { Interval = 50 };
                zegar.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        bledy.Add(f.Text);
                        f.DialogResult = DialogResult.OK;
                    }
                };
                zegar.Start();
                int strony = Okna.StronyPodgladu(kasyForm);
                // Drukuj again shows the pages again.
                Assert.Equal(strony, Okna.StronyPodgladu(kasyForm));
                // Disposed before the asserts, so no tick outlives the test.
                zegar.Dispose();

                Assert.Empty(bledy);
                // Eighty rows must fill at least three pages.
                Assert.True(strony >= 3, $"stron: {strony}");
            });
        }

        [Fact]
        public void UkladKolumnZapisanyWracaDomyslnyIUkladPrzegladow()
        {
            Dane();
            Okna.Uruchom(async () =>
            {
                // The first layout saved (Kod 90 wide) also becomes the shared default.
                var kasyForm = OtworzKasy();
                var grid = Grid(kasyForm);
                // The worker's first save also becomes the default, so Kod's width of 90 here is
                // what "Układ domyślny" brings back later.
                grid.Columns["ColumnKodKth"].Width = 90;
                MenuUkladu(grid, "Zapisz układ kolumn");

                // The worker moves Kod to second place, widens it and saves.
                await Przeciagnij(grid, "ColumnKodKth", "ColumnNrFabryczny");
                grid.Columns["ColumnKodKth"].Width = 150;
                MenuUkladu(grid, "Zapisz układ kolumn");
                // The store keeps one gridy row per column for worker 1 under the grid's name.
                Assert.Equal(grid.Columns.Count, Convert.ToInt32(Baza.Wartosc("SELECT COUNT(*) FROM gridy WHERE ggrid = 'customDataGridViewKasy' AND nr_prac = 1")));
                // Closing and opening again makes the grid read its layout back from the store.
                kasyForm.Close();

                kasyForm = OtworzKasy();
                grid = Grid(kasyForm);
                var kod = grid.Columns["ColumnKodKth"];
                var telefon = grid.Columns["Telefon"];
                Assert.Equal((1, 150), (kod.DisplayIndex, kod.Width));
                MenuUkladu(grid, "Układ domyślny");
                // The default saved first has Kod at display index 5 and 90 wide, and both columns
                // are reused objects whose values change in place.
                Assert.Equal((5, 90), (kod.DisplayIndex, kod.Width));

                // "Układ przeglądów" keeps a layout under its own grid name.
                var przeglady = Okna.Kontrolka<CheckBox>(kasyForm, "checkBoxWykazPrzegladow");
                // Ticking the inspections list switches the grid to the layout name
                // customDataGridViewKasyPrzeglad.
                przeglady.Checked = true;
                await Przeciagnij(grid, "Telefon", "ColumnNrFabryczny");
                MenuUkladu(grid, "Zapisz układ kolumn");
                Assert.Equal(grid.Columns.Count, Convert.ToInt32(Baza.Wartosc("SELECT COUNT(*) FROM gridy WHERE ggrid = 'customDataGridViewKasyPrzeglad' AND nr_prac = 1")));
                przeglady.Checked = false;
                // Unticking brings back the worker's own layout: Kod second and 150 wide, with
                // Telefon at index 7.
                Assert.Equal((1, 150, 7), (kod.DisplayIndex, kod.Width, telefon.DisplayIndex));
                przeglady.Checked = true;
                // The inspections layout was saved after the default reset, so Kod is 90 there and
                // Telefon stays second.
                Assert.Equal((1, 90), (telefon.DisplayIndex, kod.Width));
            });
        }

        [Fact]
        public void FiltryTekstowe()
        {
            Dane();
            Okna.Uruchom(async () =>
            {
                // Built directly instead of from the menu; all four registers are loaded with the
                // Aktywna filter off.
                var kasyForm = new KasyForm(false);
                kasyForm.Show();
                Okna.Kontrolka<CheckBox>(kasyForm, "checkBoxFiltrAktywna").Checked = false;
                await Odswiez(kasyForm, 4);

                // Each entry gives a text box, the text typed into it and the registers expected.
                // Matching ignores case, so "ZDROW" finds customer 1's second name and with it K1
                // and K3.
                var filtry = new (string pole, string tekst, string wynik)[]
                {
                    ("textBoxFiltrNazwa", "ZDROW", "A,C"),
                    ("textBoxFiltrKod", "10", "B,D"),           // the code whole, not 101
                    ("textBoxFiltrAdres", "zakopane", "C"),     // the installation address
                    ("textBoxFiltrAdres", "DŁUGA", "B,D"),      // the customer's address
                    ("textBoxFiltrUnikatowy", "aaa", "A"),
                    ("textBoxFiltrFabryczny", "f-", "A,B,D"),
                    ("textBoxNazwaKasy", "a", "A"),             // K3 has no type
                    ("textBoxFiltrProducent", "E", "A,B,D"),    // nor a producer
                    ("textBoxFiltrBranza", "spoż", "B"),       // branża
                };
                foreach (var (pole, tekst, wynik) in filtry)
                {
                    var t = Okna.Kontrolka<TextBox>(kasyForm, pole);
                    t.Text = tekst;
                    // Comparing whole tuples makes a failure name the filter and text that failed.
                    Assert.Equal((pole, tekst, wynik), (pole, tekst, Szukaj(kasyForm)));
                    // The box is emptied so that each filter runs alone.
                    t.Text = "";
                }
                // With every text box empty, the search shows all four again.
                Assert.Equal("A,B,C,D", Szukaj(kasyForm));
            });
        }

        [Fact]
        public void FiltryTakNiePrzeterminowaneIOnline()
        {
            Dane();
            Okna.Uruchom(async () =>
            {
                var kasyForm = new KasyForm(false);
                kasyForm.Show();
                T K<T>(string nazwa) where T : Control => Okna.Kontrolka<T>(kasyForm, nazwa);
                // The Aktywna filter starts ticked with Tak, so only K1, K3 and K4 load.
                await Odswiez(kasyForm, 3);
                Assert.Equal("A,C,D", Widoczne(kasyForm)); // Aktywna: Tak from the start

                K<RadioButton>("radioButtonFiltrAktywnaNie").Checked = true;
                Assert.Equal("B", Szukaj(kasyForm));
                // Unticking clears both answers; ticking again with none chosen means Tak.
                K<CheckBox>("checkBoxFiltrAktywna").Checked = false;
                Assert.False(K<RadioButton>("radioButtonFiltrAktywnaTak").Checked || K<RadioButton>("radioButtonFiltrAktywnaNie").Checked);
                Assert.Equal("A,B,C,D", Szukaj(kasyForm));
                K<CheckBox>("checkBoxFiltrAktywna").Checked = true;
                Assert.True(K<RadioButton>("radioButtonFiltrAktywnaTak").Checked);
                K<CheckBox>("checkBoxFiltrAktywna").Checked = false;

                // Choosing an answer ticks its box.
                foreach (var (filtr, odpowiedz, wynik) in new[] { ("Fiskalizacja", "Nie", "C"), ("Fiskalizacja", "Tak", "A,B,D"), ("Odczyt", "Tak", "B"), ("Likwidacja", "Nie", "A,C,D") })
                {
                    // Control names are built from the filter and the answer, for example
                    // radioButtonFiltrFiskalizacjaNie. Only K3 is not fiscalised, giving C, and
                    // only K2 is read out, giving B.
                    K<RadioButton>($"radioButtonFiltr{filtr}{odpowiedz}").Checked = true;
                    Assert.True(K<CheckBox>($"checkBoxFiltr{filtr}").Checked);
                    Assert.Equal((filtr, odpowiedz, wynik), (filtr, odpowiedz, Szukaj(kasyForm)));
                    // Unticking lets the next filter run alone, with Aktywna still off.
                    K<CheckBox>($"checkBoxFiltr{filtr}").Checked = false;
                }

                // Overdue: active, and no inspection due after today. K3 (never fiscalised) and K4
                // (fiscalised long ago) count from their last inspection.
                K<CheckBox>("checkBoxPrzeterminowanePrzeglady").Checked = true;
                Assert.Equal("A", Szukaj(kasyForm));
                K<CheckBox>("checkBoxPrzeterminowanePrzeglady").Checked = false;

                var online = K<ComboBox>("comboBoxFiltrTypOnline");
                // Index 1 keeps online types only: type 2, used by K2 and K4. Index 2 gives K1
                // with its offline type and K3 with no type.
                online.SelectedIndex = 1;
                Assert.Equal("B,D", Szukaj(kasyForm));
                online.SelectedIndex = 2;
                Assert.Equal("A,C", Szukaj(kasyForm));
            });
        }

        [Fact]
        public void FiltrDatPrzegladowWTrzechTrybach()
        {
            Dane();
            Okna.Uruchom(async () =>
            {
                var kasyForm = new KasyForm(false);
                kasyForm.Show();
                Okna.Kontrolka<CheckBox>(kasyForm, "checkBoxFiltrAktywna").Checked = false;
                await Odswiez(kasyForm, 4);
                var tryb = Okna.Kontrolka<ComboBox>(kasyForm, "comboBoxFiltrDataPrzegladow");
                var od = Okna.Kontrolka<DateTimePicker>(kasyForm, "dateTimePickerFiltrPrzegladOd");
                var @do = Okna.Kontrolka<DateTimePicker>(kasyForm, "dateTimePickerFiltrPrzegladDo");

                // Planned: K1 01.03, K2 01.05, K4 01.06; last inspection: K3 10.04, K4 01.02.
                od.Value = Dzien(4, 1).AddHours(15);
                od.Checked = true;
                @do.Value = Dzien(5, 15);
                @do.Checked = true;
                Assert.Equal("A,B,C,D", Szukaj(kasyForm)); // Brak
                tryb.SelectedIndex = 1;
                Assert.Equal("B", Szukaj(kasyForm));
                tryb.SelectedIndex = 2;
                Assert.Equal("C", Szukaj(kasyForm));
                tryb.SelectedIndex = 3;
                Assert.Equal("B,C", Szukaj(kasyForm));

                // An unchecked end is open; only the date of the picker counts.
                tryb.SelectedIndex = 1;
                @do.Checked = false;
                // With only a start of 01.05 at 13:00, K2's planned 01.05 still counts because the
                // time is dropped, and K4's 01.06 is later: B,D.
                od.Value = Dzien(5, 1).AddHours(13);
                Assert.Equal("B,D", Szukaj(kasyForm));
                od.Checked = false;
                @do.Checked = true;
                // With only an end of 01.03, K1's planned 01.03 is the only one inside.
                @do.Value = Dzien(3, 1);
                Assert.Equal("A", Szukaj(kasyForm));
            });
        }

        /// <summary>A grid of three columns, its layout store wired for a worker.</summary>
        static CustomDataGridView GridPracownika(int nrPrac, string nazwa = "gridTestowy")
        {
            // Three columns 100 wide that the user may reorder, then handed to the layout store
            // for worker nrPrac.
            var grid = new CustomDataGridView { Name = nazwa, AllowUserToOrderColumns = true };
            foreach (string kolumna in new[] { "A", "B", "C" })
                grid.Columns.Add(new DataGridViewTextBoxColumn { Name = kolumna, HeaderText = kolumna, DataPropertyName = kolumna, Width = 100 });
            Main.BazaDanych.GridyUstaw(grid, nrPrac);
            return grid;
        }

        static string Uklad(DataGridView grid)
        {
            // Columns in display order as name and width, for example "B120,A100,C100".
            return string.Join(",", grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name + c.Width));
        }

        static string Zapisane(int nrPrac)
        {
            // The stored rows in their saved order, in the same name-and-width form as Uklad.
            return string.Join(",", Baza.Tabela("SELECT gfield, gwidth FROM gridy WHERE ggrid = 'gridTestowy' AND nr_prac = ? ORDER BY kolejnosc", nrPrac).Rows.Cast<DataRow>().Select(r => $"{r[0]}{r[1]}"));
        }

        [Fact]
        public void MagazynUkladowOsobnyDlaPracownikaZDomyslnymNr0()
        {
            // Only the gridy table matters here, so no registers are written.
            Baza.Wyczysc();
            Okna.Uruchom(async () =>
            {
                CustomDataGridView Pokazany(int nrPrac)
                {
                    var grid = GridPracownika(nrPrac);
                    grid.Dock = DockStyle.Fill;
                    var okno = new Form { Width = 500 };
                    okno.Controls.Add(grid);
                    okno.Show();
                    return grid;
                }

                // Worker 2's first save also makes its layout the shared default.
                var grid2 = Pokazany(2);
                await Przeciagnij(grid2, "B", "A");
                grid2.Columns["B"].Width = 120;
                // Column C's empty header still leaves C saved, as the rows below show.
                grid2.Columns["C"].HeaderText = "";
                MenuUkladu(grid2, "Zapisz układ kolumn");
                Assert.Equal("B120,A100,C100", Zapisane(2));
                Assert.Equal("B120,A100,C100", Zapisane(0));

                // Saving again updates the worker's rows.
                grid2.Columns["B"].Width = 130;
                MenuUkladu(grid2, "Zapisz układ kolumn");
                // The second save rewrites worker 2's rows; the default keeps 120, as worker 3's
                // grid shows next.
                Assert.Equal("B130,A100,C100", Zapisane(2));

                // Worker 3 has no layout of its own: the default; its own save leaves the default be.
                var grid3 = Pokazany(3);
                // Worker 3 has no rows of its own, so it gets the default that worker 2's first
                // save made.
                Assert.Equal("B120,A100,C100", Uklad(grid3));
                await Przeciagnij(grid3, "C", "B");
                MenuUkladu(grid3, "Zapisz układ kolumn");
                Assert.Equal("C100,B120,A100", Zapisane(3));
                Assert.Equal("B120,A100,C100", Zapisane(0));

                // Fresh grids read each worker's own stored layout back.
                Assert.Equal("B130,A100,C100", Uklad(GridPracownika(2)));
                Assert.Equal("C100,B120,A100", Uklad(GridPracownika(3)));
                // With no stored layout at all, the grid generates its columns itself.
                Assert.True(GridPracownika(4, "gridBezUkladu").AutoGenerateColumns);
            });
        }

        [Fact]
        public void MagazynUkladowOdmawiaPracownikowi0INienazwanemuGridowi()
        {
            Baza.Wyczysc();
            // Worker 0 is refused. The message is checked because Assert.Throws requires exactly
            // the type Exception.
            var blad = Assert.Throws<Exception>(() => MenuUkladu(GridPracownika(0), "Zapisz układ kolumn"));
            Assert.Equal("Brak uprawnień", blad.Message);
            // A grid named customDataGridView1 is refused too.
            blad = Assert.Throws<Exception>(() => MenuUkladu(GridPracownika(2, "customDataGridView1"), "Zapisz układ kolumn"));
            Assert.Equal("Nazwij swojego grida", blad.Message);
            // Neither refused save wrote any row.
            Assert.Equal(0, Convert.ToInt32(Baza.Wartosc("SELECT COUNT(*) FROM gridy")));
        }
    }
}
