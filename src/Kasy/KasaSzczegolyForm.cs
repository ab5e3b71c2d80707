using Bingo_New.DataObjects;
using Bingo_New.Kontrahenci;
using Bingo_New.Model;
using Bingo_New.Serwisanci;
using Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Bingo_New.Kasy
{
    public partial class KasaSzczegolyForm : Form
    {
        public KasaModel Kasa { get; private set; }

        private readonly bool przeglad;
        /// <summary>
        /// The actions shown: the register's list without those marked Kasuj, which stay in the
        /// register's list so that KasaSet deletes them.
        /// </summary>
        private readonly BindingList<CzynnoscSerwisowaModel> czynnosci;
        /// <summary>
        /// Wraps the register's own list, so a message added here is in the register.
        /// </summary>
        private readonly BindingList<KasaWiadomosciModel> wiadomosci;

        public KasaSzczegolyForm(KasaModel kasa, bool przeglad)
        {
            Kasa = kasa;
            this.przeglad = przeglad;
            try
            {
                // KasyGet leaves out the actions, messages and history; KasaGet adds them (a new
                // register, Id 0, has none).
                Main.BazaDanych.KasaGet(Kasa);
            }
            catch (Exception ex)
            {
                Main.ErrorMessage(ex);
            }
            // Before any binding writes to the model, so Cancel rolls the fields back.
            Kasa.BeginEdit();
            InitializeComponent();

            dataGridViewCzynnosci.AutoGenerateColumns = false;
            dataGridViewWiadomosci.AutoGenerateColumns = false;
            dataGridViewHistoria.AutoGenerateColumns = false;
            columnTyp.DataSource = Enum.GetValues(typeof(TypCzynnosciSerwisowej));
            columnTyp.ValueType = typeof(TypCzynnosciSerwisowej);
            czynnosci = new BindingList<CzynnoscSerwisowaModel>(Kasa.CzynnosciSerwisowe.Where(w => !w.Kasuj).ToList());
            dataGridViewCzynnosci.DataSource = czynnosci;
            wiadomosci = new BindingList<KasaWiadomosciModel>(Kasa.Wiadomosci);
            dataGridViewWiadomosci.DataSource = wiadomosci;
            dataGridViewHistoria.DataSource = Kasa.Historia;
            textBoxWiadomoscKto.Text = Main.NrPrac.ToString();

            WczytajTypy(Kasa.TypKasy ?? new TypKasyModel());
            PokazKontrahenta();
            WczytajAdresy(Kasa.AdresInstalacji);
            CreateBinding();
            Kasa.PropertyChanged += Kasa_PropertyChanged;

            if (przeglad)
            {
                foreach (Control control in tabPageDane.Controls)
                    if (!(control is Label))
                        control.Enabled = false;
                dataGridViewCzynnosci.ReadOnly = true;
                buttonDodajCzynnosc.Enabled = false;
                buttonUsunCzynnosc.Enabled = false;
                buttonSerwisant.Enabled = false;
                textBoxWiadomoscKto.Enabled = false;
                textBoxWiadomosc.Enabled = false;
                buttonDodajWiadomosc.Enabled = false;
                buttonZapisz.Visible = false;
                buttonAnuluj.Text = "Zamknij";
            }
        }

        private void CreateBinding()
        {
            BindingHelper bindingHelper = new BindingHelper(errorProvider1);
            // KasaSet does not write NAZWA_KASY, so the name is only shown (read-only box).
            textBoxNazwa.DataBindings.Add(bindingHelper.CreateBinding("Text", Kasa, nameof(Kasa.Nazwa), true, DataSourceUpdateMode.Never, "", ""));
            textBoxNumerFabryczny.DataBindings.Add(bindingHelper.CreateBinding("Text", Kasa, nameof(Kasa.NumerFabryczny), true, DataSourceUpdateMode.OnValidation, "", ""));
            textBoxNumerUnikatowy.DataBindings.Add(bindingHelper.CreateBinding("Text", Kasa, nameof(Kasa.NumerUnikatowy), true, DataSourceUpdateMode.OnValidation, "", ""));
            textBoxNumerEwidencyjny.DataBindings.Add(bindingHelper.CreateBinding("Text", Kasa, nameof(Kasa.NumerEwidencyjny), true, DataSourceUpdateMode.OnValidation, "", ""));
            checkBoxInnyAdres.DataBindings.Add(bindingHelper.CreateBinding("Checked", Kasa, nameof(Kasa.CzyInnyAdresInstalacji), true, DataSourceUpdateMode.OnValidation, null, ""));
            textBoxOkrag.DataBindings.Add(bindingHelper.CreateBinding("Text", Kasa, nameof(Kasa.Okrag), true, DataSourceUpdateMode.OnValidation, "", ""));
            textBoxBranza.DataBindings.Add(bindingHelper.CreateBinding("Text", Kasa, nameof(Kasa.Branza), true, DataSourceUpdateMode.OnValidation, "", ""));
            textBoxOpis.DataBindings.Add(bindingHelper.CreateBinding("Text", Kasa, nameof(Kasa.Opis), true, DataSourceUpdateMode.OnValidation, "", ""));

            checkBoxAktywna.DataBindings.Add(bindingHelper.CreateBinding("Checked", Kasa, nameof(Kasa.Aktywna), true, DataSourceUpdateMode.OnValidation, null, ""));
            checkBoxFiskalizacja.DataBindings.Add(bindingHelper.CreateBinding("Checked", Kasa, nameof(Kasa.Fiskalizacja), true, DataSourceUpdateMode.OnValidation, null, ""));
            BindujDate(bindingHelper, dateTimePickerFiskalizacja, nameof(Kasa.DataFiskalizacji), () => Kasa.DataFiskalizacji);
            dateTimePickerFiskalizacja.DataBindings.Add(bindingHelper.CreateBinding("CustomFormat", Kasa, nameof(Kasa.DataFiskalizacjiFormat), true, DataSourceUpdateMode.Never, null, ""));
            checkBoxOdczyt.DataBindings.Add(bindingHelper.CreateBinding("Checked", Kasa, nameof(Kasa.Odczyt), true, DataSourceUpdateMode.OnValidation, null, ""));
            BindujDate(bindingHelper, dateTimePickerOdczyt, nameof(Kasa.DataOdczytu), () => Kasa.DataOdczytu);
            dateTimePickerOdczyt.DataBindings.Add(bindingHelper.CreateBinding("CustomFormat", Kasa, nameof(Kasa.DataOdczytuFormat), true, DataSourceUpdateMode.Never, null, ""));
            checkBoxLikwidacja.DataBindings.Add(bindingHelper.CreateBinding("Checked", Kasa, nameof(Kasa.Likwidacja), true, DataSourceUpdateMode.OnValidation, null, ""));
            BindujDate(bindingHelper, dateTimePickerLikwidacja, nameof(Kasa.DataLikwidacji), () => Kasa.DataLikwidacji);
            dateTimePickerLikwidacja.DataBindings.Add(bindingHelper.CreateBinding("CustomFormat", Kasa, nameof(Kasa.DataLikwidacjiFormat), true, DataSourceUpdateMode.Never, null, ""));
            checkBoxPrzeglad2Lata.DataBindings.Add(bindingHelper.CreateBinding("Checked", Kasa, nameof(Kasa.CzyPrzeglad2Lata), true, DataSourceUpdateMode.OnValidation, null, ""));

            BindujDate(bindingHelper, dateTimePickerPrzeglad, nameof(Kasa.PrzegladData), () => Kasa.PrzegladData).Parse += PrzegladData_Parse;
            textBoxPrzegladKto.DataBindings.Add(bindingHelper.CreateBinding("Text", Kasa, nameof(Kasa.PrzegladKtoModyfikowal), true, DataSourceUpdateMode.Never, "", ""));
            textBoxPrzegladPowod.DataBindings.Add(bindingHelper.CreateBinding("Text", Kasa, nameof(Kasa.PrzegladPowodModyfikacji), true, DataSourceUpdateMode.OnValidation, "", ""));
        }

        /// <summary>
        /// A picker with a check box edits a nullable date: the box unticked is no date. Mono raises
        /// no event for the box and hands Format the null value already replaced, so the box is set
        /// from the model and read when the picker is validated.
        /// </summary>
        private Binding BindujDate(BindingHelper bindingHelper, DateTimePicker picker, string dataMember, Func<DateTime?> wartosc)
        {
            Binding binding = bindingHelper.CreateBinding("Value", Kasa, dataMember, true, DataSourceUpdateMode.OnValidation, DateTime.Today, "");
            binding.Format += (s, e) => picker.Checked = wartosc() != null;
            binding.Parse += (s, e) =>
            {
                if (!picker.Checked)
                    e.Value = null;
            };
            picker.DataBindings.Add(binding);
            return binding;
        }

        /// <summary>
        /// Runs after the box has been read. A planned date changed by hand is the worker's: it
        /// records who, and asks for a new reason unless this worker had set the date already.
        /// </summary>
        private void PrzegladData_Parse(object sender, ConvertEventArgs e)
        {
            if ((DateTime?)e.Value != Kasa.PrzegladData)
            {
                string kto = Main.NrPrac.ToString();
                if (Kasa.PrzegladKtoModyfikowal != kto)
                    Kasa.PrzegladPowodModyfikacji = "";
                Kasa.PrzegladKtoModyfikowal = kto;
            }
        }

        /// <summary>
        /// Mono's bindings do not follow INotifyPropertyChanged, so what the model changes itself
        /// (the planned inspection recalculated, a date's format, who and why) is read back here.
        /// </summary>
        private void Kasa_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            foreach (Control control in new Control[] { dateTimePickerFiskalizacja, dateTimePickerOdczyt, dateTimePickerLikwidacja,
                checkBoxPrzeglad2Lata, dateTimePickerPrzeglad, textBoxPrzegladKto, textBoxPrzegladPowod })
                foreach (Binding binding in control.DataBindings)
                    if (binding.BindingMemberInfo.BindingField == e.PropertyName)
                    {
                        binding.ReadValue();
                        // Mono's picker does not repaint for a new CustomFormat.
                        control.Invalidate();
                    }
        }

        private void WczytajTypy(TypKasyModel wybrany)
        {
            // The list starts with the blank type (Id 0), which stands for no type.
            List<TypKasyModel> typy = Main.BazaDanych.TypKasyGet();
            comboBoxTypKasy.DataSource = typy;
            // TypKasySet does not read a new type's id back; the list is newest first, so the
            // first of that name is the new one.
            comboBoxTypKasy.SelectedItem = typy.FirstOrDefault(t => wybrany.Id != 0 ? t.Id == wybrany.Id : t.Nazwa == wybrany.Nazwa) ?? typy[0];
        }

        private void PokazKontrahenta()
        {
            textBoxKontrahent.Text = Kasa.Kontrahent.Id == 0 ? "" : Kasa.KontrahentKod + " " + Kasa.KontrahentNazwa;
            textBoxKontrahentAdres.Text = Kasa.KontrahentAdres;
        }

        /// <summary>
        /// The customer's addresses after an empty one (Id 0): the register stands at the
        /// customer's own address.
        /// </summary>
        private void WczytajAdresy(AdresModel wybrany)
        {
            BindingList<AdresModel> adresy = Main.BazaDanych.AdresyGet(Kasa.Kontrahent.Id);
            adresy.Insert(0, new AdresModel());
            // The register's address stays selectable even when it is not among the customer's.
            if (!adresy.Any(a => a.Id == wybrany.Id))
                adresy.Add(wybrany);
            comboBoxAdres.DataSource = adresy;
            comboBoxAdres.SelectedItem = adresy.First(a => a.Id == wybrany.Id);
        }

        private void comboBoxAdres_Format(object sender, ListControlConvertEventArgs e)
        {
            AdresModel adres = (AdresModel)e.ListItem;
            e.Value = adres.Id == 0 ? "(adres kontrahenta)" : adres.Nazwa + " " + adres.KodPocztowy + " " + adres.Miejscowosc + ", " + adres.Ulica + " " + adres.NumerDomu + "/" + adres.NumerLokalu;
        }

        private void buttonTypKasy_Click(object sender, EventArgs e)
        {
            TypKasyModel typKasy = (TypKasyModel)comboBoxTypKasy.SelectedItem;
            // On the blank entry the button adds a type; TypKasySet needs a producer object.
            if (typKasy.Id == 0)
                typKasy = new TypKasyModel() { Producent = new ProducentModel() };
            if (new TypKasySzczegolyForm(false, typKasy).ShowDialog() == DialogResult.OK)
            {
                Model.DbModel.Db.Odswierz();
                WczytajTypy(typKasy);
            }
        }

        private void buttonKontrahent_Click(object sender, EventArgs e)
        {
            KontrahenciForm kontrahenciForm = new KontrahenciForm(true, "");
            if (kontrahenciForm.ShowDialog() == DialogResult.OK)
            {
                // A new object rather than the old one refilled, so Cancel puts the old one back.
                KontrahentModel kontrahent = new KontrahentModel() { Id = kontrahenciForm.IdKontrahenta };
                try
                {
                    Main.BazaDanych.KontrahentGet(kontrahent);
                    Kasa.Kontrahent = kontrahent;
                    PokazKontrahenta();
                    // The old customer's address is not the new one's.
                    WczytajAdresy(new AdresModel());
                }
                catch (Exception ex)
                {
                    Main.ErrorMessage(ex);
                }
            }
        }

        private void dataGridViewCzynnosci_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == columnSerwisant.Index && e.Value is SerwisantDO serwisant)
            {
                e.Value = serwisant.IMIE + " " + serwisant.NAZWISKO;
                e.FormattingApplied = true;
            }
        }

        private void buttonDodajCzynnosc_Click(object sender, EventArgs e)
        {
            // KasaSet reads the technician's ID, so an action starts with an empty one (ID 0).
            CzynnoscSerwisowaModel czynnosc = new CzynnoscSerwisowaModel() { Data = DateTime.Today, Serwisant = new SerwisantDO() };
            Kasa.CzynnosciSerwisowe.Add(czynnosc);
            czynnosci.Add(czynnosc);
        }

        private void buttonUsunCzynnosc_Click(object sender, EventArgs e)
        {
            if (dataGridViewCzynnosci.CurrentRow?.DataBoundItem is CzynnoscSerwisowaModel czynnosc)
            {
                czynnosc.Kasuj = true;
                czynnosci.Remove(czynnosc);
            }
        }

        private void buttonSerwisant_Click(object sender, EventArgs e)
        {
            if (dataGridViewCzynnosci.CurrentRow?.DataBoundItem is CzynnoscSerwisowaModel czynnosc)
            {
                SerwisanciForm serwisanciForm = new SerwisanciForm(true);
                if (serwisanciForm.ShowDialog() == DialogResult.OK)
                {
                    czynnosc.Serwisant = serwisanciForm.Serwisant;
                    dataGridViewCzynnosci.Refresh();
                }
            }
        }

        private void buttonDodajWiadomosc_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(textBoxWiadomosc.Text))
            {
                wiadomosci.Add(new KasaWiadomosciModel() { Kto = textBoxWiadomoscKto.Text, Wiadomosc = textBoxWiadomosc.Text });
                textBoxWiadomosc.Clear();
            }
        }

        private void buttonZapisz_Click(object sender, EventArgs e)
        {
            // Enter or a click that leaves the focus where it is validates nothing, so the field
            // and the grid cell being edited are written to the model here.
            dataGridViewCzynnosci.EndEdit();
            ValidateChildren();
            if (Kasa.PrzegladKtoModyfikowal == Main.NrPrac.ToString() && string.IsNullOrWhiteSpace(Kasa.PrzegladPowodModyfikacji))
            {
                tabControl1.SelectedTab = tabPageDane;
                errorProvider1.SetError(textBoxPrzegladPowod, "Podaj powód zmiany daty przeglądu");
                return;
            }
            errorProvider1.SetError(textBoxPrzegladPowod, "");
            Kasa.TypKasy = (TypKasyModel)comboBoxTypKasy.SelectedItem;
            Kasa.AdresInstalacji = (AdresModel)comboBoxAdres.SelectedItem;
            try
            {
                Main.BazaDanych.KasaSet(Kasa);
            }
            catch (Exception ex)
            {
                // The edit stays open, so Anuluj can still restore the old values.
                Main.ErrorMessage(ex);
                return;
            }
            // The deleted actions are gone from the database; PrzegladAuto must not count them.
            Kasa.CzynnosciSerwisowe.RemoveAll(w => w.Kasuj);
            Kasa.EndEdit();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Anuluj (DialogResult Cancel), Esc and the close box all end here, after the last write
        /// of the fields: Mono validates, and so writes, every field when Close() is called, so
        /// the buttons only set DialogResult.
        /// </summary>
        private void KasaSzczegolyForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Kasa.PropertyChanged -= Kasa_PropertyChanged;
            if (DialogResult != DialogResult.OK)
            {
                // CancelEdit does not cover the lists: they are read again as stored.
                Kasa.CancelEdit();
                if (!przeglad && Kasa.Id != 0)
                {
                    try
                    {
                        Main.BazaDanych.KasaGet(Kasa);
                    }
                    catch (Exception ex)
                    {
                        Main.ErrorMessage(ex);
                    }
                }
            }
        }
    }
}
