/*
 * Checks the MySql data-access class against a real database: each test seeds rows with raw SQL
 * through Baza.Wykonaj, calls MySql methods, then reads the results back with Baza.Tabela,
 * Baza.Wartosc or the MySql read methods. xUnit builds a new instance for every [Fact], so the
 * constructor and Dispose run around each test: tables are emptied first, then the connection is
 * opened, and it is closed afterwards. Ile, Id and BezKomunikatu are shared helpers; the tests use
 * Wykonaj's int result as the ID of the row just inserted.
 */
using Bingo_New.BazaDanych;
using Bingo_New.DataObjects;
using Bingo_New.Model;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Bingo_New.Tests
{
    /// <summary>
    /// The data-access calls that no screen reaches, called directly on the test
    /// database. The older calls use the shared connection, so each test opens it first.
    /// </summary>
    public class BazaDanychTests : IDisposable
    {
        /// <summary>
        /// One instance per test, so the opened connection is never shared between tests.
        /// </summary>
        readonly MySql db = new MySql();

        /// <summary>
        /// Emptying the tables before opening the connection means fixed IDs such as 5 and 6 can be
        /// inserted again in every test.
        /// </summary>
        public BazaDanychTests()
        {
            Baza.Wyczysc();
            db.OtworzPolaczenie("");
        }

        public void Dispose()
        {
            // Called by xUnit after each test, even when its assertions fail.
            db.ZamknijPolaczenie();
        }

        /// <summary>
        /// The table name goes straight into the SQL, so callers pass only literal table names; the
        /// count comes back as an object and is converted to int.
        /// </summary>
        static int Ile(string tabela)
        {
            return Convert.ToInt32(Baza.Wartosc("SELECT COUNT(*) FROM " + tabela));
        }

        /// <summary>
        /// Kasa_Zapisz and Producent_Zapisz show their error in a message box: close it and fail
        /// instead of waiting for a click.
        /// </summary>
        static T BezKomunikatu<T>(Func<T> zapis)
        {
            // The lambda given to ZDialogiem assigns wynik, so the value returned here is whatever
            // the save returned inside that call; it stays default(T) if the save never ran.
            T wynik = default(T);
            // The second callback receives a shown message and throws, turning an error dialog
            // into a test failure instead of a wait for a click.
            Okna.ZDialogiem<Form>(() => wynik = zapis(), komunikat => throw new InvalidOperationException("Zapis pokazał komunikat błędu."));
            return wynik;
        }

        /// <summary>
        /// Sorting the IDs lets the assertions compare sets of rows without depending on the order
        /// the query returns them in.
        /// </summary>
        static int[] Id(DataTable tabela)
        {
            return tabela.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ID"])).OrderBy(i => i).ToArray();
        }

        [Fact]
        public void KasaZapisOdczytZmianaDatyPrzegladuILista()
        {
            // The customer gets fixed ID 5 so the cash register below can point to it; its KTO,
            // KTO1 and KTO2 later appear joined as "Sklep Ala sc".
            Baza.Wykonaj("INSERT INTO kontrahenci (ID, KOD, KTO, KTO1, KTO2, MIASTO, ULICA) VALUES (5, 105, 'Sklep', 'Ala', 'sc', 'Łódź', 'Piotrkowska')");
            int idTypu = Baza.Wykonaj("INSERT INTO sl_typy_kasy (NAZWA) VALUES ('Elzab Mini')");

            // Nowa kasa bez daty odczytu i planowanego przeglądu: INSERT ma o jeden parametr mniej niż UPDATE.
            var kasa = new KasaDO { ID_KONTRAHENTA = 5, ID_TYP_KASY = idTypu, ADRES_INSTALACJI = "Łódź, Rynek 1", NUMER_FABRYCZNY = "F-1", NUMER_UNIKATOWY = "ABC12345678", NUMER_EWIDENCYJNY = "E/1", DATA_FISKALIZACJI = new DateTime(2025, 5, 6, 10, 0, 0), AKTYWNA = true, FISKALIZACJA = true, CZY_PRZEGLAD_CO_2_LATA = true, GPS_SZEROKOSC = 51.75, OKRAG = "Łódź", KOMENTARZ = "drukarka" };
            // The first save inserts, because kasa has no ID yet, and returns the new ID.
            int id = BezKomunikatu(() => db.Kasa_Zapisz(kasa));
            Assert.True(id > 0);
            var zapisana = new KasaDO();
            db.Kasa_Pobierz(id, zapisana);
            // NAZWA_KASY is filled from the joined type row ("Elzab Mini"), not from the register
            // itself.
            Assert.Equal(("F-1", "Elzab Mini", true, 51.75), (zapisana.NUMER_FABRYCZNY, zapisana.NAZWA_KASY, zapisana.CZY_PRZEGLAD_CO_2_LATA, zapisana.GPS_SZEROKOSC));
            Assert.Equal(new DateTime(2025, 5, 6, 10, 0, 0), zapisana.DATA_FISKALIZACJI);
            // Dates that were never given come back as null, not as a default DateTime.
            Assert.Null(zapisana.DATA_ODCZYTU);
            Assert.Null(zapisana.PlanowanyPrzeglad.PLANOWANA_DATA_PRZEGLADU);

            zapisana.NUMER_FABRYCZNY = "F-2";
            zapisana.DATA_ODCZYTU = new DateTime(2025, 9, 1);
            // Saving a register that already has an ID updates it and returns the same ID.
            Assert.Equal(id, BezKomunikatu(() => db.Kasa_Zapisz(zapisana)));
            // Single proves the second save updated the row rather than inserting a second one.
            var wiersz = Baza.Tabela("SELECT NRFABR, DATA_ODCZYTU FROM sl_kasy").Rows.Cast<DataRow>().Single();
            Assert.Equal(("F-2", new DateTime(2025, 9, 1)), ((string)wiersz["NRFABR"], (DateTime)wiersz["DATA_ODCZYTU"]));

            // Zmiana planowanej daty zapisuje ją z kto i powodem oraz dopisuje wpis do dziennika.
            Assert.True(db.Kasa_ZmianaDatyPrzegladu(id, null, new DateTime(2026, 6, 30), "Jan", "na prośbę klienta"));
            // The new planned date is stored with who changed it and why, in three columns of
            // sl_kasy.
            wiersz = Baza.Tabela("SELECT PLANOWANA_DATA_PRZEGLADU, PLANOWANA_DATA_MODYFIKOWAL, PLANOWANA_DATA_POWOD FROM sl_kasy").Rows[0];
            Assert.Equal((new DateTime(2026, 6, 30), "Jan", "na prośbę klienta"), ((DateTime)wiersz[0], (string)wiersz[1], (string)wiersz[2]));
            // The log stores dates as text: data_przed is "" because no planned date existed,
            // data_po is the new date as yyyy-MM-dd.
            wiersz = Baza.Tabela("SELECT ID_KASY, data_przed, data_po, kto, komentarz FROM sl_kasy_log").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { id, "", "2026-06-30", "Jan", "na prośbę klienta" }, wiersz.ItemArray);

            // Lista podaje ostatni przegląd (TYP = 1), pomijając późniejszą interwencję.
            Baza.Wykonaj("INSERT INTO sl_przegladow (ID_KASY, DATA_PRZEGLADU, TYP) VALUES (?, '2025-02-03', 1), (?, '2025-09-03', 2)", id, id);
            // Kasy_Lista gives one row per register, even with two sl_przegladow rows attached.
            DataRow lista = db.Kasy_Lista().Rows.Cast<DataRow>().Single();
            // The TYP 2 row dated 2025-09-03 is later but is ignored; only the TYP 1 row of
            // 2025-02-03 counts as the last review.
            Assert.Equal(new DateTime(2025, 2, 3), lista["DATA_PRZEGLADU"]);
            Assert.Equal(("Sklep Ala sc", "Elzab Mini", "Łódź, Rynek 1"), ((string)lista["NAZWA_KONTRAHENTA"], (string)lista["TYP_KASY"], (string)lista["ADRES_INSTALACJI_KASY"]));
        }

        [Fact]
        public void TypyKasZapisListaDezaktywacjaIUsuniecie()
        {
            // Only Thermal gets a producer; the second type has none, to show that TypKasy_Lista
            // drops it.
            int idProducenta = Baza.Wykonaj("INSERT INTO sl_producentow_kas (NAZWA) VALUES ('Posnet')");
            Baza.Wykonaj("INSERT INTO sl_typy_kasy (NAZWA) VALUES ('Bez producenta')");

            // A TypKasyDO with no Id is inserted; TypKasy_Zapisz reports success with true.
            Assert.True(db.TypKasy_Zapisz(new TypKasyDO { Nazwa = "Thermal", IdProducenta = idProducenta, IleRaportow = 1830, CzyOnline = true }));
            // Lista łączy z producentem, więc typ bez producenta jej nie ma.
            TypKasyDO typ = Assert.Single(db.TypKasy_Lista());
            // NazwaProducenta comes from the producer row ("Posnet"), IleRaportow and CzyOnline
            // from the type itself.
            Assert.Equal(("Thermal", "Posnet", 1830, true), (typ.Nazwa, typ.NazwaProducenta, typ.IleRaportow, typ.CzyOnline));

            typ.Nazwa = "Thermal HS";
            typ.CzyOnline = false;
            // The object read from the list carries its Id, so this second save updates the same
            // row.
            Assert.True(db.TypKasy_Zapisz(typ));
            TypKasyDO poZmianie = Assert.Single(db.TypKasy_Lista());
            // Still a single item with the same Id: the update did not add a row.
            Assert.Equal((typ.Id, "Thermal HS", false), (poZmianie.Id, poZmianie.Nazwa, poZmianie.CzyOnline));

            // TypKasyDel only deactivates: the row stays with AKTYWNY set to 0.
            Assert.True(db.TypKasyDel(new TypKasyModel { Id = typ.Id }));
            Assert.Equal(0, Convert.ToInt32(Baza.Wartosc("SELECT AKTYWNY FROM sl_typy_kasy WHERE ID = ?", typ.Id)));

            // TypKasy_Usun removes the row itself, leaving only the type without a producer.
            Assert.True(db.TypKasy_Usun(typ.Id));
            Assert.Equal("Bez producenta", Baza.Wartosc("SELECT GROUP_CONCAT(NAZWA) FROM sl_typy_kasy"));
        }

        [Fact]
        public void KontrahenciIUrzedySkarbowe()
        {
            // Customer 5 has full address and NIP data; customer 6 has only code 106 and name, so
            // filters can tell them apart.
            Baza.Wykonaj("INSERT INTO kontrahenci (ID, KOD, KTO, KTO1, KTO2, KODPOCZ, MIASTO, ULICA, TEL, EMAIL, NIP, KODPL, KODD) VALUES (5, 105, 'Sklep', 'Ala', 'sc', '90-001', 'Łódź', 'Piotrkowska 1', '42 1', 'a@b.pl', '725-000-11-22', 3, 4)");
            Baza.Wykonaj("INSERT INTO kontrahenci (ID, KOD, KTO) VALUES (6, 106, 'Kiosk')");

            // A new tax office is inserted; its ID is then read back, which works because the
            // table has exactly one row.
            Assert.True(db.InsertUrzadSkarbowy(new UrzadSkarbowyDO { NAZWA = "US Łódź-Bałuty", ADRES = "Smutna", NR_DOMU = "3", MIASTO = "Łódź", KOD_POCZTOWY = "91-001", NIP = "1", TELEFON = "2", EMAIL = "us@x.pl" }));
            int idUrzedu = Convert.ToInt32(Baza.Wartosc("SELECT ID FROM sl_urz_skarbowych"));
            Assert.True(db.UpdateUrzadSkarbowy(new UrzadSkarbowyDO { ID = idUrzedu, NAZWA = "US Łódź-Widzew", ADRES = "Wesoła", NR_DOMU = "4", MIASTO = "Łódź", KOD_POCZTOWY = "92-002", NIP = "1", TELEFON = "2", EMAIL = "us@x.pl" }));
            int idUrzedu2 = Baza.Wykonaj("INSERT INTO sl_urz_skarbowych (NAZWA) VALUES ('US Kraków')");

            // Drugie przypisanie przenosi kontrahenta do innego urzędu.
            db.KontrahenciSkarbowkaSet(idUrzedu, 5, 6);
            // Reassigning customer 6 moves it: it must not remain linked to the first office.
            db.KontrahenciSkarbowkaSet(idUrzedu2, 6);
            var urzad = new UrzadSkarbowyModel();
            // The model is filled from the office row, including address and postal code after the
            // update above.
            Assert.True(db.KontrahenciSkarbowkaGet(5, urzad));
            Assert.Equal((idUrzedu, "US Łódź-Widzew", "Wesoła", "92-002"), (urzad.Id, urzad.Nazwa, urzad.Adres, urzad.KodPocztowy));
            Assert.True(db.KontrahenciSkarbowkaGet(6, urzad));
            Assert.Equal("US Kraków", urzad.Nazwa);
            // An unassigned customer gives false and leaves the model reset to Id 0 and an empty
            // name, not the previous office's values.
            Assert.False(db.KontrahenciSkarbowkaGet(7, urzad));
            Assert.Equal((0, ""), (urzad.Id, urzad.Nazwa));

            // The lookup is by the customer code passed as text; an unknown code gives 0 rather
            // than an exception.
            Assert.Equal(5, db.Kontrahent_PobierzId("105"));
            Assert.Equal(0, db.Kontrahent_PobierzId("999"));
            var kontrahent = new KontrahentDO();
            db.Kontrahent_Pobierz(5, kontrahent);
            Assert.Equal(("Sklep Ala sc", "90-001", "725-000-11-22", "a@b.pl", 3, 4), (kontrahent.Nazwa, kontrahent.KodPocztowy, kontrahent.Nip, kontrahent.email, kontrahent.kodpl, kontrahent.kodd));

            // Empty filters disable filtering, so both customers are listed.
            Assert.Equal(2, db.Kontrahenci_Lista("", "", "", "").Rows.Count);
            // The second filter matches "Ala", which is in KTO1, and the row carries the assigned
            // office's name.
            Assert.Equal("US Łódź-Widzew", db.Kontrahenci_Lista("", "Ala", "", "").Rows.Cast<DataRow>().Single()["NAZWA_URZEDU"]);
            // The first filter is the customer code.
            Assert.Equal("Kiosk", db.Kontrahenci_Lista("106", "", "", "").Rows.Cast<DataRow>().Single()["kto"]);
            // City and NIP are the customer's, though its tax office has them too.
            Assert.Equal("Sklep", db.Kontrahenci_Lista("", "", "Łódź", "725000").Rows.Cast<DataRow>().Single()["kto"]);
            // KontrahenciGet takes the same filters as Kontrahenci_Lista; here a dashed NIP
            // fragment also matches.
            Assert.Equal(5, db.KontrahenciGet("", "", "Łódź", "725-000").Single().Id);

            // Only the first office is deleted; the Kraków office stays.
            db.UsunUrzadSkarbowy(idUrzedu);
            Assert.Equal("US Kraków", Baza.Wartosc("SELECT GROUP_CONCAT(NAZWA) FROM sl_urz_skarbowych"));
        }

        [Fact]
        public void AdresyZapisFiltryOdczytIUsuniecie()
        {
            // Customer 5 with code 105 lets AdresyGet be filtered by customer ID and by customer
            // code.
            Baza.Wykonaj("INSERT INTO kontrahenci (ID, KOD, KTO) VALUES (5, 105, 'Sklep')");

            var pawilon = new AdresModel { Nazwa = "Pawilon", IdKontrahenta = 5, KodPocztowy = "90-001", Poczta = "Łódź", Miejscowosc = "Łódź", Ulica = "Piotrkowska", NumerDomu = "1", NumerLokalu = "2", Telefon = "", Faks = "", Email = "" };
            // An AdresModel with Id 0 is inserted, and the new ID is written back into the model.
            db.AdresySet(pawilon);
            Assert.NotEqual(0, pawilon.Id);
            pawilon.Ulica = "Zgierska";
            // With the ID set, the same call updates; the count of 2 below proves no duplicate was
            // added.
            db.AdresySet(pawilon);
            // The name contains _ and %, which in SQL LIKE would be wildcards; the filters below
            // must treat them as plain characters.
            var kiosk = new AdresDO { NAZWA = "Kiosk_%", ID_KONTRAHENTA = 6, KOD_POCZTOWY = "30-001", POCZTA = "Kraków", MIEJSCOWOSC = "Kraków", ULICA = "Rynek", NUMER_DOMU = "3", NUMER_LOKALU = "", TELEFON = "", FAKS = "", EMAIL = "" };
            // Adresy_Zapisz works on AdresDO with upper-case fields and also writes the new ID
            // back on insert.
            Assert.True(db.Adresy_Zapisz(kiosk));
            Assert.NotEqual(0, kiosk.ID);
            kiosk.ULICA = "Floriańska";
            Assert.True(db.Adresy_Zapisz(kiosk));
            Assert.Equal(2, Ile("sl_adresy"));

            // Filtry: id kontrahenta, jego kod, tekst z _ i % brany dosłownie; null wyłącza filtr.
            Assert.Equal(2, db.AdresyGet("", "", "", null, null).Count);
            Assert.Equal(new[] { pawilon.Id }, db.AdresyGet("", "", "", 5, null).Select(a => a.Id));
            // Code 105 belongs to customer 5, so only the Pawilon address matches.
            Assert.Equal(new[] { pawilon.Id }, db.AdresyGet("", "", "", null, 105).Select(a => a.Id));
            // If _ and % acted as wildcards, "_%" would match every non-empty name, Pawilon
            // included; only Kiosk_% is expected.
            Assert.Equal(new[] { kiosk.ID }, db.AdresyGet("_%", "Krak", "Flor", null, null).Select(a => a.Id));
            // The one-argument AdresyGet selects by customer ID and returns the updated street.
            Assert.Equal("Floriańska", Assert.Single(db.AdresyGet(6)).Ulica);
            Assert.Equal(2, db.Adresy_Lista("", "", "", null, null).Rows.Count);
            Assert.Equal(new[] { pawilon.Id }, Id(db.Adresy_Lista("", "", "", null, 105)));
            // The text filter and customer 6 together still match only the kiosk.
            Assert.Equal(new[] { kiosk.ID }, Id(db.Adresy_Lista("_%", "", "", 6, null)));

            var adres = new AdresModel { Id = pawilon.Id };
            // AdresGet fills the model given only its Id and returns true when the row exists.
            Assert.True(db.AdresGet(adres));
            Assert.Equal(("Pawilon", "Zgierska", 5), (adres.Nazwa, adres.Ulica, adres.IdKontrahenta));
            var adresDO = new AdresDO();
            Assert.True(db.Adresy_Pobierz(kiosk.ID, adresDO));
            Assert.Equal(("Kiosk_%", "Floriańska"), (adresDO.NAZWA, adresDO.ULICA));
            // A missing ID gives false and resets the DO to ID 0 and an empty name.
            Assert.False(db.Adresy_Pobierz(kiosk.ID + 100, adresDO));
            Assert.Equal((0, ""), (adresDO.ID, adresDO.NAZWA));

            // Three delete calls are covered: AdresyDel by a DO's ID, Adresy_Usun by object, and
            // Adresy_Usun by ID.
            db.AdresyDel(new AdresDO { ID = pawilon.Id });
            Assert.True(db.Adresy_Usun(kiosk));
            // Inserted after both deletions, so exactly one row is counted next.
            int trzeci = Baza.Wykonaj("INSERT INTO sl_adresy (NAZWA) VALUES ('Trzeci')");
            Assert.Equal(1, Ile("sl_adresy"));
            Assert.True(db.Adresy_Usun(trzeci));
            Assert.Equal(0, Ile("sl_adresy"));
        }

        [Fact]
        public void PrzegladOdczytZapisTabeliIUsuniecie()
        {
            // The technician's first name, surname and number make up the SERWISANT text checked
            // below.
            int idSerwisanta = Baza.Wykonaj("INSERT INTO sl_serwisantow (NUMER, IMIE, NAZWISKO, DATA_WYDANIA, TERMIN_WAZNOSCI) VALUES ('S/1', 'Jan', 'Kowal', '2020-01-01', '2030-01-01')");
            int idKasy = Baza.Wykonaj("INSERT INTO sl_kasy (AKTYWNA) VALUES (1)");
            int idPrzegladu = Baza.Wykonaj("INSERT INTO sl_przegladow (ID_KASY, DATA_PRZEGLADU, ID_SERWISANTA, NUMER_RAPORTU, TYP) VALUES (?, '2025-03-10', ?, '120', 1)", idKasy, idSerwisanta);

            // TYP 1 is read as TYP_PRZEGLAD.PRZEGLAD, and SERWISANT joins first name, surname and
            // number: "Jan Kowal S/1".
            PrzegladDO przeglad = db.Przeglad_Pobierz(idPrzegladu);
            Assert.Equal((idKasy, new DateTime(2025, 3, 10), "Jan Kowal S/1", "120", TYP_PRZEGLAD.PRZEGLAD), (przeglad.ID_KASY, przeglad.DATA_PRZEGLADU, przeglad.SERWISANT, przeglad.NUMER_RAPORTU, przeglad.TYP));

            // Przeglad_Update zapisuje zmienione, dodane i usunięte wiersze tabeli z Przeglad_Lista.
            DataTable przeglady = db.Przeglad_Lista(idKasy, false);
            // A change to an existing row must be written as an UPDATE.
            przeglady.Rows[0]["NUMER_RAPORTU"] = "130";
            // A new row of type 2 with technician 0; Przeglad_Update must insert it.
            DataRow nowy = przeglady.NewRow();
            nowy["ID_KASY"] = idKasy;
            nowy["DATA_PRZEGLADU"] = new DateTime(2025, 6, 1);
            nowy["UZYTE_CZESCI"] = "";
            nowy["WYKONANE_NAPRAWY"] = "wymiana modułu";
            nowy["NUMER_RAPORTU"] = "";
            nowy["TYP"] = 2;
            nowy["ID_SERWISANTA"] = 0;
            przeglady.Rows.Add(nowy);
            Assert.True(db.Przeglad_Update(przeglady));
            // TYP2 was never set in the raw insert, yet the expected text has PRZEGLAD and
            // INTERWENCJA, so the update fills TYP2 from TYP. MySQL's CONCAT yields NULL when any
            // part is NULL, and GROUP_CONCAT skips NULLs, so each expected part must be non-null.
            Assert.Equal("130 PRZEGLAD,wymiana modułu INTERWENCJA", Baza.Wartosc("SELECT GROUP_CONCAT(CONCAT(NUMER_RAPORTU, WYKONANE_NAPRAWY, ' ', TYP2) ORDER BY DATA_PRZEGLADU) FROM sl_przegladow"));

            // The table is read again so it holds the new row's real ID before a row is deleted.
            przeglady = db.Przeglad_Lista(idKasy, false);
            // Przeglad_Usun(idPrzegladu) later empties the table, so the row deleted here is the
            // added intervention.
            przeglady.Rows[1].Delete();
            Assert.True(db.Przeglad_Update(przeglady));
            Assert.Equal(1, Ile("sl_przegladow"));

            Assert.True(db.Przeglad_Usun(idPrzegladu));
            Assert.Equal(0, Ile("sl_przegladow"));
        }

        [Fact]
        public void ProducenciISerwisanciZapisIUsuniecie()
        {
            // BezKomunikatu fails the test if the save shows its error box; with no ID the
            // producer is inserted.
            Assert.True(BezKomunikatu(() => db.Producent_Zapisz(new ProducentDO { NAZWA = "Novitus", ADRES = "Nawojowska 118", MIASTO = "Nowy Sącz", TELEFON = "18", FAX = "19" })));
            // Read with Wartosc because the table holds exactly this one producer.
            int idProducenta = Convert.ToInt32(Baza.Wartosc("SELECT ID FROM sl_producentow_kas"));
            ProducentDO producent = db.Producent_Pobierz(idProducenta);
            producent.MIASTO = "Kraków";
            // The producer read back carries its ID, so this save changes the city in place.
            Assert.True(BezKomunikatu(() => db.Producent_Zapisz(producent)));
            Assert.Equal("Novitus Nawojowska 118 Kraków", Baza.Wartosc("SELECT GROUP_CONCAT(CONCAT_WS(' ', NAZWA, ADRES, MIASTO)) FROM sl_producentow_kas"));

            // A technician linked to the producer; Serwisant_Zapisz returns nothing, so the row is
            // checked directly.
            db.Serwisant_Zapisz(new SerwisantDO { NUMER = "S/1", IMIE = "Jan", NAZWISKO = "Kowal", DATA_WYDANIA = new DateTime(2024, 1, 2), TERMIN_WAZNOSCI = new DateTime(2027, 1, 2), ID_PRODUCENTA = idProducenta });
            var serwisant = new SerwisantDO { ID = Convert.ToInt32(Baza.Wartosc("SELECT ID FROM sl_serwisantow")) };
            // Serwisant_Pobierz fills the object given only its ID; PRODUCENT is the producer's
            // name, taken from the linked row.
            db.Serwisant_Pobierz(serwisant);
            Assert.Equal(("Kowal", new DateTime(2024, 1, 2), new DateTime(2027, 1, 2), "Novitus"), (serwisant.NAZWISKO, serwisant.DATA_WYDANIA, serwisant.TERMIN_WAZNOSCI, serwisant.PRODUCENT));
            serwisant.NAZWISKO = "Nowak";
            // With ID set the save updates; a single concatenated value proves there is still one
            // technician.
            db.Serwisant_Zapisz(serwisant);
            Assert.Equal("S/1 Jan Nowak", Baza.Wartosc("SELECT GROUP_CONCAT(CONCAT_WS(' ', NUMER, IMIE, NAZWISKO)) FROM sl_serwisantow"));

            Assert.True(db.Serwisant_Usun(serwisant.ID));
            // The technician is deleted first, so no row still refers to the producer when it is
            // removed.
            Assert.True(db.Producent_Usun(idProducenta));
            Assert.Equal((0, 0), (Ile("sl_serwisantow"), Ile("sl_producentow_kas")));
        }

        [Fact]
        public void RaportyZapisaneIMiejscaInstalacjiPosnet()
        {
            // Two reports are saved; Raporty_Pobierz then returns the later one first.
            db.RaportyZapisz(new RaportDO(TypRaportu.ZgloszenieKasySerwis, "<a/>"));
            db.RaportyZapisz(new RaportDO(TypRaportu.ZgloszenieKasyPodatnik, "<b/>"));
            Assert.Equal(new object[] { "<b/>", "<a/>" }, db.Raporty_Pobierz().Rows.Cast<DataRow>().Select(r => r["XML"]));

            // Miejsca instalacji: tylko kasy producenta, fiskalizowane w zakresie dat.
            Baza.Wykonaj("INSERT INTO kontrahenci (ID, KOD, KTO, KTO1, KTO2, NIP, KODPOCZ, MIASTO, ULICA, TEL, EMAIL) VALUES (5, 105, 'Sklep', ' Ala', ' sc', '725-000-11-22', '90-001', 'Łódź', 'Piotrkowska 1', '42 1', 'a@b.pl')");
            int idAdresu = Baza.Wykonaj("INSERT INTO sl_adresy (NAZWA, KOD_POCZTOWY, MIEJSCOWOSC, ULICA, NUMER_DOMU) VALUES ('Pawilon', '91-002', 'Łódź', 'Zgierska', '5')");
            // Only the type with producer 1 counts, because the query below is called with
            // producer ID 1.
            int posnet = Baza.Wykonaj("INSERT INTO sl_typy_kasy (NAZWA, ID_PRODUCENTA) VALUES ('Thermal', 1)");
            int inny = Baza.Wykonaj("INSERT INTO sl_typy_kasy (NAZWA, ID_PRODUCENTA) VALUES ('Mini', 2)");
            // CZY_INNY_ADRES is 1 for every register, so the installation location comes from the
            // sl_adresy row, as checked below.
            string kasa = "INSERT INTO sl_kasy (ID_KONTRAHENTA, ID_TYP_KASY, NRFABR, NRUNIK, NUMER_EWIDENCYJNY, FISKALIZACJA, DATA_FISKALIZACJI, CZY_INNY_ADRES, ID_ADRES) VALUES (5, ?, ?, 'ABC', 'E/1', ?, ?, 1, ?)";
            // Only P1 meets every condition: producer 1, fiscalized, and fiscalized on 2025-02-10
            // inside the range.
            Baza.Wykonaj(kasa, posnet, "P1", 1, new DateTime(2025, 2, 10), idAdresu);
            // 2025-01-31 is the day before the range starts, so this register must be left out.
            Baza.Wykonaj(kasa, posnet, "przed zakresem", 1, new DateTime(2025, 1, 31), idAdresu);
            Baza.Wykonaj(kasa, posnet, "niefiskalna", 0, new DateTime(2025, 2, 10), idAdresu);
            Baza.Wykonaj(kasa, inny, "inny producent", 1, new DateTime(2025, 2, 10), idAdresu);

            // KOD 1008 is what is expected as KodUrzeduSkarbowego, taken through the customer's
            // link in kontrahenci_skarbowka.
            Baza.Wykonaj("INSERT INTO sl_urz_skarbowych (ID, NAZWA, KOD) VALUES (1, 'US Łódź-Widzew', '1008')");
            Baza.Wykonaj("INSERT INTO kontrahenci_skarbowka VALUES (5, 1)");

            // The range runs from 2025-02-01 to 2025-02-28, for producer 1.
            MiejscaInstalacjiModel miejsce = Assert.Single(db.Posnet_PobierzMiejscaInstalacji(new DateTime(2025, 2, 1), new DateTime(2025, 2, 28), 1));
            Assert.Equal("1008", miejsce.KodUrzeduSkarbowego);
            Assert.Equal(("P1", "ABC", "E/1", new DateTime(2025, 2, 10)), (miejsce.NumerFabryczny, miejsce.NumerUnikatowy, miejsce.NumerEwidencyjny, miejsce.DataFiskalizacji.Value));
            Assert.Equal(("Sklep Ala sc", "725-000-11-22", "90-001", "Łódź", "Piotrkowska 1", "42 1", "a@b.pl"), (miejsce.NazwaPelna, miejsce.Nip, miejsce.KodPocztowy, miejsce.Miejscowosc, miejsce.Ulica, miejsce.Telefon, miejsce.Email));
            // Lokalizacja is 1 and the location fields come from the sl_adresy row, not from the
            // customer's own address.
            Assert.Equal((1, "Pawilon", "91-002", "Zgierska", "5"), (miejsce.Lokalizacja, miejsce.NazwaLokalizacji, miejsce.KodPocztowyLokalizacji, miejsce.UlicaLokalizacji, miejsce.NumerDomuLokalizacji));
        }

        [Fact]
        public void KoniecModulowSzacujeZPrzebieguZJednegoOdczytuIBezOdczytow()
        {
            Baza.Wykonaj("INSERT INTO kontrahenci (ID, KTO) VALUES (5, 'Sklep')");
            // ILE_RAPORTOW 1830 is the capacity from which the remaining reports are counted.
            int idTypu = Baza.Wykonaj("INSERT INTO sl_typy_kasy (NAZWA, ILE_RAPORTOW) VALUES ('Thermal', 1830)");
            // Every register is fiscalized on 2024-01-01, the start of the rate for a register
            // with one reading.
            string kasa = "INSERT INTO sl_kasy (ID_KONTRAHENTA, ID_TYP_KASY, NRFABR, AKTYWNA, DATA_FISKALIZACJI) VALUES (5, ?, ?, ?, '2024-01-01')";
            Baza.Wykonaj(kasa, idTypu, "bez odczytów", 1);
            int jeden = Baza.Wykonaj(kasa, idTypu, "jeden odczyt", 1);
            int dwa = Baza.Wykonaj(kasa, idTypu, "dwa odczyty", 1);
            // Inactive registers do not appear in the result at all: 4 entries are expected from 5
            // active or inactive registers with readings.
            int nieaktywna = Baza.Wykonaj(kasa, idTypu, "nieaktywna", 0);
            string odczyt = "INSERT INTO sl_przegladow (ID_KASY, DATA_PRZEGLADU, NUMER_RAPORTU, TYP) VALUES (?, ?, ?, 1)";
            Baza.Wykonaj(odczyt, jeden, new DateTime(2024, 12, 31), "730");
            Baza.Wykonaj(odczyt, dwa, new DateTime(2024, 6, 1), "300");
            Baza.Wykonaj(odczyt, dwa, new DateTime(2025, 1, 1), "800");
            Baza.Wykonaj(odczyt, dwa, new DateTime(2025, 4, 11), "1000");
            // A reading with an empty report number is skipped, so the last two numbered readings,
            // 800 and 1000, give the rate.
            Baza.Wykonaj(odczyt, dwa, new DateTime(2025, 6, 1), "");
            Baza.Wykonaj(odczyt, nieaktywna, new DateTime(2024, 12, 31), "730");
            // Inserted without DATA_FISKALIZACJI, so no rate can be counted from its single
            // reading.
            int bezFiskalizacji = Baza.Wykonaj("INSERT INTO sl_kasy (ID_KONTRAHENTA, ID_TYP_KASY, NRFABR, AKTYWNA) VALUES (5, ?, 'bez fiskalizacji', 1)", idTypu);
            Baza.Wykonaj(odczyt, bezFiskalizacji, new DateTime(2024, 12, 31), "730");

            // Both dates are today, so the assertions hold whichever day the test runs; keys are
            // the serial numbers.
            var szacunki = db.PobierzKoniecModulow(DateTime.Today, DateTime.Today).Rows.Cast<DataRow>()
                .ToDictionary(r => (string)r["NRFABR"], r => ((DateTime)r["SZACOWANA_DATA"], (double)r["ILE_NA_DZIEN"], (double)r["SZACOWANA_ILOSC"]));
            // Bez odczytu: fiskalizacja + 5 lat. Jeden: 730 raportów w 365 dni od fiskalizacji, zostaje 1100,
            // więc 550 dni. Dwa ostatnie z numerem: 200 raportów w 100 dni, zostaje 830 od 1000, więc 415 dni.
            Assert.Equal(4, szacunki.Count);
            // Szacowana ilość na dziś: ostatni odczyt i przebieg od niego.
            Assert.Equal((new DateTime(2029, 1, 1), 1.0, 0.0), szacunki["bez odczytów"]);
            // 2024-01-01 to 2024-12-31 is 365 days, so 730 reports give 2 a day; 1100 left over
            // 550 days gives 2024-12-31 plus 550 = 2026-07-04.
            Assert.Equal((new DateTime(2026, 7, 4), 2.0, 730 + 2 * (DateTime.Today - new DateTime(2024, 12, 31)).TotalDays), szacunki["jeden odczyt"]);
            // 2025-01-01 to 2025-04-11 is 100 days for 200 reports, 2 a day; 830 left over 415
            // days gives 2025-04-11 plus 415 = 2026-05-31.
            Assert.Equal((new DateTime(2026, 5, 31), 2.0, 1000 + 2 * (DateTime.Today - new DateTime(2025, 4, 11)).TotalDays), szacunki["dwa odczyty"]);
            // Without a fiscalization date no rate is counted: today, as with no reading.
            Assert.Equal((DateTime.Today, 0.0, 0.0), szacunki["bez fiskalizacji"]);
        }

        [Fact]
        public void PrzegladyDoWykonaniaCoRokICoDwaLata()
        {
            Baza.Wykonaj("INSERT INTO kontrahenci (ID, KTO) VALUES (5, 'Sklep')");
            // OKRES_PRZEGLADOW 0 means a review every year and 1 every two years, as the expected
            // results below show.
            string kasa = "INSERT INTO sl_kasy (ID_KONTRAHENTA, OKRES_PRZEGLADOW, AKTYWNA, DATA_FISKALIZACJI) VALUES (5, ?, ?, ?)";
            int coRok = Baza.Wykonaj(kasa, 0, 1, new DateTime(2022, 1, 1));
            int coDwaLata = Baza.Wykonaj(kasa, 1, 1, new DateTime(2022, 1, 1));
            int bezPrzegladu = Baza.Wykonaj(kasa, 0, 1, new DateTime(2023, 3, 15));
            int nieaktywna = Baza.Wykonaj(kasa, 0, 0, new DateTime(2022, 1, 1));
            string przeglad = "INSERT INTO sl_przegladow (ID_KASY, DATA_PRZEGLADU, TYP) VALUES (?, ?, ?)";
            // The yearly register's last review is 2023-03-10, so it is due in March 2024 and
            // again in March 2025.
            Baza.Wykonaj(przeglad, coRok, new DateTime(2023, 3, 10), 1);
            Baza.Wykonaj(przeglad, coRok, new DateTime(2024, 1, 20), 2); // interwencja nie przesuwa terminu
            // Reviewed 2023-03-12 on a two-year period, so due only in March 2025.
            Baza.Wykonaj(przeglad, coDwaLata, new DateTime(2023, 3, 12), 1);
            // Inactive: never listed, although its dates match the yearly register's.
            Baza.Wykonaj(przeglad, nieaktywna, new DateTime(2023, 3, 10), 1);

            // Od ostatniego przeglądu (bez niego od fiskalizacji): kasy roczne po roku i po dwóch latach, dwuletnie po dwóch.
            Assert.Equal(new[] { coRok, bezPrzegladu }, Id(db.Przeglady_Raport(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "Łódź")));
            Assert.Equal(new[] { coRok, coDwaLata, bezPrzegladu }, Id(db.Przeglady_Raport(new DateTime(2025, 3, 1), new DateTime(2025, 3, 31), "Łódź")));
            // April 2024 to February 2025 contains no anniversary of any reference date, so
            // nothing is due.
            Assert.Empty(Id(db.Przeglady_Raport(new DateTime(2024, 4, 1), new DateTime(2025, 2, 28), "Łódź")));
        }

        [Fact]
        public void PosnetInterwencjeFiskalizacjeILikwidacjeWZakresie()
        {
            int posnet = Baza.Wykonaj("INSERT INTO sl_typy_kasy (NAZWA, ID_PRODUCENTA) VALUES ('Thermal', 1)");
            int inny = Baza.Wykonaj("INSERT INTO sl_typy_kasy (NAZWA, ID_PRODUCENTA) VALUES ('Mini', 2)");
            // Both the fiscalization and the liquidation dates are checked against the range, each
            // as a separate activity.
            string kasa = "INSERT INTO sl_kasy (ID_TYP_KASY, NRFABR, AKTYWNA, DATA_FISKALIZACJI, DATA_LIKWIDACJI) VALUES (?, ?, ?, ?, ?)";
            // P1's fiscalization on 2025-02-10 falls in range; its liquidation on 2025-03-01 does
            // not.
            int p1 = Baza.Wykonaj(kasa, posnet, "P1", 1, new DateTime(2025, 2, 10), new DateTime(2025, 3, 1));
            // P2 was fiscalized in 2020, out of range, and liquidated on 2025-02-25, in range.
            Baza.Wykonaj(kasa, posnet, "P2", 1, new DateTime(2020, 1, 1), new DateTime(2025, 2, 25));
            // Its dates fall in range, but an inactive register is left out.
            int nieaktywna = Baza.Wykonaj(kasa, posnet, "nieaktywna", 0, new DateTime(2025, 2, 5), new DateTime(2025, 2, 6));
            int obca = Baza.Wykonaj(kasa, inny, "inny producent", 1, new DateTime(2025, 2, 7), new DateTime(2025, 2, 8));
            string czynnosc = "INSERT INTO sl_przegladow (ID_KASY, DATA_PRZEGLADU, WYKONANE_NAPRAWY, TYP, TYP2) VALUES (?, ?, ?, 2, 'INTERWENCJA')";
            Baza.Wykonaj(czynnosc, p1, new DateTime(2025, 2, 20), "wymiana wyświetlacza");
            // 2025-01-15 is before the range, so this intervention is not listed.
            Baza.Wykonaj(czynnosc, p1, new DateTime(2025, 1, 15), "przed zakresem");
            Baza.Wykonaj(czynnosc, nieaktywna, new DateTime(2025, 2, 6), "nieaktywna");
            Baza.Wykonaj(czynnosc, obca, new DateTime(2025, 2, 8), "inny producent");

            // February 2025, producer 1; each activity is projected to a tuple so the whole
            // sequence can be compared.
            var wiersze = db.Posnet_InterwencjeGet(new DateTime(2025, 2, 1), new DateTime(2025, 2, 28), 1)
                .Select(i => (i.Typ, i.Data, i.NumerFabryczny, i.Opis));
            // The expected order is interventions, then fiscalizations, then liquidations;
            // fiscalizations and liquidations carry an empty description.
            Assert.Equal(new[]
            {
                (TypCzynnosciSerwisowej.INTERWENCJA, new DateTime(2025, 2, 20), "P1", "wymiana wyświetlacza"),
                (TypCzynnosciSerwisowej.FISKALIZACJA, new DateTime(2025, 2, 10), "P1", ""),
                (TypCzynnosciSerwisowej.LIKWIDACJA, new DateTime(2025, 2, 25), "P2", "")
            }, wiersze);
        }

        [Fact]
        public void WymianyModulowZCalegoMiesiaca()
        {
            string raport = "INSERT INTO kasa_raporty (DATA, TYP_RAPORTU, XML) VALUES (?, ?, ?)";
            // Each module-exchange report is a serialized protocol of type 0; only the order
            // number differs between them.
            Func<string, string> protokol = zlecenie => new ProtokolWymianyPamieciFiskalnejDO
            {
                DataProtokolu = new DateTime(2025, 3, 3),
                NowyNumerUnikatowy = "NOWY123",
                NumerZlecenia = zlecenie,
                Kasa = new KasaDO { DaneKontrahenta = "Sklep Ala", NUMER_FABRYCZNY = "F-1", NUMER_UNIKATOWY = "STARY123", NAZWA_KASY = "Thermal" }
            }.SerializeObject();
            // One second before March, so it is outside the month.
            Baza.Wykonaj(raport, new DateTime(2025, 2, 28, 23, 59, 59), 0, protokol("luty"));
            Baza.Wykonaj(raport, new DateTime(2025, 3, 1), 0, protokol("Z/1"));
            // A report of another type inside March: it must not be listed as an exchange.
            Baza.Wykonaj(raport, new DateTime(2025, 3, 15), (int)TypRaportu.ZgloszenieKasySerwis, "<ZgloszenieKasySerwisDO/>");
            // The last second of March still counts as March.
            Baza.Wykonaj(raport, new DateTime(2025, 3, 31, 23, 59, 59), 0, protokol("Z/2"));
            Baza.Wykonaj(raport, new DateTime(2025, 4, 1), 0, protokol("kwiecień"));

            // Any day of March selects the whole month, from 2025-03-01 to 2025-03-31 23:59:59.
            var wymiany = db.WymianyModulowGet(new DateTime(2025, 3, 17));
            // The later report, Z/2 of 2025-03-31, comes first with Lp 1; Z/1 of 2025-03-01 gets
            // Lp 2.
            Assert.Equal(new[] { (1, "Z/2"), (2, "Z/1") }, wymiany.Select(w => (w.Lp, w.NR_ZLECENIA)));
            RaportWymianyModuluModel wymiana = wymiany[0];
            // The exchange fields are read from the deserialized protocol: its date, the
            // register's customer, serial and old unique number, the new unique number and the
            // register name.
            Assert.Equal((new DateTime(2025, 3, 3), "Sklep Ala", "F-1", "STARY123", "NOWY123", "Thermal"), (wymiana.DATA_WYMIANY, wymiana.FIRMA, wymiana.NR_FABR, wymiana.STARY_MOD, wymiana.NOWY_MOD, wymiana.Urzadzenie));
        }
    }
}
