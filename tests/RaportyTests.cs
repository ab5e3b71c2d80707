/*
 * Drives the program's report windows through the main window's Raporty menu against a test
 * database that Dane fills with a fixed set of rows, and also checks the database calls behind
 * those windows directly. Each window test runs its steps inside Okna.Uruchom's message loop.
 * Picker windows are handled by Wybierz and WybierzKase through Okna.ZDialogiem, message boxes by
 * Komunikat, and print previews by StronyWydruku. GlowneOkno starts a timer that closes any stray
 * message box or error dialog and records its text in nieoczekiwane, and Dispose checks that list
 * after the test, so an unexpected dialog fails the test instead of blocking it.
 */
using Bingo_New.DataObjects;
using Bingo_New.Kasy;
using Bingo_New.Kontrahenci;
using Bingo_New.Producenci;
using Bingo_New.Raporty;
using Bingo_New.Raporty.RaportPrzegladowUS;
using Bingo_New.Serwisanci;
using Bingo_New.UrzedySkarbowe;
using Bingo_New.Wydruki;
using Bingo_New.Wydruki.ZgloszenieKasy;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Bingo_New.Tests
{
    /// <summary>
    /// The technical inspection report, the service notice, the register notices and the
    /// US inspection report, each opened from the main window's Raporty menu.
    /// </summary>
    public class RaportyTests : IDisposable
    {
        // The previous month, which FormRaportPrzegladowUS opens on.
        static readonly DateTime Od = new DateTime(DateTime.Today.AddMonths(-1).Year, DateTime.Today.AddMonths(-1).Month, 1);
        /// <summary>
        /// The last day of the month Od starts: Od.AddMonths(1) is the 1st of the next month, and
        /// one day less is the last day of Od's month, whether it has 28, 29, 30 or 31 days.
        /// </summary>
        static readonly DateTime Do = Od.AddMonths(1).AddDays(-1);

        /// <summary>
        /// The same strings fill sl_urz_skarbowych and are compared with the text the windows show,
        /// and Wybierz finds picker rows by them.
        /// </summary>
        const string UsLodz = "Urząd Skarbowy Łódź-Bałuty", UsKrakow = "Urząd Skarbowy Kraków-Krowodrza", UsRadom = "Urząd Skarbowy w Radomiu";

        /// <summary>
        /// Three offices; customers 1 (office 1, a note in kontr_opisy), 2 (no office) and 3 (office 2);
        /// registers 1-2 of customer 1, 3 of customer 2 (no type), 4 (online) and 5 of customer 3.
        /// Inspections of the previous month: registers 1, 2 (on its last day), 3 and 5; outside it or
        /// left out: register 1 the day before, register 5 the day after, an intervention of register 2
        /// and the online register 4.
        /// </summary>
        static void Dane()
        {
            // Every table is emptied first, so the fixed IDs below cannot collide with rows left
            // by another test, and each count asserted later depends only on these rows.
            Baza.Wyczysc();
            // Baza binds the three ? placeholders by position, so offices 1, 2 and 3 get UsLodz,
            // UsKrakow and UsRadom in that order.
            Baza.Wykonaj("INSERT INTO sl_urz_skarbowych (ID, NAZWA, ADRES, NR_DOMU, MIASTO, KOD_POCZTOWY) VALUES (1, ?, 'Smugowa', '10/12', 'Łódź', '91-433'), " +
                "(2, ?, 'Wrocławska', '35', 'Kraków', '30-011'), (3, ?, 'Kelles-Krauza', '3', 'Radom', '26-600')", UsLodz, UsKrakow, UsRadom);
            // Customer 2's kto2 is an empty string, so the name the windows build for it has
            // nothing after its second part.
            Baza.Wykonaj("INSERT INTO kontrahenci (id, kod, kto, kto1, kto2, kodpocz, miasto, ulica, tel, nip) VALUES " +
                "(1, 101, 'Piekarnia', 'Złoty Kłos', 'Jan Nowak', '90-001', 'Łódź', 'Piotrkowska 1', '42 111 11 11', '7251234567'), " +
                "(2, 102, 'Apteka', 'Pod Lipą', '', '26-600', 'Radom', 'Żeromskiego 3', '48 222', '7962223344'), " +
                "(3, 103, 'Sklep', 'Żabka', 'Anna Wiśniewska', '30-001', 'Kraków', 'Floriańska 5', '12 333', '6761112233')");
            // Only customer code 101 (customer 1) gets a note, which
            // PrzegladyRaport_ObejmujeDniZakresu expects in OPIS; the other customers read DBNull
            // there.
            Baza.Wykonaj("INSERT INTO kontr_opisy (kod, dopis1) VALUES (101, 'stały klient')");
            // Pairs of (customer, office): customer 1 goes to office 1 and customer 3 to office 2.
            // Customer 2 has no row, which the "no office" cases rely on, and PrzypiszUrzad must
            // insert one for it.
            Baza.Wykonaj("INSERT INTO kontrahenci_skarbowka VALUES (1, 1), (3, 2)");
            Baza.Wykonaj("INSERT INTO sl_producentow_kas (ID, NAZWA) VALUES (1, 'Elzab S.A.'), (2, 'Novitus')");
            Baza.Wykonaj("INSERT INTO sl_serwisantow (ID, NUMER, IMIE, NAZWISKO, DATA_WYDANIA, TERMIN_WAZNOSCI, ID_PRODUCENTA) VALUES " +
                "(1, 'S-001', 'Marek', 'Kowalski', '2024-01-01', '2030-01-01', 1), (2, 'S-002', 'Paweł', 'Zieliński', '2024-01-01', '2030-01-01', 2)");
            // CZY_ONLINE 1 marks type 2 as online; the inspection report leaves out registers of
            // that type.
            Baza.Wykonaj("INSERT INTO sl_typy_kasy (ID, NAZWA, CZY_ONLINE) VALUES (1, 'Elzab Mini', 0), (2, 'Posnet Online', 1)");
            // Register 3 has ID_TYP_KASY 0, which matches no type, and register 4 has the online
            // type 2.
            Baza.Wykonaj("INSERT INTO sl_kasy (ID, ID_KONTRAHENTA, ID_TYP_KASY, NRUNIK, NRFABR, NUMER_EWIDENCYJNY, AKTYWNA, FISKALIZACJA, DATA_FISKALIZACJI) VALUES " +
                "(1, 1, 1, 'ABC00000001', 'F-1', 'EW/1', 1, 1, '2023-05-10'), (2, 1, 1, 'ABC00000002', 'F-2', 'EW/2', 1, 1, '2023-06-11'), " +
                "(3, 2, 0, 'ABC00000003', 'F-3', 'EW/3', 1, 1, '2022-02-02'), (4, 3, 2, 'ABC00000004', 'F-4', 'EW/4', 1, 1, '2024-03-03'), " +
                "(5, 3, 1, 'ABC00000005', 'F-5', 'EW/5', 1, 1, '2021-01-01')");
            // The eight dates bind in order to (register, date, TYP): 1 on Od, 1 on Od-1, 2 on Do,
            // 2 on Od+5 with TYP 2, 3 on Od+10, 4 on Od+3, 5 on Od+7 and 5 on Do+1. Within Od..Do,
            // keeping TYP 1 and dropping the online register leaves 4 rows; starting a day earlier
            // adds register 1's Od-1 row, making 5.
            Baza.Wykonaj("INSERT INTO sl_przegladow (ID_KASY, DATA_PRZEGLADU, TYP, ID_SERWISANTA) VALUES (1, ?, 1, 1), (1, ?, 1, 2), (2, ?, 1, 2), (2, ?, 2, 2), " +
                "(3, ?, 1, 1), (4, ?, 1, 1), (5, ?, 1, 2), (5, ?, 1, 2)",
                Od, Od.AddDays(-1), Do, Od.AddDays(5), Od.AddDays(10), Od.AddDays(3), Od.AddDays(7), Do.AddDays(1));
        }

        [Fact]
        public void RaportPrzegladuTechnicznego_BezKasyOdmawia_ZKasaZKasyFormPokazujePodglad()
        {
            // Dane runs outside the message loop, so the rows exist before any window reads them.
            Dane();
            Okna.Uruchom(() =>
            {
                var raport = Otworz(GlowneOkno(), "Raport przeglądu technicznego");
                // With no register chosen, Drukuj shows a message box. Komunikat closes it and
                // returns its text, and the trailing newline is part of that text.
                Assert.Equal("Nie wybrano kasy.\n", Komunikat(() => Okna.Kliknij(raport, "buttonDrukuj")));

                // WybierzKase narrows KasyForm to this unique number before selecting the row, so
                // the pick does not depend on how many registers the list holds.
                WybierzKase(() => Okna.Kliknij(raport, "buttonWybierzKase"), "ABC00000001");
                Assert.Equal("Nr unik: ABC00000001, nr fabr: F-1", Okna.Kontrolka<TextBox>(raport, "textBoxKasa").Text);
                // The page draws the customer, the register and every inspection row it loaded.
                Assert.Equal(1, StronyWydruku(raport));

                // A register that was never fiscalised is printed too.
                Baza.Wykonaj("INSERT INTO sl_kasy (ID, ID_KONTRAHENTA, ID_TYP_KASY, NRUNIK, AKTYWNA) VALUES (6, 2, 1, 'ABC00000006', 1)");
                // Register 6 has no factory number, evidence number, fiscalisation flag or date,
                // and its customer has no office; StronyWydruku hangs or fails if drawing the page
                // throws on those empty values.
                WybierzKase(() => Okna.Kliknij(raport, "buttonWybierzKase"), "ABC00000006");
                Assert.Equal(1, StronyWydruku(raport));
                // This test awaits nothing, but Okna.Uruchom takes a Func<Task>, so it returns a
                // task that has already completed.
                return Task.CompletedTask;
            });
        }

        [Fact]
        public void ZgloszenieSerwisu_BezUrzeduOdmawia_ZUrzedemProducentamiISerwisantamiPokazujePodglad()
        {
            Dane();
            Okna.Uruchom(() =>
            {
                var zgloszenie = Otworz(GlowneOkno(), "Zgłoszenie serwisu");
                // As with the register report, printing is refused until an office is chosen.
                Assert.Equal("Nie wybrano urzędu.\n", Komunikat(() => Okna.Kliknij(zgloszenie, "buttonDrukuj")));

                Wybierz<UrzedySkarboweForm>(() => Okna.Kliknij(zgloszenie, "buttonWybierzUrzad"), UsKrakow);
                // Each Dodaj click opens the picker again and appends one row, so two clicks give
                // two rows in the order they were picked.
                Wybierz<ProducenciForm>(() => Okna.Kliknij(zgloszenie, "buttonProducentDodaj"), "Elzab S.A.");
                Wybierz<ProducenciForm>(() => Okna.Kliknij(zgloszenie, "buttonProducentDodaj"), "Novitus");
                // Servicers are picked by their number (NUMER), while the grid is checked below by
                // surname.
                Wybierz<SerwisanciForm>(() => Okna.Kliknij(zgloszenie, "buttonSerwisantDodaj"), "S-001");
                Wybierz<SerwisanciForm>(() => Okna.Kliknij(zgloszenie, "buttonSerwisantDodaj"), "S-002");

                // The office text is built as name, " - ", postal code, city, "ul." with the
                // street, then the house number, taken from office 2's row in Dane.
                Assert.Equal(UsKrakow + " - 30-011 Kraków ul.Wrocławska 35", Okna.Kontrolka<TextBox>(zgloszenie, "textBoxUrzad").Text);
                Assert.Equal(new[] { "Elzab S.A.", "Novitus" }, Komorki(Okna.Kontrolka<DataGridView>(zgloszenie, "dataGridViewProducenci"), "NazwaProducenta"));
                Assert.Equal(new[] { "Kowalski", "Zieliński" }, Komorki(Okna.Kontrolka<DataGridView>(zgloszenie, "dataGridViewSerwisanci"), "Nazwisko"));
                Assert.Equal(1, StronyWydruku(zgloszenie));

                // Rows that do not fit above the footer go on a second page.
                for (int i = 3; i <= 7; i++)
                {
                    // The producer grid takes one value per row (the name); the servicer grid
                    // takes number, first name and surname. Rows added straight to the grids print
                    // like picked ones.
                    Okna.Kontrolka<DataGridView>(zgloszenie, "dataGridViewProducenci").Rows.Add("Producent " + i);
                    Okna.Kontrolka<DataGridView>(zgloszenie, "dataGridViewSerwisanci").Rows.Add("S-00" + i, "Jan", "Nowak");
                }
                // With 7 producers and 7 servicers, the rows no longer fit above the footer, so
                // the preview shows exactly two pages.
                Assert.Equal(2, StronyWydruku(zgloszenie));
                return Task.CompletedTask;
            });
        }

        [Fact]
        public void ZgloszenieKasySerwis_PodatnikZmieniaUrzad_ObaZgloszeniaSaPokazaneIZapisane()
        {
            Dane();
            // Async, because the report windows below are only checked after their grids have been
            // filled.
            Okna.Uruchom(async () =>
            {
                var zgloszenie = Otworz(GlowneOkno(), "Zgłoszenie kasy przez serwis");
                var urzad = Okna.Kontrolka<TextBox>(zgloszenie, "textBoxUrzad");
                // Office 1 is chosen first, so the taxpayer picks below can be seen clearing and
                // then replacing it.
                Wybierz<UrzedySkarboweForm>(() => Okna.Kliknij(zgloszenie, "buttonWybierzUrzad"), UsLodz);
                Wybierz<ProducenciForm>(() => Okna.Kliknij(zgloszenie, "buttonProducentDodaj"), "Elzab S.A.");
                Wybierz<ProducenciForm>(() => Okna.Kliknij(zgloszenie, "buttonProducentDodaj"), "Novitus");
                // Registers 3 and 5 belong to customers 2 and 3; the notice lists them in the
                // order they were added.
                WybierzKase(() => Okna.Kliknij(zgloszenie, "buttonDodajKase"), "ABC00000003");
                WybierzKase(() => Okna.Kliknij(zgloszenie, "buttonDodajKase"), "ABC00000005");
                // A taxpayer without an office clears the chosen one; a taxpayer's own office replaces it.
                Wybierz<KontrahenciForm>(() => Okna.Kliknij(zgloszenie, "buttonWybierzPodatnika"), "102");
                // Customer code 102 is customer 2, which has no office row, so the office box is
                // emptied.
                Assert.Equal("", urzad.Text);
                // Customer code 103 is customer 3, whose office 2 (UsKrakow) replaces the empty
                // box.
                Wybierz<KontrahenciForm>(() => Okna.Kliknij(zgloszenie, "buttonWybierzPodatnika"), "103");
                Assert.Equal(UsKrakow + " - 30-011 Kraków ul.Wrocławska 35", urzad.Text);
                Assert.Equal("Sklep Żabka Anna Wiśniewska", Okna.Kontrolka<TextBox>(zgloszenie, "textBoxKontrahent").Text);
                // The place is typed after the taxpayer pick, and the printout must show the typed
                // value rather than one taken from the customer.
                Okna.Kontrolka<TextBox>(zgloszenie, "textBoxMiejscowosc").Text = "Radom";

                // ZDialogiem hands over the report window once it is visible; the handler must
                // close it, or the click that opened it never returns.
                Okna.ZDialogiem<FormPrintReportsZgloszenieKasySerwis>(() => Okna.Kliknij(zgloszenie, "buttonDrukujSerwis"), async okno =>
                {
                    // The viewer fills its grids after the window is shown, so the checks wait
                    // until all four data sources are present.
                    await Okna.Czekaj(() => Siatki(okno).Count() == 4);
                    Assert.Equal("Radom", Zrodlo(okno, "Data").Rows[0]["Miejscowosc"]);
                    Assert.Equal(UsKrakow, Zrodlo(okno, "Naczelnik").Rows[0]["Naczelnik"]);
                    // Rows come out in the order the registers were added, not sorted by any
                    // column.
                    Assert.Equal(new[] { "ABC00000003", "ABC00000005" }, Zrodlo(okno, "NrUnikatowy").Rows.Cast<DataRow>().Select(r => (string)r["NrUnikatowy"]));
                    // The producer names chosen in the form, in pick order, fill the table that
                    // has the Nazwa column.
                    Assert.Equal(new[] { "Elzab S.A.", "Novitus" }, Zrodlo(okno, "TypModel").Rows.Cast<DataRow>().Select(r => (string)r["Nazwa"]));
                    okno.Close();
                });
                Okna.ZDialogiem<FormPrintReportsZgloszenieKasyPodatnik>(() => Okna.Kliknij(zgloszenie, "buttonDrukujPodatnika"), async okno =>
                {
                    await Okna.Czekaj(() => Siatki(okno).Count() == 4);
                    // The tax number comes from customer 3's nip in Dane, the taxpayer picked
                    // last.
                    Assert.Equal("6761112233", Zrodlo(okno, "Nip").Rows[0]["Nip"]);
                    Assert.Equal(2, Zrodlo(okno, "NrUnikatowy").Rows.Count);
                    okno.Close();
                });

                // Each of the two prints above stores one row; ordering by ID gives them in print
                // order, service notice first.
                var zapisane = Baza.Tabela("SELECT ID_KASY, TYP_RAPORTU, XML FROM kasa_raporty ORDER BY ID");
                Assert.Equal(new[] { (int)TypRaportu.ZgloszenieKasySerwis, (int)TypRaportu.ZgloszenieKasyPodatnik },
                    zapisane.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["TYP_RAPORTU"])));
                // Neither notice is tied to a single register, so both rows store ID_KASY 0.
                Assert.All(zapisane.Rows.Cast<DataRow>(), r => Assert.Equal(0, Convert.ToInt32(r["ID_KASY"])));
                // Row 1 is the taxpayer notice, and its XML must read back into
                // ZgloszenieKasyPodatnikDO with the client's name as the form built it.
                Assert.Equal("Sklep Żabka Anna Wiśniewska", Helper.DeserializeObject<ZgloszenieKasyPodatnikDO>((string)zapisane.Rows[1]["XML"]).Klient.Nazwa);
            });
        }

        [Fact]
        public void RaportPrzegladowUS_OtwieraSieNaPoprzednimMiesiacu_ZmieniaUrzadIDrukujePoUrzedach()
        {
            Dane();
            Okna.Uruchom(async () =>
            {
                // The window opens on the previous month and loads its rows without any click,
                // which the wait below relies on.
                var raport = Otworz(GlowneOkno(), "Raport przeglądów do US");
                var grid = Okna.Kontrolka<DataGridView>(raport, "customDataGridView1");
                var liczba = Okna.Kontrolka<Label>(raport, "labelLiczbaWierszy");
                // 4 rows: the inspections of registers 1, 2, 3 and 5 that fall in Od..Do, as
                // traced at the INSERT in Dane.
                await Okna.Czekaj(() => liczba.Text == "Liczba wierszy: 4");
                Assert.Equal(Od, Okna.Kontrolka<DateTimePicker>(raport, "dateTimePickerDataOd").Value.Date);
                Assert.Equal(Do, Okna.Kontrolka<DateTimePicker>(raport, "dateTimePickerDataDo").Value.Date);

                // Moving the start one day back brings in register 1's inspection on Od-1, so
                // Szukaj must show 5 rows.
                Okna.Kontrolka<DateTimePicker>(raport, "dateTimePickerDataOd").Value = Od.AddDays(-1);
                Okna.Kliknij(raport, "buttonSzukaj");
                await Okna.Czekaj(() => liczba.Text == "Liczba wierszy: 5");

                // "Zmień US" on one row of customer 1 moves the customer, so all three of its rows change.
                int wiersz = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["ColumnNRUNIK"].Value == "ABC00000002").Index;
                // KliknijZmienUS raises the button column's event on register 2's row, which opens
                // the office picker; Radom is office 3.
                Wybierz<UrzedySkarboweForm>(() => KliknijZmienUS(grid, wiersz), UsRadom);
                // Customer 1 has three rows now (register 1 twice, register 2), and all three
                // switch to Radom, not only the clicked one.
                await Okna.Czekaj(() => Komorki(grid, "ColumnUS").Count(u => u == UsRadom) == 3);
                // The change is written to the customer's office link, so other reports see it
                // too.
                Assert.Equal(3, Convert.ToInt32(Baza.Wartosc("SELECT ID_SKARBOWKA FROM kontrahenci_skarbowka WHERE ID_KONTRAHENTA = 1")));

                // One window per office: Radom (customer 1), Kraków (register 5) and none (customer 2).
                Okna.Kliknij(raport, "buttonDrukuj");
                // ToDictionary throws on a repeated title, so this also checks that each office
                // gets only one window.
                var okna = Application.OpenForms.OfType<FormWydruki>().ToDictionary(o => o.Text);
                // Customer 2 has no office, so its window's title ends right after the prefix and
                // becomes "", which sorts first.
                Assert.Equal(new[] { "", UsKrakow, UsRadom }, okna.Keys.Select(t => t.Replace("US raport przeglądów dla: ", "")).OrderBy(t => t));
                // Radom's window lists customer 1's three inspection rows.
                Assert.Equal(3, Zrodlo(okna["US raport przeglądów dla: " + UsRadom], "NRUNIK").Rows.Count);
            });
        }

        [Fact]
        public void Zgloszenia_ZapisaneWKasaRaporty_OtwierajaSieInnymiKonstruktoramiFormy()
        {
            // Only emptied: the notices below carry all their data in their XML, so no customer,
            // register or office rows are needed.
            Baza.Wyczysc();
            var serwis = new ZgloszenieKasySerwisDO { Miejscowosc = "Łódź", Data = new DateTime(2026, 3, 2) };
            serwis.UrzadSkarbowy.Naczelnik = UsLodz;
            serwis.UrzadSkarbowy.KodPocztowy = "91-433";
            serwis.UrzadSkarbowy.Miejscowosc = "Łódź";
            serwis.UrzadSkarbowy.Ulica = "Smugowa";
            serwis.UrzadSkarbowy.NrDomu = "10/12";
            // Values by column: number, customer, address, register type, unique number, factory
            // number, fiscalisation date, an empty field and evidence number.
            serwis.Miejsca.Rows.Add(1, "Piekarnia Złoty Kłos", "Łódź Piotrkowska 1", "Elzab Mini", "ABC00000001", "F-1", new DateTime(2023, 5, 10), "", "EW/1");
            serwis.Miejsca.Rows.Add(2, "Piekarnia Złoty Kłos", "Łódź Żeromskiego 7", "Elzab Mini", "ABC00000002", "F-2", new DateTime(2023, 6, 11), "", "EW/2");
            serwis.Producenci.Add(new SerwisGlownyDO(1, "Elzab S.A.", "Mini"));
            // The taxpayer notice shares the same Miejsca table and office object, so both forms
            // below must show the same registers and office.
            var podatnik = new ZgloszenieKasyPodatnikDO { Miejsca = serwis.Miejsca, UrzadSkarbowy = serwis.UrzadSkarbowy, Miejscowosc = "Łódź", Data = serwis.Data };
            podatnik.Klient.Nazwa = "Piekarnia Złoty Kłos Jan Nowak";
            podatnik.Klient.Nip = "7251234567";
            // As the form stores them.
            Main.BazaDanych.RaportyZapisz(new RaportDO(TypRaportu.ZgloszenieKasySerwis, Helper.SerializeObject(serwis)));
            // Each call stores one row with its report type; the reads below pick a row by that
            // type.
            Main.BazaDanych.RaportyZapisz(new RaportDO(TypRaportu.ZgloszenieKasyPodatnik, Helper.SerializeObject(podatnik)));

            var odczytanySerwis = Helper.DeserializeObject<ZgloszenieKasySerwisDO>((string)Baza.Wartosc("SELECT XML FROM kasa_raporty WHERE TYP_RAPORTU = ?", (int)TypRaportu.ZgloszenieKasySerwis));
            var odczytanyPodatnik = Helper.DeserializeObject<ZgloszenieKasyPodatnikDO>((string)Baza.Wartosc("SELECT XML FROM kasa_raporty WHERE TYP_RAPORTU = ?", (int)TypRaportu.ZgloszenieKasyPodatnik));
            // The fiscalisation date of the second row must come back as a DateTime and not as
            // text.
            Assert.Equal(new DateTime(2023, 6, 11), odczytanySerwis.Miejsca.Rows[1]["DataFiskalizacji"]);
            // Nazwa, TypModel and Lp must come back from the constructor's values 1, "Elzab S.A."
            // and "Mini", checked by name.
            Assert.Equal(("Elzab S.A.", "Mini", 1), (odczytanySerwis.Producenci[0].Nazwa, odczytanySerwis.Producenci[0].TypModel, odczytanySerwis.Producenci[0].Lp));
            Assert.Equal(("Łódź", new DateTime(2026, 3, 2), "7251234567"), (odczytanyPodatnik.Miejscowosc, odczytanyPodatnik.Data, odczytanyPodatnik.Klient.Nip));

            Okna.Uruchom(async () =>
            {
                // The same form type has a constructor for each notice type; both must fill the
                // office and the register grid.
                var zSerwisu = new ZgloszenieKasySerwisForm(odczytanySerwis);
                var zPodatnika = new ZgloszenieKasySerwisForm(odczytanyPodatnik);
                zSerwisu.Show();
                zPodatnika.Show();
                foreach (var forma in new[] { zSerwisu, zPodatnika })
                {
                    Assert.Equal(UsLodz + " - 91-433 Łódź ul.Smugowa 10/12", Okna.Kontrolka<TextBox>(forma, "textBoxUrzad").Text);
                    var kasy = Okna.Kontrolka<DataGridView>(forma, "dataGridViewKasy");
                    // The grid fills after Show, so the checks wait for both rows.
                    await Okna.Czekaj(() => kasy.Rows.Count == 2);
                    Assert.Equal(new[] { "ABC00000001", "ABC00000002" }, Komorki(kasy, "NrUnik"));
                    // Register 2's address exists only in the XML (Dane wrote a different street
                    // for customer 1), so the form must show stored rows rather than read them
                    // again from the database.
                    Assert.Equal("Łódź Żeromskiego 7", kasy.Rows[1].Cells["Adres"].Value);
                }
                // Only the service notice holds producers.
                Assert.Equal(new[] { "Elzab S.A." }, Komorki(Okna.Kontrolka<DataGridView>(zSerwisu, "dataGridViewProducenci"), "NazwaProducenta"));
                // Only the taxpayer notice holds a client, whose name goes to the customer box.
                Assert.Equal("Piekarnia Złoty Kłos Jan Nowak", Okna.Kontrolka<TextBox>(zPodatnika, "textBoxKontrahent").Text);
            });
        }

        [Fact]
        public void PrzypiszUrzad_ZmieniaUrzadKazdegoWierszaWskazanychKontrahentow()
        {
            // Dane gives customer 1 a link to office 1, none to customer 2 and office 2 to
            // customer 3.
            Dane();
            // Customer 1 has an office (update), customer 2 has none (insert); customer 3 keeps its own.
            Main.BazaDanych.Kontrahenci_PrzypiszUrzad(3, 1, 2);

            // Od-1..Do gives 5 rows: 4 of customers 1 and 2 (registers 1 twice, 2 and 3) and 1 of
            // customer 3 (register 5).
            var wiersze = Main.BazaDanych.Przeglady_Raport(Od.AddDays(-1), Do).Rows.Cast<DataRow>().ToList();
            // Customer 1's existing link was updated and customer 2 got a new one, both to office
            // 3 (Radom).
            Assert.Equal(new[] { UsRadom, UsRadom, UsRadom, UsRadom }, wiersze.Where(r => Convert.ToInt32(r["ID_KTH"]) != 3).Select(r => (string)r["NAZWA_US"]));
            Assert.Equal(UsKrakow, wiersze.Single(r => Convert.ToInt32(r["ID_KTH"]) == 3)["NAZWA_US"]);
            // Three links: the updated one, the new one and customer 3's untouched one, so the
            // update adds no duplicate row.
            Assert.Equal(3L, Convert.ToInt64(Baza.Wartosc("SELECT COUNT(*) FROM kontrahenci_skarbowka")));
        }

        [Fact]
        public void PrzegladyRaport_ObejmujeDniZakresu_PomijaInneCzynnosciIKasyOnline()
        {
            Dane();
            // Sorted by unique number, because the assertions below depend on row order and the
            // query's own order is not relied on.
            var wiersze = Main.BazaDanych.Przeglady_Raport(Od, Do).Rows.Cast<DataRow>()
                .OrderBy(r => (string)r["NRUNIK"]).ToList();

            // Both ends of the range count; a register without a type counts as not online.
            Assert.Equal(new[] { ("ABC00000001", Od), ("ABC00000002", Do), ("ABC00000003", Od.AddDays(10)), ("ABC00000005", Od.AddDays(7)) },
                wiersze.Select(r => ((string)r["NRUNIK"], (DateTime)r["DATA_PRZEGLADU"])));
            // Register 3's customer has no office, and NAZWA_US comes back as an empty string for
            // it, not null.
            Assert.Equal(new[] { UsLodz, UsLodz, "", UsKrakow }, wiersze.Select(r => (string)r["NAZWA_US"]));
            // OPIS comes from kontr_opisy; customers without a note give DBNull.Value, not an
            // empty string.
            Assert.Equal(new object[] { "stały klient", "stały klient", DBNull.Value, DBNull.Value }, wiersze.Select(r => r["OPIS"]));
        }

        /// <summary>
        /// Filled by GlowneOkno's timer with the title and text of each dialog it had to close.
        /// </summary>
        readonly List<string> nieoczekiwane = new List<string>();

        /// <summary>
        /// xunit creates a new instance for each test and disposes it afterwards, so this runs once
        /// per test.
        /// </summary>
        public void Dispose()
        {
            // A non-empty list shows, in the failure, each dialog that appeared without a step
            // expecting it.
            Assert.Empty(nieoczekiwane);
        }

        Main GlowneOkno()
        {
            var main = new Main();
            // A message box or error dialog that no step waits for would block the test for good:
            // close it, and the test fails with its text.
            var straznik = new Timer { Interval = 1000 };
            straznik.Tick += (s, e) =>
            {
                // Mono's message box is matched by type name. Komunikat closes expected boxes
                // within 50 ms, well before this 1 s check. ToList takes a copy first, because
                // closing forms changes Application.OpenForms while it is being read.
                foreach (var okno in Application.OpenForms.Cast<Form>().Where(f => f.Visible && (f.GetType().Name == "MessageBoxForm" || f is ThreadExceptionDialog)).ToList())
                {
                    nieoczekiwane.Add(okno.Text + ": " + TekstKomunikatu(okno));
                    okno.Close();
                }
            };
            // The watcher lives as long as the main window; Okna.Uruchom disposes every form at
            // the end, which stops it.
            main.Disposed += (s, e) => straznik.Dispose();
            straznik.Start();
            main.Show();
            return main;
        }

        /// <summary>Clicks an item of the Raporty menu and returns the window it opened.</summary>
        static Form Otworz(Main main, string pozycja)
        {
            // A snapshot of the open windows before the click, so the new window can be told apart
            // from them.
            var przed = Application.OpenForms.Cast<Form>().ToList();
            var raporty = (ToolStripMenuItem)main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Raporty");
            raporty.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == pozycja).PerformClick();
            // Single fails the test if the menu item opened no window or more than one.
            return Application.OpenForms.Cast<Form>().Except(przed).Single();
        }

        /// <summary>Runs an action that shows a message box, closes the box and returns its text.</summary>
        static string Komunikat(Action otworz)
        {
            // Stays null if no message box appeared while otworz ran.
            string tekst = null;
            // otworz blocks inside the message box's modal loop, and this Windows Forms timer
            // still ticks there on the window thread, so it can close the box.
            var zegar = new Timer { Interval = 50 };
            zegar.Tick += (s, e) =>
            {
                // Mono's message box is a form of its own (MessageBox.MessageBoxForm).
                var okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (okno == null)
                    return;
                // Stopped before closing, so a box opened later by the same action is left to
                // GlowneOkno's watcher.
                zegar.Stop();
                tekst = TekstKomunikatu(okno);
                okno.Close();
            };
            zegar.Start();
            otworz();
            // Disposed even when no box appeared, so the timer cannot catch a box from a later
            // step.
            zegar.Dispose();
            return tekst;
        }

        static string TekstKomunikatu(Form okno)
        {
            // Mono keeps the box text in the private field msgbox_text; if the field is not found,
            // ?. and as give null.
            return okno.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(okno) as string;
        }

        /// <summary>
        /// In the picker that otworz opens (after przygotuj, e.g. a search), selects the row having a
        /// cell with the given text and clicks Wybierz.
        /// </summary>
        static void Wybierz<T>(Action otworz, string tekst, Func<T, Task> przygotuj = null) where T : Form
        {
            // The handler runs while otworz is blocked in the picker's modal loop; clicking
            // Wybierz there closes it and lets otworz return.
            Okna.ZDialogiem<T>(otworz, async okno =>
            {
                if (przygotuj != null)
                    await przygotuj(okno);
                // Single: each picker used here has exactly one grid, and a second would fail the
                // test.
                var grid = Siatki(okno).Single();
                // Any cell may match, whether name, code or number; First throws if no row shows
                // the text.
                var wiersz = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == tekst));
                // As a click on the row: the grid takes the focus from the filter box (Mono's caret
                // left in a closed window's box can crash it).
                grid.Focus();
                // Clearing first leaves only the wanted row selected, whatever the picker selected
                // on opening.
                grid.ClearSelection();
                wiersz.Selected = true;
                Okna.Kliknij(okno, "buttonWybierz");
            });
        }

        /// <summary>Picks a register in KasyForm, found by its unique number.</summary>
        static void WybierzKase(Action otworz, string nrUnikatowy)
        {
            // The third argument filters the list before Wybierz searches the grid for the number.
            Wybierz<KasyForm>(otworz, nrUnikatowy, async kasy =>
            {
                // The filter box is filled directly and Szukaj clicked, as a user would do.
                Okna.Kontrolka<TextBox>(kasy, "textBoxFiltrUnikatowy").Text = nrUnikatowy;
                Okna.Kliknij(kasy, "buttonSzukaj");
                // Waiting for exactly one row also shows that the search finished and matched only
                // this register.
                await Okna.Czekaj(() => Okna.Kontrolka<DataGridView>(kasy, "customDataGridViewKasy").Rows.Count == 1);
            });
        }

        /// <summary>
        /// Drukuj twice: returns the pages of the first preview, which the second shows again. (A
        /// drawing error stops here: in Mono's preview it hangs.)
        /// </summary>
        static int StronyWydruku(Form okno)
        {
            // Each call opens the preview with Drukuj, waits for its pages and closes it.
            int strony = Okna.StronyPodgladu(okno);
            // The second print must give the same count, so state left by the first print cannot
            // change the pages.
            Assert.Equal(strony, Okna.StronyPodgladu(okno));
            return strony;
        }

        /// <summary>Raises the grid's CellContentClick on the "Zmień US" button of a row, as a click on it does.</summary>
        static void KliknijZmienUS(DataGridView grid, int wiersz)
        {
            // The arguments name the "Zmień US" column by its index and the given row.
            var zdarzenie = new DataGridViewCellEventArgs(grid.Columns["ColumnZmienUS"].Index, wiersz);
            // OnCellContentClick is protected, so it is called through reflection; it raises
            // CellContentClick as a real click on the button cell does.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { zdarzenie });
        }

        static IEnumerable<DataGridView> Siatki(Control okno)
        {
            // Searches depth-first through the child controls, without looking inside a grid's own
            // children.
            return okno.Controls.Cast<Control>().SelectMany(c => c is DataGridView g ? new[] { g } : Siatki(c));
        }

        /// <summary>The data source that the report viewer shows in a table having the given column.</summary>
        static DataTable Zrodlo(Form okno, string kolumna)
        {
            // The cast expects each grid to be bound to a DataTable; Single fails if no table, or
            // more than one, has the column.
            return Siatki(okno).Select(g => (DataTable)g.DataSource).Single(t => t.Columns.Contains(kolumna));
        }

        static string[] Komorki(DataGridView grid, string kolumna)
        {
            // Convert.ToString turns a null cell into "", so empty cells compare as empty strings.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[kolumna].Value)).ToArray();
        }
    }
}
