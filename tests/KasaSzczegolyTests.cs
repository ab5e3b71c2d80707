/*
 * Drives the register list and the register details dialog through the Okna helper, then checks
 * the rows that Baza reads back. Some tests work KasaModel and Main.BazaDanych directly, with no
 * window at all. Each UI test seeds rows with Baza.Wykonaj, whose return value is used as the new
 * row's ID. Okna.ZDialogiem takes an action that opens a modal dialog and a callback that works
 * it, and nested calls reach the pickers the dialog opens. The private helpers at the end open the
 * list from the main menu, pick rows in pickers, read ErrorProvider messages and flatten query
 * results into strings the assertions compare.
 */
using Bingo_New.DataObjects;
using Bingo_New.Kasy;
using Bingo_New.Kontrahenci;
using Bingo_New.Model;
using Bingo_New.Model.DbModel;
using Bingo_New.Producenci;
using Bingo_New.Serwisanci;
using Newtonsoft.Json;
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
    /// Register details, Dodaj kilka przeglądów, register types and the rules they rest on.
    /// </summary>
    public class KasaSzczegolyTests : IDisposable
    {
        /// <summary>
        /// Every test starts from an emptied database, so the exact counts and IDs asserted below,
        /// such as a single history row, depend on nothing another test left.
        /// </summary>
        public KasaSzczegolyTests()
        {
            Baza.Wyczysc();
            // The register types are cached for the whole program; each test has types of its own.
            Db.Odswierz();
        }

        /// <summary>
        /// Repeats the refresh after each test, so register types inserted here are not carried
        /// into whatever runs next.
        /// </summary>
        public void Dispose()
        {
            Db.Odswierz();
        }

        [Fact]
        public void DodajEdytujIPrzegladajKaseZapisujaDaneCzynnosciWiadomosciIHistorie()
        {
            // The contractor gets the fixed ID 7 because the picker below matches Id == 7 and the
            // saved ID_KONTRAHENTA is expected to read 7.
            Baza.Wykonaj("INSERT INTO kontrahenci (ID, KOD, KTO, MIASTO) VALUES (7, 107, 'Sklep', 'Łódź')");
            // The address belongs to contractor 7, and the test selects it only after that
            // contractor has been picked.
            int idAdresu = Baza.Wykonaj("INSERT INTO sl_adresy (NAZWA, ID_KONTRAHENTA, MIEJSCOWOSC) VALUES ('Filia', 7, 'Zgierz')");
            int idTypu = Baza.Wykonaj("INSERT INTO sl_typy_kasy (NAZWA) VALUES ('Elzab Mini')");
            // This technician's ID is what the first activity's ID_SERWISANTA must hold, while the
            // second activity gets no technician and saves 0.
            int idSerwisanta = Baza.Wykonaj("INSERT INTO sl_serwisantow (IMIE, NAZWISKO, DATA_WYDANIA, TERMIN_WAZNOSCI) VALUES ('Jan', 'Nowak', '2024-01-01', '2030-01-01')");

            Okna.Uruchom(async () =>
            {
                KasyForm kasyForm = OtworzKasy();
                // Przeglądaj with no register listed opens nothing.
                Okna.Kliknij(kasyForm, "buttonPrzegladaj");
                // The callback ends with Zapisz, which closes the dialog, so the assertions after
                // it see saved rows.
                Okna.ZDialogiem<KasaSzczegolyForm>(() => Okna.Kliknij(kasyForm, "buttonDodaj"), f =>
                {
                    Okna.Kontrolka<TextBox>(f, "textBoxNumerUnikatowy").Text = "ABC12345678";
                    Okna.Kontrolka<CheckBox>(f, "checkBoxAktywna").Checked = true;
                    Okna.Kontrolka<CheckBox>(f, "checkBoxFiskalizacja").Checked = true;
                    // The picker is checked so it carries a date rather than an empty one, and its
                    // value is read back through DATE(DATA_FISKALIZACJI).
                    var fiskalizacja = Okna.Kontrolka<DateTimePicker>(f, "dateTimePickerFiskalizacja");
                    fiskalizacja.Checked = true;
                    fiskalizacja.Value = new DateTime(2026, 3, 2);
                    var typy = Okna.Kontrolka<ComboBox>(f, "comboBoxTypKasy");
                    // Items are TypKasyModel objects, so the type is matched by the inserted ID
                    // and not by text, and Single fails if the type is missing or listed twice.
                    typy.SelectedItem = typy.Items.Cast<TypKasyModel>().Single(t => t.Id == idTypu);
                    // The contractor picker's rows are bound to KontrahentModel, so Wybierz can
                    // match them by Id.
                    Okna.ZDialogiem<KontrahenciForm>(() => Okna.Kliknij(f, "buttonKontrahent"),
                        k => Wybierz(k, "dataGridViewKontrahenci", w => ((KontrahentModel)w).Id == 7));
                    var adresy = Okna.Kontrolka<ComboBox>(f, "comboBoxAdres");
                    // The address is selected by its ID, which makes ID_ADRES comparable with
                    // idAdresu in the first assertion.
                    adresy.SelectedItem = adresy.Items.Cast<AdresModel>().Single(a => a.Id == idAdresu);
                    // Mono's grid takes in the new rows once its tab is shown.
                    Okna.Kontrolka<TabControl>(f, "tabControl1").SelectedIndex = 1;
                    var czynnosci = Okna.Kontrolka<DataGridView>(f, "dataGridViewCzynnosci");
                    Okna.Kliknij(f, "buttonDodajCzynnosc");
                    // The technician button fills the current activity, so row 0 is made current
                    // first, and a new activity saves as PRZEGLAD, as "PRZEGLAD id" shows.
                    czynnosci.CurrentCell = czynnosci.Rows[0].Cells[1];
                    // w => true takes the first row, which is the only technician inserted.
                    Okna.ZDialogiem<SerwisanciForm>(() => Okna.Kliknij(f, "buttonSerwisant"),
                        s => Wybierz(s, "dataGridViewSerwisanci", w => true));
                    Okna.Kliknij(f, "buttonDodajCzynnosc");
                    // The second activity is turned into an intervention through its cell and
                    // keeps no technician, hence "INTERWENCJA 0".
                    czynnosci.Rows[1].Cells["columnTyp"].Value = TypCzynnosciSerwisowej.INTERWENCJA;
                    Okna.Kliknij(f, "buttonZapisz");
                    return Task.CompletedTask;
                });

                // The planned inspection counts from the inspection added today.
                Assert.Equal($"ABC12345678 7 {idTypu} {idAdresu} 2026-03-02 {DateTime.Today.AddYears(1):yyyy-MM-dd} AUTOMAT", Baza.Wartosc("SELECT CONCAT_WS(' ', NRUNIK, " +
                    "ID_KONTRAHENTA, ID_TYP_KASY, ID_ADRES, DATE(DATA_FISKALIZACJI), PLANOWANA_DATA_PRZEGLADU, PLANOWANA_DATA_MODYFIKOWAL) FROM sl_kasy"));
                // Dates left empty in the form, reading and liquidation here, are stored as the
                // zero date rather than NULL.
                Assert.Equal(1, Liczba("SELECT COUNT(*) FROM sl_kasy WHERE DATA_ODCZYTU = '0000-00-00' AND DATA_LIKWIDACJI = '0000-00-00'"));
                // Czynnosci lists the activities in ID order, so the inspection saved first is
                // listed first.
                Assert.Equal("PRZEGLAD " + idSerwisanta + ", INTERWENCJA 0", Czynnosci());
                // Each save of a register writes one history row: one now, two after the edit
                // below.
                Assert.Equal(1, Liczba("SELECT COUNT(*) FROM sl_kasy_historia"));

                var grid = Okna.Kontrolka<DataGridView>(kasyForm, "customDataGridViewKasy");
                Okna.Kliknij(kasyForm, "buttonOdswiez"); // Odśwież
                // The refresh fills the grid asynchronously, so the row is selected only after
                // Czekaj has seen it arrive.
                await Okna.Czekaj(() => grid.Rows.Count == 1);
                // Edytuj and Przeglądaj act on the selected row.
                grid.Rows[0].Selected = true;
                Okna.ZDialogiem<KasaSzczegolyForm>(() => Okna.Kliknij(kasyForm, "buttonEdytuj"), f =>
                {
                    Okna.Kontrolka<TextBox>(f, "textBoxBranza").Text = "Piekarnia";
                    Okna.Kontrolka<TabControl>(f, "tabControl1").SelectedIndex = 1;
                    var czynnosci = Okna.Kontrolka<DataGridView>(f, "dataGridViewCzynnosci");
                    // The intervention row is found through its bound model and not by position,
                    // and Single requires it to be the only one.
                    czynnosci.CurrentCell = czynnosci.Rows.Cast<DataGridViewRow>()
                        .Single(r => ((CzynnoscSerwisowaModel)r.DataBoundItem).Typ == TypCzynnosciSerwisowej.INTERWENCJA).Cells[1];
                    // Deleting it leaves only the inspection, as the check on Czynnosci after the
                    // save shows.
                    Okna.Kliknij(f, "buttonUsunCzynnosc");
                    Okna.Kontrolka<TabControl>(f, "tabControl1").SelectedIndex = 2;
                    Okna.Kontrolka<TextBox>(f, "textBoxWiadomosc").Text = "Klient prosi o telefon";
                    // The message is added to the register and saved with it; its sender column is
                    // read back as 1.
                    Okna.Kliknij(f, "buttonDodajWiadomosc");
                    Okna.Kliknij(f, "buttonZapisz");
                    return Task.CompletedTask;
                });

                Assert.Equal("Piekarnia", Baza.Wartosc("SELECT BRANZA FROM sl_kasy"));
                Assert.Equal("PRZEGLAD " + idSerwisanta, Czynnosci());
                Assert.Equal("1: Klient prosi o telefon", Baza.Wartosc("SELECT CONCAT(KTO, ': ', WIADOMOSC) FROM sl_kasy_wiadomosci"));
                // Two saves so far, add and edit, hence two history rows.
                Assert.Equal(2, Liczba("SELECT COUNT(*) FROM sl_kasy_historia"));

                // Przeglądaj opens the same register read-only: Zapisz is hidden and fields are
                // disabled, yet the message and both history entries still load.
                Okna.ZDialogiem<KasaSzczegolyForm>(() => Okna.Kliknij(kasyForm, "buttonPrzegladaj"), f =>
                {
                    Assert.False(Okna.Kontrolka<Button>(f, "buttonZapisz").Visible);
                    Assert.False(Okna.Kontrolka<TextBox>(f, "textBoxBranza").Enabled);
                    Assert.Equal(1, Okna.Kontrolka<DataGridView>(f, "dataGridViewWiadomosci").Rows.Count);
                    Assert.Equal(2, Okna.Kontrolka<DataGridView>(f, "dataGridViewHistoria").Rows.Count);
                    // Anuluj closes the read-only view without writing anything.
                    Okna.Kliknij(f, "buttonAnuluj");
                    return Task.CompletedTask;
                });
                // The list's messages column shows the texts that the details loaded.
                Assert.Equal("Klient prosi o telefon", grid.Rows[0].Cells["ColumnWiadomosci"].Value);
            });
        }

        [Fact]
        public void DodajKilkaPrzegladowZapisujePrzegladKazdejZaznaczonejKasie()
        {
            // The '?' placeholder takes the extra argument, so each register gets only its number
            // and the active flag.
            foreach (string numer in new[] { "A1", "A2", "A3" })
                Baza.Wykonaj("INSERT INTO sl_kasy (NRUNIK, AKTYWNA) VALUES (?, 1)", numer);
            int idSerwisanta = Baza.Wykonaj("INSERT INTO sl_serwisantow (IMIE, NAZWISKO, DATA_WYDANIA, TERMIN_WAZNOSCI) VALUES ('Anna', 'Lis', '2024-01-01', '2030-01-01')");

            Okna.Uruchom(async () =>
            {
                KasyForm kasyForm = OtworzKasy();
                var grid = Okna.Kontrolka<DataGridView>(kasyForm, "customDataGridViewKasy");
                Okna.Kliknij(kasyForm, "buttonOdswiez"); // Odśwież
                await Okna.Czekaj(() => grid.Rows.Count == 3);
                // All three rows are selected because Dodaj kilka przeglądów acts on the selection
                // and opens one inspection form for all of them.
                grid.SelectAll();
                Okna.ZDialogiem<PrzegladSzczegolyForm>(() => Okna.Kliknij(kasyForm, "buttonDodajKilkaPrzegladow"), p =>
                {
                    Okna.Kontrolka<TextBox>(p, "textBoxNumerRaportu").Text = "R-7";
                    Okna.ZDialogiem<SerwisanciForm>(() => Okna.Kliknij(p, "buttonSerwisant"),
                        s => Wybierz(s, "dataGridViewSerwisanci", w => true));
                    Okna.Kliknij(p, "buttonZapisz");
                    return Task.CompletedTask;
                });

                // COUNT(DISTINCT ID_KASY) equal to 3 shows that each selected register got a row
                // carrying the report number and technician.
                Assert.Equal(3, Liczba("SELECT COUNT(DISTINCT ID_KASY) FROM sl_przegladow WHERE NUMER_RAPORTU = 'R-7' AND ID_SERWISANTA = ?", idSerwisanta));
                foreach (KasaModel kasa in grid.Rows.Cast<DataGridViewRow>().Select(r => (KasaModel)r.DataBoundItem))
                {
                    // KasaGet reloads the model's activities from the database, and Assert.Single
                    // then fails if any register got two inspections.
                    Main.BazaDanych.KasaGet(kasa);
                    CzynnoscSerwisowaModel przeglad = Assert.Single(kasa.CzynnosciSerwisowe);
                    Assert.Equal(TypCzynnosciSerwisowej.PRZEGLAD, przeglad.Typ);
                    // The technician is compared by first and last name as loaded with the
                    // activity.
                    Assert.Equal("Anna Lis", przeglad.Serwisant.IMIE + " " + przeglad.Serwisant.NAZWISKO);
                }
            });
        }

        [Fact]
        public void TypKasyZPrzyciskuKasyWymagaNazwyZapisujeProducentaIAnulujPrzywraca()
        {
            int idElzab = Baza.Wykonaj("INSERT INTO sl_producentow_kas (NAZWA) VALUES ('Elzab')");
            int idPosnet = Baza.Wykonaj("INSERT INTO sl_producentow_kas (NAZWA) VALUES ('Posnet')");

            Okna.Uruchom(() =>
            {
                KasyForm kasyForm = OtworzKasy();
                Okna.ZDialogiem<KasaSzczegolyForm>(() => Okna.Kliknij(kasyForm, "buttonDodaj"), f =>
                {
                    var typy = Okna.Kontrolka<ComboBox>(f, "comboBoxTypKasy");
                    // Seen in the dialog, checked after it: Mono may refuse to close a failed one.
                    (bool, string, string) odmowaIProducent = default;
                    // On the blank entry the button adds a type.
                    Okna.ZDialogiem<TypKasySzczegolyForm>(() => Okna.Kliknij(f, "buttonTypKasy"), t =>
                    {
                        // Saving with an empty name is refused: the dialog stays visible and the
                        // name field carries "Pole wymagane".
                        Okna.Kliknij(t, "buttonZapisz");
                        odmowaIProducent.Item1 = t.Visible;
                        odmowaIProducent.Item2 = Blad(t, "textBoxNazwa");
                        Okna.Kontrolka<TextBox>(t, "textBoxNazwa").Text = "Ergo";
                        Okna.Kontrolka<TextBox>(t, "textBoxIleRaportow").Text = "2000";
                        // The manufacturer picker's rows are DataRowView, so the match reads the
                        // NAZWA column.
                        Okna.ZDialogiem<ProducenciForm>(() => Okna.Kliknij(t, "buttonWybierzProducenta"),
                            p => Wybierz(p, "dataGridViewProducenci", w => (string)((DataRowView)w)["NAZWA"] == "Posnet"));
                        // After the pick, textBoxProducent shows the chosen manufacturer's name.
                        odmowaIProducent.Item3 = Okna.Kontrolka<TextBox>(t, "textBoxProducent").Text;
                        Okna.Kliknij(t, "buttonZapisz");
                        return Task.CompletedTask;
                    });
                    // All three observations from inside the dialog are compared only after it has
                    // closed.
                    Assert.Equal((true, "Pole wymagane", "Posnet"), odmowaIProducent);
                    // Typy joins NAME, manufacturer ID, report count and online flag, so "Ergo id
                    // 2000 0" means one type with the online box left unchecked.
                    Assert.Equal($"Ergo {idPosnet} 2000 0", Typy());
                    // The type just saved becomes the selected entry of the details form's combo.
                    Assert.Equal(("Ergo", false), (((TypKasyModel)typy.SelectedItem).Nazwa, ((TypKasyModel)typy.SelectedItem).CzyOnline));

                    // The number shown with its format ("2,000") saves untouched.
                    Okna.ZDialogiem<TypKasySzczegolyForm>(() => Okna.Kliknij(f, "buttonTypKasy"), t =>
                    {
                        Okna.Kontrolka<TextBox>(t, "textBoxNazwa").Text = "Zmieniona";
                        Okna.Kontrolka<CheckBox>(t, "checkBoxOnline").Checked = true;
                        // Validating commits the edits to the selected type's model before Anuluj,
                        // so the next check shows the cancel undoing model changes and not merely
                        // unsaved text.
                        t.ValidateChildren(ValidationConstraints.Enabled); // the field is left: the model holds the change
                        Okna.Kliknij(t, "buttonAnuluj");
                        return Task.CompletedTask;
                    });
                    // Name and online flag are back to their saved values after Anuluj.
                    Assert.Equal(("Ergo", false), (((TypKasyModel)typy.SelectedItem).Nazwa, ((TypKasyModel)typy.SelectedItem).CzyOnline));

                    // The number shown with its format ("2,000") saves untouched.
                    Okna.ZDialogiem<TypKasySzczegolyForm>(() => Okna.Kliknij(f, "buttonTypKasy"), t =>
                    {
                        // With a type selected, the button opens that type for editing instead of
                        // adding one.
                        Okna.Kontrolka<TextBox>(t, "textBoxNazwa").Text = "Ergo 2";
                        Okna.ZDialogiem<ProducenciForm>(() => Okna.Kliknij(t, "buttonWybierzProducenta"),
                            p => Wybierz(p, "dataGridViewProducenci", w => (string)((DataRowView)w)["NAZWA"] == "Elzab"));
                        Okna.Kliknij(t, "buttonZapisz");
                        // The report count is left untouched, and saving it raises no error on its
                        // field.
                        Assert.Equal("", Blad(t, "textBoxIleRaportow"));
                        return Task.CompletedTask;
                    });
                    // Typy still holds a single row, so the type was updated in place: new name,
                    // the first manufacturer, report count still 2000.
                    Assert.Equal($"Ergo 2 {idElzab} 2000 0", Typy());
                    // Leaving the register dialog with Anuluj saves no register, while the type
                    // was already saved by its own dialog.
                    Okna.Kliknij(f, "buttonAnuluj");
                    return Task.CompletedTask;
                });
                return Task.CompletedTask;
            });
        }

        [Fact]
        public void PlanowanyPrzegladIdzieZaFiskalizacjaARecznaZmianaZapisujeKtoIPowod()
        {
            // The seeded planned inspection falls one year after fiscalisation and is marked as
            // set by AUTOMAT.
            Baza.Wykonaj("INSERT INTO sl_kasy (AKTYWNA, FISKALIZACJA, DATA_FISKALIZACJI, PLANOWANA_DATA_PRZEGLADU, PLANOWANA_DATA_MODYFIKOWAL, PLANOWANA_DATA_POWOD) " +
                "VALUES (1, 1, '2026-03-02', '2027-03-02', 'AUTOMAT', 'Wyliczony automatycznie')");
            KasaModel kasa = Main.BazaDanych.KasyGet().Single();

            Okna.Uruchom(() =>
            {
                // The dialog is built directly on the loaded model, without going through the
                // list.
                Okna.ZDialogiem<KasaSzczegolyForm>(() => new KasaSzczegolyForm(kasa, false).ShowDialog(), f =>
                {
                    var przeglad = Okna.Kontrolka<DateTimePicker>(f, "dateTimePickerPrzeglad");
                    Okna.Kontrolka<DateTimePicker>(f, "dateTimePickerFiskalizacja").Value = new DateTime(2026, 5, 4);
                    // Validation pushes the new fiscalisation date into the model, which moves the
                    // planned date to a year after it.
                    f.ValidateChildren();
                    Assert.Equal(new DateTime(2027, 5, 4), przeglad.Value);
                    Okna.Kontrolka<CheckBox>(f, "checkBoxPrzeglad2Lata").Checked = true;
                    // With the two-year box ticked, the same date gives a planned date two years
                    // after fiscalisation.
                    f.ValidateChildren();
                    Assert.Equal(new DateTime(2028, 5, 4), przeglad.Value);

                    // A planned date that differs from the computed one counts as a manual change.
                    przeglad.Value = new DateTime(2028, 6, 1);
                    Okna.Kliknij(f, "buttonZapisz");
                    // The save is refused: the form stays open, the modifier field shows "1" and
                    // the reason field has an error.
                    Assert.True(f.Visible);
                    Assert.Equal("1", Okna.Kontrolka<TextBox>(f, "textBoxPrzegladKto").Text);
                    Assert.NotEqual("", Blad(f, "textBoxPrzegladPowod"));
                    Okna.Kontrolka<TextBox>(f, "textBoxPrzegladPowod").Text = "Prośba klienta";
                    // With a reason given, the second save goes through and closes the form.
                    Okna.Kliknij(f, "buttonZapisz");
                    return Task.CompletedTask;
                });
                return Task.CompletedTask;
            });

            // The two-year flag saves as 1 in OKRES_PRZEGLADOW, next to the manual date, its
            // modifier and its reason.
            Assert.Equal("2026-05-04 1 2028-06-01 1 Prośba klienta", Baza.Wartosc("SELECT CONCAT_WS(' ', DATE(DATA_FISKALIZACJI), OKRES_PRZEGLADOW, " +
                "PLANOWANA_DATA_PRZEGLADU, PLANOWANA_DATA_MODYFIKOWAL, PLANOWANA_DATA_POWOD) FROM sl_kasy"));
        }

        [Fact]
        public void AnulujKasyPrzywracaJejPolaICzynnosci()
        {
            int idKasy = Baza.Wykonaj("INSERT INTO sl_kasy (NRFABR, AKTYWNA) VALUES ('F-1', 1)");
            // One stored activity of type 1 gives the dialog a row 0 that can be marked for
            // deletion.
            Baza.Wykonaj("INSERT INTO sl_przegladow (ID_KASY, DATA_PRZEGLADU, TYP) VALUES (?, '2026-01-05', 1)", idKasy);
            KasaModel kasa = Main.BazaDanych.KasyGet().Single();

            Okna.Uruchom(() =>
            {
                Okna.ZDialogiem<KasaSzczegolyForm>(() => new KasaSzczegolyForm(kasa, false).ShowDialog(), f =>
                {
                    Okna.Kontrolka<TextBox>(f, "textBoxNumerFabryczny").Text = "F-2";
                    Okna.Kontrolka<TabControl>(f, "tabControl1").SelectedIndex = 1;
                    var czynnosci = Okna.Kontrolka<DataGridView>(f, "dataGridViewCzynnosci");
                    czynnosci.CurrentCell = czynnosci.Rows[0].Cells[1];
                    // Deleting marks the row Kasuj, and Dodaj then appends a new one; Anuluj must
                    // undo both.
                    Okna.Kliknij(f, "buttonUsunCzynnosc");
                    Okna.Kliknij(f, "buttonDodajCzynnosc");
                    Okna.Kliknij(f, "buttonAnuluj");
                    return Task.CompletedTask;
                });
                return Task.CompletedTask;
            });

            // The model itself is restored, not only the form's controls.
            Assert.Equal("F-1", kasa.NumerFabryczny);
            // Exactly one activity remains, with its delete mark cleared, so the added row was
            // dropped.
            Assert.False(Assert.Single(kasa.CzynnosciSerwisowe).Kasuj);
            // No history row was written because nothing was saved.
            Assert.Equal(0, Liczba("SELECT COUNT(*) FROM sl_kasy_historia"));
        }

        [Fact]
        public void SetPropertyBezZmianyNicNieZglaszaAniNiePrzelicza()
        {
            var kasa = new KasaModel { Fiskalizacja = true, DataFiskalizacji = new DateTime(2026, 3, 2), PrzegladKtoModyfikowal = "5" };
            var zmiany = new List<string>();
            kasa.PropertyChanged += (s, e) => zmiany.Add(e.PropertyName);

            kasa.DataFiskalizacji = new DateTime(2026, 3, 2);
            kasa.PrzegladKtoModyfikowal = "5";
            // Setting a property to the value it already holds raises no PropertyChanged and
            // leaves the modifier as it was.
            Assert.Empty(zmiany);
            Assert.Equal("5", kasa.PrzegladKtoModyfikowal);

            // A new date also re-derives the formatted date and the planned date, and the
            // recalculation sets the modifier from "5" to its automatic value.
            kasa.DataFiskalizacji = new DateTime(2026, 4, 1);
            // The reason is "Wyliczony automatycznie" already, so it raises nothing.
            Assert.Equal(new[] { "DataFiskalizacji", "DataFiskalizacjiFormat", "PrzegladData", "PrzegladKtoModyfikowal" }, zmiany);
        }

        [Fact]
        public void CancelEditPrzywracaStanZPierwszegoBeginEditAEndEditGoZatwierdza()
        {
            var kasa = new KasaModel { NumerFabryczny = "F-1", Fiskalizacja = true, DataFiskalizacji = new DateTime(2026, 3, 2) };
            kasa.BeginEdit();
            kasa.NumerFabryczny = "F-2";
            kasa.DataFiskalizacji = new DateTime(2026, 5, 1);
            // The second BeginEdit must not replace the snapshot taken by the first.
            kasa.BeginEdit(); // a grid opens the edit again
            kasa.CzyPrzeglad2Lata = true;
            // The history snapshot (Json.NET) holds the edited values only.
            Assert.DoesNotContain("F-1", JsonConvert.SerializeObject(kasa));
            kasa.CancelEdit();
            // Cancel goes back to the first snapshot: the old number and date, no two-year flag,
            // the planned date a year after the old fiscalisation, and AUTOMAT as modifier.
            Assert.Equal(("F-1", (DateTime?)new DateTime(2026, 3, 2), false, (DateTime?)new DateTime(2027, 3, 2), "AUTOMAT"),
                (kasa.NumerFabryczny, kasa.DataFiskalizacji, kasa.CzyPrzeglad2Lata, kasa.PrzegladData, kasa.PrzegladKtoModyfikowal));

            kasa.BeginEdit();
            kasa.NumerFabryczny = "F-3";
            kasa.EndEdit();
            // EndEdit has committed the change, so the following CancelEdit restores nothing.
            kasa.CancelEdit();
            Assert.Equal("F-3", kasa.NumerFabryczny);
        }

        [Fact]
        public void PrzegladAutoToRokLubDwaLataOdOstatniegoPrzegladuAlboFiskalizacji()
        {
            var kasa = new KasaModel { DataFiskalizacji = new DateTime(2025, 3, 10) };
            Assert.Null(kasa.PrzegladAuto); // the date counts only with Fiskalizacja
            // Once Fiskalizacja is set, the automatic date is one year after fiscalisation.
            kasa.Fiskalizacja = true;
            Assert.Equal(new DateTime(2026, 3, 10), kasa.PrzegladAuto);
            kasa.CzyPrzeglad2Lata = true;
            // The two-year flag makes PrzegladData two years after fiscalisation.
            Assert.Equal(new DateTime(2027, 3, 10), kasa.PrzegladData);

            kasa.CzynnosciSerwisowe.Add(new CzynnoscSerwisowaModel { Data = new DateTime(2025, 9, 1) });
            kasa.CzynnosciSerwisowe.Add(new CzynnoscSerwisowaModel { Typ = TypCzynnosciSerwisowej.INTERWENCJA, Data = new DateTime(2026, 1, 1) });
            // An activity with no Typ counts as an inspection, and the later intervention is
            // ignored, so the base becomes that inspection plus the two-year interval.
            Assert.Equal(new DateTime(2027, 9, 1), kasa.PrzegladAuto);
        }

        [Fact]
        public void KasaSetNadajeIdNowymCzynnosciomIUsuwaOznaczoneKasuj()
        {
            var przeglad = new CzynnoscSerwisowaModel { Data = new DateTime(2026, 1, 5), Serwisant = new SerwisantDO() };
            var naprawa = new CzynnoscSerwisowaModel { Typ = TypCzynnosciSerwisowej.INTERWENCJA, Data = new DateTime(2026, 2, 5), Serwisant = new SerwisantDO() };
            // Added and deleted before the first save: never stored, never deleted.
            var porzucona = new CzynnoscSerwisowaModel { Kasuj = true, Serwisant = new SerwisantDO() };
            var kasa = new KasaModel();
            kasa.CzynnosciSerwisowe.AddRange(new[] { przeglad, naprawa, porzucona });
            // KasaSet saves the register with its activities and writes the new IDs back into the
            // activity models.
            Main.BazaDanych.KasaSet(kasa);
            Assert.NotEqual(0, przeglad.Id);
            Assert.NotEqual(0, naprawa.Id);
            Assert.NotEqual(przeglad.Id, naprawa.Id);
            Assert.Equal(0, porzucona.Id);
            // Only the two unmarked activities were stored, and an empty SerwisantDO saves as
            // technician 0.
            Assert.Equal("PRZEGLAD 0, INTERWENCJA 0", Czynnosci());

            naprawa.Kasuj = true;
            // Saving again with naprawa marked Kasuj deletes its stored row and keeps the
            // inspection under its ID.
            Main.BazaDanych.KasaSet(kasa);
            Assert.Equal(przeglad.Id, Liczba("SELECT ID FROM sl_przegladow WHERE ID_KASY = ?", kasa.Id));
            Assert.Equal(1, Liczba("SELECT COUNT(*) FROM sl_przegladow"));
        }

        [Fact]
        public void PustaDataZapisujeSieJakoZerowaIWracaJakoNull()
        {
            var kasa = new KasaModel { Fiskalizacja = true, DataFiskalizacji = new DateTime(2026, 3, 2) };
            Main.BazaDanych.KasaSet(kasa);
            kasa.PrzegladData = null;
            // Saving a second time goes through the update, so a cleared planned date has to be
            // stored as zero on that path as well.
            Main.BazaDanych.KasaSet(kasa); // the update path has its own trigger

            // Every empty date is stored as '0000-00-00', while the fiscalisation date keeps its
            // value.
            Assert.Equal(1, Liczba("SELECT COUNT(*) FROM sl_kasy WHERE DATA_FISKALIZACJI = '2026-03-02' AND DATA_ODCZYTU = '0000-00-00' " +
                "AND DATA_LIKWIDACJI = '0000-00-00' AND PLANOWANA_DATA_PRZEGLADU = '0000-00-00'"));
            // Loading maps the zero dates back to null.
            KasaModel wczytana = Main.BazaDanych.KasyGet().Single();
            Assert.Equal(new DateTime(2026, 3, 2), wczytana.DataFiskalizacji);
            Assert.Null(wczytana.DataOdczytu);
            Assert.Null(wczytana.DataLikwidacji);
            Assert.Null(wczytana.PrzegladData);
        }

        static KasyForm OtworzKasy()
        {
            // The main window has to be shown before its "Kasy" menu item can open the list, and
            // Single fails if the list is not open exactly once.
            var main = new Main();
            main.Show();
            main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Kasy").PerformClick();
            return Application.OpenForms.OfType<KasyForm>().Single();
        }

        /// <summary>Picks the row of a picker's grid and clicks Wybierz.</summary>
        static Task Wybierz(Form okno, string siatka, Func<object, bool> ktory)
        {
            var grid = Okna.Kontrolka<DataGridView>(okno, siatka);
            // The selection is cleared first, so only the matched row is chosen, and First takes
            // the earliest match.
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().First(r => ktory(r.DataBoundItem)).Selected = true;
            Okna.Kliknij(okno, "buttonWybierz");
            return Task.CompletedTask;
        }

        static string Blad(Form okno, string kontrolka)
        {
            // Reads the form's private errorProvider1 by reflection and returns that control's
            // message, which is empty when there is none.
            var errorProvider = (ErrorProvider)okno.GetType().GetField("errorProvider1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno);
            return errorProvider.GetError(Okna.Kontrolka<Control>(okno, kontrolka));
        }

        static int Liczba(string sql, params object[] wartosci)
        {
            // Turns the first value of the query into an int, whether it is a count or an ID.
            return Convert.ToInt32(Baza.Wartosc(sql, wartosci));
        }

        static string Czynnosci()
        {
            // Lists each activity as "TYP2 technicianID" in ID order, joined with commas.
            return string.Join(", ", Baza.Tabela("SELECT TYP2, ID_SERWISANTA FROM sl_przegladow ORDER BY ID").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
        }

        static string Typy()
        {
            // Lists each register type as its four columns joined by spaces, with types separated
            // by commas.
            return string.Join(", ", Baza.Tabela("SELECT NAZWA, ID_PRODUCENTA, ILE_RAPORTOW, CZY_ONLINE FROM sl_typy_kasy").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }
    }
}
