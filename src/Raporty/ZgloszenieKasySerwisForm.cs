/*
 * A Windows Forms dialog that assembles two cash-register notifications, one in the service's name
 * and one in the taxpayer's name, from one common set of register locations and tax-office data.
 * Each constructor hands the serwis object's Miejsca table and UrzadSkarbowy to the podatnik
 * object, or the reverse, and binds both grids to the serwis object. The Wybierz and Dodaj buttons
 * open picker dialogs, read the chosen record (from the database for registers and taxpayers), and
 * write it into the objects. Each print button first copies the place and date into its object,
 * then shows a preview form, then stores the object serialized as a report.
 */
using Bingo_New.BazaDanych;
using Bingo_New.DataObjects;
using Bingo_New.Kasy;
using Bingo_New.Kontrahenci;
using Bingo_New.Producenci;
using Bingo_New.UrzedySkarbowe;
using Bingo_New.Wydruki.ZgloszenieKasy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Bingo_New.Raporty
{
    public class ZgloszenieKasySerwisForm : Form
    {
        /// <summary>
        /// Notification printed by "Drukuj Serwis"; its Miejsca and Producenci tables back the two
        /// grids.
        /// </summary>
        private ZgloszenieKasySerwisDO _ZgloszenieKasySerwis;
        /// <summary>
        /// Notification printed by "Drukuj Podatnika"; it holds the Miejsca table that the serwis
        /// object binds to, and gets its Klient data from the taxpayer picker.
        /// </summary>
        private ZgloszenieKasyPodatnikDO _ZgloszenieKasyPodatnik;
        private Label label2;
        private Button buttonProducentUsun;
        private Button buttonProducentDodaj;
        private DataGridView dataGridViewProducenci;
        private Button buttonWybierzUrzad;
        private Label label7;
        private TextBox textBoxUrzad;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private Button buttonDrukujSerwis;
        private Button buttonZamknij;
        private Button buttonUsunKase;
        private Button buttonDodajKase;
        private DataGridView dataGridViewKasy;
        private Label label3;
        private TextBox textBoxNumerEwidencyjny;
        private Button buttonWybierzPodatnika;
        private TextBox textBoxKontrahent;
        private Label label1;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn NrUnik;
        private DataGridViewTextBoxColumn NrFabr;
        private DataGridViewTextBoxColumn Adres;
        private Button buttonDrukujPodatnika;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private Label label4;
        private TextBox textBoxMiejscowosc;
        private Label label5;
        private DateTimePicker dateTimePickerData;
        private DataGridViewTextBoxColumn NazwaProducenta;
        private IContainer components = null;

        /// <summary>
        /// Starts an empty notification; the podatnik object takes the serwis object's Miejsca
        /// table, so registers added here appear in both printouts.
        /// </summary>
        public ZgloszenieKasySerwisForm()
        {
            InitializeComponent();
            _ZgloszenieKasySerwis = new ZgloszenieKasySerwisDO();
            _ZgloszenieKasyPodatnik = new ZgloszenieKasyPodatnikDO();
            _ZgloszenieKasyPodatnik.Miejsca = _ZgloszenieKasySerwis.Miejsca;
            _ZgloszenieKasyPodatnik.UrzadSkarbowy = _ZgloszenieKasySerwis.UrzadSkarbowy;
            // With auto-generation off, the grid shows only the designer columns, and those are
            // filled through their DataPropertyName.
            dataGridViewKasy.AutoGenerateColumns = false;
            dataGridViewKasy.DataSource = _ZgloszenieKasySerwis.Miejsca;
            dataGridViewProducenci.AutoGenerateColumns = false;
            dataGridViewProducenci.DataSource = _ZgloszenieKasySerwis.Producenci;
        }

        /// <summary>
        /// Reopens an existing service notification, and fills the office box from its stored
        /// UrzadSkarbowy fields.
        /// </summary>
        public ZgloszenieKasySerwisForm(ZgloszenieKasySerwisDO zgloszenieSerwis)
        {
            InitializeComponent();
            _ZgloszenieKasySerwis = zgloszenieSerwis;
            _ZgloszenieKasyPodatnik = new ZgloszenieKasyPodatnikDO();
            _ZgloszenieKasyPodatnik.Miejsca = _ZgloszenieKasySerwis.Miejsca;
            _ZgloszenieKasyPodatnik.UrzadSkarbowy = _ZgloszenieKasySerwis.UrzadSkarbowy;
            dataGridViewKasy.AutoGenerateColumns = false;
            dataGridViewKasy.DataSource = _ZgloszenieKasySerwis.Miejsca;
            dataGridViewProducenci.AutoGenerateColumns = false;
            dataGridViewProducenci.DataSource = _ZgloszenieKasySerwis.Producenci;
            // Builds the office label as "Naczelnik - KodPocztowy Miejscowosc ul.Ulica NrDomu".
            // For example, a Naczelnik "A", KodPocztowy "B", Miejscowosc "C", Ulica "D" and NrDomu
            // "E" give "A - B C ul.D E".
            textBoxUrzad.Text = _ZgloszenieKasySerwis.UrzadSkarbowy.Naczelnik + " - " + _ZgloszenieKasySerwis.UrzadSkarbowy.KodPocztowy + " " + 
                _ZgloszenieKasySerwis.UrzadSkarbowy.Miejscowosc + " ul." + _ZgloszenieKasySerwis.UrzadSkarbowy.Ulica + " " + _ZgloszenieKasySerwis.UrzadSkarbowy.NrDomu;
        }

        /// <summary>
        /// Reopens an existing taxpayer notification. The serwis object is built new around the
        /// podatnik's locations and office, so its producer list starts out from the new object,
        /// not from saved data.
        /// </summary>
        public ZgloszenieKasySerwisForm(ZgloszenieKasyPodatnikDO zgloszeniePodatnik)
        {
            InitializeComponent();
            _ZgloszenieKasyPodatnik = zgloszeniePodatnik;
            _ZgloszenieKasySerwis = new ZgloszenieKasySerwisDO();
            _ZgloszenieKasySerwis.Miejsca = _ZgloszenieKasyPodatnik.Miejsca;
            _ZgloszenieKasySerwis.UrzadSkarbowy = _ZgloszenieKasyPodatnik.UrzadSkarbowy;
            dataGridViewKasy.AutoGenerateColumns = false;
            dataGridViewKasy.DataSource = _ZgloszenieKasySerwis.Miejsca;
            dataGridViewProducenci.AutoGenerateColumns = false;
            dataGridViewProducenci.DataSource = _ZgloszenieKasySerwis.Producenci;
            textBoxUrzad.Text = _ZgloszenieKasySerwis.UrzadSkarbowy.Naczelnik + " - " + _ZgloszenieKasySerwis.UrzadSkarbowy.KodPocztowy + " " +
                _ZgloszenieKasySerwis.UrzadSkarbowy.Miejscowosc + " ul." + _ZgloszenieKasySerwis.UrzadSkarbowy.Ulica + " " + _ZgloszenieKasySerwis.UrzadSkarbowy.NrDomu;
            // The taxpayer box shows only the stored client name; the other Klient fields stay in
            // the object until they are printed.
            textBoxKontrahent.Text = _ZgloszenieKasyPodatnik.Klient.Nazwa;
        }

        /// <summary>
        /// Opens the tax-office picker in selection mode and, on OK, copies its address fields into
        /// UrzadSkarbowy. The box text uses the same format as the constructors.
        /// </summary>
        private void buttonWybierzUrzad_Click(object sender, EventArgs e)
        {
            UrzedySkarboweForm form = new UrzedySkarboweForm(true, "");
            if(form.ShowDialog() == DialogResult.OK)
            {
                _ZgloszenieKasySerwis.UrzadSkarbowy.KodPocztowy = form.UrzadSkarbowy.KOD_POCZTOWY;
                _ZgloszenieKasySerwis.UrzadSkarbowy.Miejscowosc = form.UrzadSkarbowy.MIASTO;
                _ZgloszenieKasySerwis.UrzadSkarbowy.Naczelnik = form.UrzadSkarbowy.NAZWA;
                _ZgloszenieKasySerwis.UrzadSkarbowy.NrDomu = form.UrzadSkarbowy.NR_DOMU;
                _ZgloszenieKasySerwis.UrzadSkarbowy.Ulica = form.UrzadSkarbowy.ADRES;
                textBoxUrzad.Text = form.UrzadSkarbowy.NAZWA + " - " + form.UrzadSkarbowy.KOD_POCZTOWY + " " + form.UrzadSkarbowy.MIASTO + " ul." + form.UrzadSkarbowy.ADRES + " " + form.UrzadSkarbowy.NR_DOMU;
            }
        }

        /// <summary>
        /// Appends a producer whose number is the current count plus one; for example, with two
        /// producers listed the new one gets 3. The third argument is always an empty string here.
        /// </summary>
        private void buttonProducentDodaj_Click(object sender, EventArgs e)
        {
            ProducenciForm form = new ProducenciForm(true);
            if(form.ShowDialog() == DialogResult.OK)
            {
                _ZgloszenieKasySerwis.Producenci.Add(new SerwisGlownyDO(_ZgloszenieKasySerwis.Producenci.Count + 1, form.Producent.NAZWA, ""));
            }
        }

        /// <summary>
        /// Removes only the first selected producer row, and does nothing when no row is selected.
        /// </summary>
        private void buttonProducentUsun_Click(object sender, EventArgs e)
        {
            if (dataGridViewProducenci.SelectedRows.Count > 0)
                dataGridViewProducenci.Rows.Remove(dataGridViewProducenci.SelectedRows[0]);
        }

        /// <summary>
        /// Opens the register list in selection mode. On OK it loads the chosen register through a
        /// new MySql connection that it opens and closes here, then appends a location row.
        /// </summary>
        private void buttonDodajKase_Click(object sender, EventArgs e)
        {
            KasyForm form = new KasyForm(true, 0);
            if(form.ShowDialog() == DialogResult.OK)
            {
                BazaDanychI bazaDanych = new BazaDanych.MySql();
                bazaDanych.OtworzPolaczenie("");
                KasaDO kasa = new KasaDO();
                bazaDanych.Kasa_Pobierz(form.IdKasy, kasa);
                bazaDanych.ZamknijPolaczenie();
                // The values follow the Miejsca column order: row number (count plus one), client
                // data, installation address, register name, unique number, factory number,
                // fiscalisation date, an empty field, then the evidence number.
                _ZgloszenieKasySerwis.Miejsca.Rows.Add(_ZgloszenieKasySerwis.Miejsca.Rows.Count + 1, kasa.DaneKontrahenta, kasa.ADRES_INSTALACJI, kasa.NAZWA_KASY, kasa.NUMER_UNIKATOWY, kasa.NUMER_FABRYCZNY, kasa.DATA_FISKALIZACJI, "", kasa.NUMER_EWIDENCYJNY);
            }
        }

        /// <summary>
        /// Removes only the first selected register row, and does nothing when no row is selected.
        /// </summary>
        private void buttonUsunKase_Click(object sender, EventArgs e)
        {
            if (dataGridViewKasy.SelectedRows.Count > 0)
                dataGridViewKasy.Rows.Remove(dataGridViewKasy.SelectedRows[0]);
        }

        /// <summary>
        /// The place and date are copied in before the preview is built, so the printout shows the
        /// current box values.
        /// </summary>
        private void buttonDrukujSerwis_Click(object sender, EventArgs e)
        {
            _ZgloszenieKasySerwis.Miejscowosc = textBoxMiejscowosc.Text;
            _ZgloszenieKasySerwis.Data = dateTimePickerData.Value;
            FormPrintReportsZgloszenieKasySerwis form = new FormPrintReportsZgloszenieKasySerwis(_ZgloszenieKasySerwis);
            form.ShowDialog();

            // The report is saved after the preview closes, whatever the preview dialog returns,
            // so every press stores one more report record.
            Main.BazaDanych.RaportyZapisz(new RaportDO(TypRaportu.ZgloszenieKasySerwis, Helper.SerializeObject<ZgloszenieKasySerwisDO>(_ZgloszenieKasySerwis)));
        }

        private void buttonZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the contractor picker, then loads that contractor and its tax office over one
        /// MySql connection, closing the connection before any field is filled.
        /// </summary>
        private void buttonWybierzPodatnika_Click(object sender, EventArgs e)
        {
            KontrahenciForm form = new KontrahenciForm(true, "");
            if (form.ShowDialog() == DialogResult.OK)
            {
                BazaDanychI bazaDanych = new BazaDanych.MySql();
                bazaDanych.OtworzPolaczenie("");
                KontrahentDO kontrahent = bazaDanych.Kontrahent_Pobierz(form.IdKontrahenta);
                UrzadSkarbowyDO urzadSkarbowy = new UrzadSkarbowyDO();
                bazaDanych.Kontrahenci_PobierzUrzad(kontrahent.ID, urzadSkarbowy);
                bazaDanych.ZamknijPolaczenie();

                textBoxKontrahent.Text = kontrahent.Nazwa;
                // Fields the contractor record does not supply are set to empty strings. Kraj is
                // always "Polska", and Poczta takes the contractor's city.
                _ZgloszenieKasyPodatnik.Klient.Email = kontrahent.email;
                _ZgloszenieKasyPodatnik.Klient.Gmina = "";
                _ZgloszenieKasyPodatnik.Klient.KodPocztowy = kontrahent.KodPocztowy;
                _ZgloszenieKasyPodatnik.Klient.Kraj = "Polska";
                _ZgloszenieKasyPodatnik.Klient.Miejscowosc = kontrahent.Miasto;
                _ZgloszenieKasyPodatnik.Klient.Nazwa = kontrahent.Nazwa;
                _ZgloszenieKasyPodatnik.Klient.Nip = kontrahent.Nip;
                _ZgloszenieKasyPodatnik.Klient.NrDomu = "";
                _ZgloszenieKasyPodatnik.Klient.NrLokalu = "";
                _ZgloszenieKasyPodatnik.Klient.Poczta = kontrahent.Miasto;
                _ZgloszenieKasyPodatnik.Klient.Regon = kontrahent.Regon;
                _ZgloszenieKasyPodatnik.Klient.SkrzynkaPocztowa = "";
                _ZgloszenieKasyPodatnik.Klient.Telefon = kontrahent.Telefon;
                _ZgloszenieKasyPodatnik.Klient.Ulica = kontrahent.Ulica;
                _ZgloszenieKasyPodatnik.Klient.Wojewodztwo = "";

                // An office ID of 0 is treated as "no office assigned to this contractor". It
                // clears the office fields and the box, so no office from an earlier pick is left
                // behind.
                if (urzadSkarbowy.ID == 0)
                {
                    _ZgloszenieKasySerwis.UrzadSkarbowy.KodPocztowy = "";
                    _ZgloszenieKasySerwis.UrzadSkarbowy.Miejscowosc = "";
                    _ZgloszenieKasySerwis.UrzadSkarbowy.Naczelnik = "";
                    _ZgloszenieKasySerwis.UrzadSkarbowy.NrDomu = "";
                    _ZgloszenieKasySerwis.UrzadSkarbowy.Ulica = "";
                    textBoxUrzad.Text = "";
                }
                else
                {
                    _ZgloszenieKasySerwis.UrzadSkarbowy.KodPocztowy = urzadSkarbowy.KOD_POCZTOWY;
                    _ZgloszenieKasySerwis.UrzadSkarbowy.Miejscowosc = urzadSkarbowy.MIASTO;
                    _ZgloszenieKasySerwis.UrzadSkarbowy.Naczelnik = urzadSkarbowy.NAZWA;
                    _ZgloszenieKasySerwis.UrzadSkarbowy.NrDomu = urzadSkarbowy.NR_DOMU;
                    _ZgloszenieKasySerwis.UrzadSkarbowy.Ulica = urzadSkarbowy.ADRES;
                    textBoxUrzad.Text = _ZgloszenieKasySerwis.UrzadSkarbowy.Naczelnik + " - " + _ZgloszenieKasySerwis.UrzadSkarbowy.KodPocztowy + " " +
                    _ZgloszenieKasySerwis.UrzadSkarbowy.Miejscowosc + " ul." + _ZgloszenieKasySerwis.UrzadSkarbowy.Ulica + " " + _ZgloszenieKasySerwis.UrzadSkarbowy.NrDomu;
                }
            }
        }

        /// <summary>
        /// Same sequence as the service printout, but for the taxpayer object. Its Klient data
        /// comes only from the taxpayer picker, or from the object passed to the constructor.
        /// </summary>
        private void buttonDrukujPodatnika_Click(object sender, EventArgs e)
        {
            _ZgloszenieKasyPodatnik.Miejscowosc = textBoxMiejscowosc.Text;
            _ZgloszenieKasyPodatnik.Data = dateTimePickerData.Value;
            FormPrintReportsZgloszenieKasyPodatnik form = new FormPrintReportsZgloszenieKasyPodatnik(_ZgloszenieKasyPodatnik);
            form.ShowDialog();
            Main.BazaDanych.RaportyZapisz(new RaportDO(TypRaportu.ZgloszenieKasyPodatnik, Helper.SerializeObject<ZgloszenieKasyPodatnikDO>(_ZgloszenieKasyPodatnik)));
        }

        /// <summary>
        /// Releases the designer's component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the controls, wires the button Click handlers, and sets the
        /// grid columns whose DataPropertyName values must match the column names in Miejsca and
        /// Producenci. The place box starts out as "Kielce", and the ID column has no
        /// DataPropertyName and is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.buttonProducentUsun = new Button();
            this.buttonProducentDodaj = new Button();
            this.dataGridViewProducenci = new DataGridView();
            this.NazwaProducenta = new DataGridViewTextBoxColumn();
            this.buttonWybierzUrzad = new Button();
            this.label7 = new Label();
            this.textBoxUrzad = new TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.buttonDrukujSerwis = new Button();
            this.buttonZamknij = new Button();
            this.buttonUsunKase = new Button();
            this.buttonDodajKase = new Button();
            this.dataGridViewKasy = new DataGridView();
            this.ID = new DataGridViewTextBoxColumn();
            this.NrUnik = new DataGridViewTextBoxColumn();
            this.NrFabr = new DataGridViewTextBoxColumn();
            this.Adres = new DataGridViewTextBoxColumn();
            this.label3 = new Label();
            this.textBoxNumerEwidencyjny = new TextBox();
            this.buttonWybierzPodatnika = new Button();
            this.textBoxKontrahent = new TextBox();
            this.label1 = new Label();
            this.buttonDrukujPodatnika = new Button();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.label4 = new Label();
            this.textBoxMiejscowosc = new TextBox();
            this.label5 = new Label();
            this.dateTimePickerData = new DateTimePicker();
            ((ISupportInitialize)(this.dataGridViewProducenci)).BeginInit();
            ((ISupportInitialize)(this.dataGridViewKasy)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 61);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "Producenci:";
            // 
            // buttonProducentUsun
            // 
            this.buttonProducentUsun.Location = new Point(523, 112);
            this.buttonProducentUsun.Name = "buttonProducentUsun";
            this.buttonProducentUsun.Size = new Size(59, 20);
            this.buttonProducentUsun.TabIndex = 42;
            this.buttonProducentUsun.Text = "Usuń";
            this.buttonProducentUsun.UseVisualStyleBackColor = true;
            this.buttonProducentUsun.Click += new EventHandler(this.buttonProducentUsun_Click);
            // 
            // buttonProducentDodaj
            // 
            this.buttonProducentDodaj.Location = new Point(523, 86);
            this.buttonProducentDodaj.Name = "buttonProducentDodaj";
            this.buttonProducentDodaj.Size = new Size(59, 20);
            this.buttonProducentDodaj.TabIndex = 41;
            this.buttonProducentDodaj.Text = "Dodaj";
            this.buttonProducentDodaj.UseVisualStyleBackColor = true;
            this.buttonProducentDodaj.Click += new EventHandler(this.buttonProducentDodaj_Click);
            // 
            // dataGridViewProducenci
            // 
            this.dataGridViewProducenci.AllowUserToAddRows = false;
            this.dataGridViewProducenci.AllowUserToDeleteRows = false;
            this.dataGridViewProducenci.AllowUserToResizeRows = false;
            this.dataGridViewProducenci.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewProducenci.Columns.AddRange(new DataGridViewColumn[] {
            this.NazwaProducenta});
            this.dataGridViewProducenci.Location = new Point(12, 77);
            this.dataGridViewProducenci.Name = "dataGridViewProducenci";
            this.dataGridViewProducenci.RowHeadersVisible = false;
            this.dataGridViewProducenci.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewProducenci.Size = new Size(505, 144);
            this.dataGridViewProducenci.TabIndex = 40;
            // 
            // NazwaProducenta
            // 
            this.NazwaProducenta.DataPropertyName = "Nazwa";
            this.NazwaProducenta.FillWeight = 300F;
            this.NazwaProducenta.HeaderText = "Nazwa";
            this.NazwaProducenta.Name = "NazwaProducenta";
            this.NazwaProducenta.ReadOnly = true;
            this.NazwaProducenta.Width = 300;
            // 
            // buttonWybierzUrzad
            // 
            this.buttonWybierzUrzad.Location = new Point(442, 6);
            this.buttonWybierzUrzad.Name = "buttonWybierzUrzad";
            this.buttonWybierzUrzad.Size = new Size(59, 20);
            this.buttonWybierzUrzad.TabIndex = 39;
            this.buttonWybierzUrzad.Text = "Wybierz";
            this.buttonWybierzUrzad.UseVisualStyleBackColor = true;
            this.buttonWybierzUrzad.Click += new EventHandler(this.buttonWybierzUrzad_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(12, 9);
            this.label7.Name = "label7";
            this.label7.Size = new Size(86, 13);
            this.label7.TabIndex = 38;
            this.label7.Text = "Urząd skarbowy:";
            // 
            // textBoxUrzad
            // 
            this.textBoxUrzad.Location = new Point(104, 6);
            this.textBoxUrzad.Name = "textBoxUrzad";
            this.textBoxUrzad.ReadOnly = true;
            this.textBoxUrzad.Size = new Size(332, 20);
            this.textBoxUrzad.TabIndex = 37;
            // 
            // buttonDrukujSerwis
            // 
            this.buttonDrukujSerwis.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonDrukujSerwis.Location = new Point(433, 380);
            this.buttonDrukujSerwis.Name = "buttonDrukujSerwis";
            this.buttonDrukujSerwis.Size = new Size(75, 53);
            this.buttonDrukujSerwis.TabIndex = 45;
            this.buttonDrukujSerwis.Text = "Drukuj Serwis";
            this.buttonDrukujSerwis.UseVisualStyleBackColor = true;
            this.buttonDrukujSerwis.Click += new EventHandler(this.buttonDrukujSerwis_Click);
            // 
            // buttonZamknij
            // 
            this.buttonZamknij.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonZamknij.Location = new Point(514, 380);
            this.buttonZamknij.Name = "buttonZamknij";
            this.buttonZamknij.Size = new Size(75, 53);
            this.buttonZamknij.TabIndex = 44;
            this.buttonZamknij.Text = "Zamknij";
            this.buttonZamknij.UseVisualStyleBackColor = true;
            this.buttonZamknij.Click += new EventHandler(this.buttonZamknij_Click);
            // 
            // buttonUsunKase
            // 
            this.buttonUsunKase.Location = new Point(523, 262);
            this.buttonUsunKase.Name = "buttonUsunKase";
            this.buttonUsunKase.Size = new Size(59, 20);
            this.buttonUsunKase.TabIndex = 48;
            this.buttonUsunKase.Text = "Usuń";
            this.buttonUsunKase.UseVisualStyleBackColor = true;
            this.buttonUsunKase.Click += new EventHandler(this.buttonUsunKase_Click);
            // 
            // buttonDodajKase
            // 
            this.buttonDodajKase.Location = new Point(523, 236);
            this.buttonDodajKase.Name = "buttonDodajKase";
            this.buttonDodajKase.Size = new Size(59, 20);
            this.buttonDodajKase.TabIndex = 47;
            this.buttonDodajKase.Text = "Dodaj";
            this.buttonDodajKase.UseVisualStyleBackColor = true;
            this.buttonDodajKase.Click += new EventHandler(this.buttonDodajKase_Click);
            // 
            // dataGridViewKasy
            // 
            this.dataGridViewKasy.AllowUserToAddRows = false;
            this.dataGridViewKasy.AllowUserToDeleteRows = false;
            this.dataGridViewKasy.AllowUserToOrderColumns = true;
            this.dataGridViewKasy.AllowUserToResizeRows = false;
            this.dataGridViewKasy.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewKasy.Columns.AddRange(new DataGridViewColumn[] {
            this.ID,
            this.NrUnik,
            this.NrFabr,
            this.Adres});
            this.dataGridViewKasy.Location = new Point(12, 227);
            this.dataGridViewKasy.Name = "dataGridViewKasy";
            this.dataGridViewKasy.RowHeadersVisible = false;
            this.dataGridViewKasy.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewKasy.Size = new Size(505, 144);
            this.dataGridViewKasy.TabIndex = 46;
            // 
            // ID
            // 
            this.ID.HeaderText = "IdKasy";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // NrUnik
            // 
            this.NrUnik.DataPropertyName = "NrUnikatowy";
            this.NrUnik.FillWeight = 150F;
            this.NrUnik.HeaderText = "Nr unik";
            this.NrUnik.Name = "NrUnik";
            this.NrUnik.ReadOnly = true;
            this.NrUnik.Width = 150;
            // 
            // NrFabr
            // 
            this.NrFabr.DataPropertyName = "NrFabryczny";
            this.NrFabr.FillWeight = 150F;
            this.NrFabr.HeaderText = "Nr fabr";
            this.NrFabr.Name = "NrFabr";
            this.NrFabr.ReadOnly = true;
            this.NrFabr.Width = 150;
            // 
            // Adres
            // 
            this.Adres.DataPropertyName = "Adres";
            this.Adres.FillWeight = 200F;
            this.Adres.HeaderText = "Adres";
            this.Adres.Name = "Adres";
            this.Adres.ReadOnly = true;
            this.Adres.Width = 200;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Location = new Point(16, 380);
            this.label3.Name = "label3";
            this.label3.Size = new Size(102, 13);
            this.label3.TabIndex = 50;
            this.label3.Text = "Numer ewidencyjny:";
            // 
            // textBoxNumerEwidencyjny
            // 
            this.textBoxNumerEwidencyjny.Enabled = false;
            this.textBoxNumerEwidencyjny.Location = new Point(124, 377);
            this.textBoxNumerEwidencyjny.Name = "textBoxNumerEwidencyjny";
            this.textBoxNumerEwidencyjny.Size = new Size(222, 20);
            this.textBoxNumerEwidencyjny.TabIndex = 49;
            // 
            // buttonWybierzPodatnika
            // 
            this.buttonWybierzPodatnika.Location = new Point(442, 32);
            this.buttonWybierzPodatnika.Name = "buttonWybierzPodatnika";
            this.buttonWybierzPodatnika.Size = new Size(59, 20);
            this.buttonWybierzPodatnika.TabIndex = 65;
            this.buttonWybierzPodatnika.Text = "Wybierz";
            this.buttonWybierzPodatnika.UseVisualStyleBackColor = true;
            this.buttonWybierzPodatnika.Click += new EventHandler(this.buttonWybierzPodatnika_Click);
            // 
            // textBoxKontrahent
            // 
            this.textBoxKontrahent.Location = new Point(104, 32);
            this.textBoxKontrahent.Name = "textBoxKontrahent";
            this.textBoxKontrahent.ReadOnly = true;
            this.textBoxKontrahent.Size = new Size(332, 20);
            this.textBoxKontrahent.TabIndex = 64;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new Size(52, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Podatnik:";
            // 
            // buttonDrukujPodatnika
            // 
            this.buttonDrukujPodatnika.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonDrukujPodatnika.Location = new Point(352, 380);
            this.buttonDrukujPodatnika.Name = "buttonDrukujPodatnika";
            this.buttonDrukujPodatnika.Size = new Size(75, 52);
            this.buttonDrukujPodatnika.TabIndex = 66;
            this.buttonDrukujPodatnika.Text = "Drukuj Podatnika";
            this.buttonDrukujPodatnika.UseVisualStyleBackColor = true;
            this.buttonDrukujPodatnika.Click += new EventHandler(this.buttonDrukujPodatnika_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(16, 406);
            this.label4.Name = "label4";
            this.label4.Size = new Size(71, 13);
            this.label4.TabIndex = 68;
            this.label4.Text = "Miejscowość:";
            // 
            // textBoxMiejscowosc
            // 
            this.textBoxMiejscowosc.Location = new Point(93, 403);
            this.textBoxMiejscowosc.Name = "textBoxMiejscowosc";
            this.textBoxMiejscowosc.Size = new Size(123, 20);
            this.textBoxMiejscowosc.TabIndex = 67;
            this.textBoxMiejscowosc.Text = "Kielce";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(222, 406);
            this.label5.Name = "label5";
            this.label5.Size = new Size(33, 13);
            this.label5.TabIndex = 69;
            this.label5.Text = "Data:";
            // 
            // dateTimePickerData
            // 
            this.dateTimePickerData.Format = DateTimePickerFormat.Short;
            this.dateTimePickerData.Location = new Point(261, 403);
            this.dateTimePickerData.Name = "dateTimePickerData";
            this.dateTimePickerData.Size = new Size(85, 20);
            this.dateTimePickerData.TabIndex = 70;
            // 
            // ZgloszenieKasySerwisForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(601, 445);
            this.Controls.Add(this.dateTimePickerData);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxMiejscowosc);
            this.Controls.Add(this.buttonDrukujPodatnika);
            this.Controls.Add(this.buttonWybierzPodatnika);
            this.Controls.Add(this.textBoxKontrahent);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxNumerEwidencyjny);
            this.Controls.Add(this.buttonUsunKase);
            this.Controls.Add(this.buttonDodajKase);
            this.Controls.Add(this.dataGridViewKasy);
            this.Controls.Add(this.buttonDrukujSerwis);
            this.Controls.Add(this.buttonZamknij);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonProducentUsun);
            this.Controls.Add(this.buttonProducentDodaj);
            this.Controls.Add(this.dataGridViewProducenci);
            this.Controls.Add(this.buttonWybierzUrzad);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxUrzad);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "ZgloszenieKasySerwisForm";
            this.Text = "Zgłoszenie kasy przez serwis";
            ((ISupportInitialize)(this.dataGridViewProducenci)).EndInit();
            ((ISupportInitialize)(this.dataGridViewKasy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
