namespace Bingo_New.Kasy
{
    partial class KasaSzczegolyForm
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageDane = new System.Windows.Forms.TabPage();
            this.labelNazwa = new System.Windows.Forms.Label();
            this.textBoxNazwa = new System.Windows.Forms.TextBox();
            this.labelNumerFabryczny = new System.Windows.Forms.Label();
            this.textBoxNumerFabryczny = new System.Windows.Forms.TextBox();
            this.labelNumerUnikatowy = new System.Windows.Forms.Label();
            this.textBoxNumerUnikatowy = new System.Windows.Forms.TextBox();
            this.labelNumerEwidencyjny = new System.Windows.Forms.Label();
            this.textBoxNumerEwidencyjny = new System.Windows.Forms.TextBox();
            this.labelTypKasy = new System.Windows.Forms.Label();
            this.comboBoxTypKasy = new System.Windows.Forms.ComboBox();
            this.buttonTypKasy = new System.Windows.Forms.Button();
            this.labelKontrahent = new System.Windows.Forms.Label();
            this.textBoxKontrahent = new System.Windows.Forms.TextBox();
            this.buttonKontrahent = new System.Windows.Forms.Button();
            this.labelKontrahentAdres = new System.Windows.Forms.Label();
            this.textBoxKontrahentAdres = new System.Windows.Forms.TextBox();
            this.labelAdres = new System.Windows.Forms.Label();
            this.comboBoxAdres = new System.Windows.Forms.ComboBox();
            this.checkBoxInnyAdres = new System.Windows.Forms.CheckBox();
            this.labelOkrag = new System.Windows.Forms.Label();
            this.textBoxOkrag = new System.Windows.Forms.TextBox();
            this.labelBranza = new System.Windows.Forms.Label();
            this.textBoxBranza = new System.Windows.Forms.TextBox();
            this.checkBoxAktywna = new System.Windows.Forms.CheckBox();
            this.checkBoxFiskalizacja = new System.Windows.Forms.CheckBox();
            this.dateTimePickerFiskalizacja = new System.Windows.Forms.DateTimePicker();
            this.checkBoxOdczyt = new System.Windows.Forms.CheckBox();
            this.dateTimePickerOdczyt = new System.Windows.Forms.DateTimePicker();
            this.checkBoxLikwidacja = new System.Windows.Forms.CheckBox();
            this.dateTimePickerLikwidacja = new System.Windows.Forms.DateTimePicker();
            this.checkBoxPrzeglad2Lata = new System.Windows.Forms.CheckBox();
            this.groupBoxPrzeglad = new System.Windows.Forms.GroupBox();
            this.labelPrzegladData = new System.Windows.Forms.Label();
            this.dateTimePickerPrzeglad = new System.Windows.Forms.DateTimePicker();
            this.labelPrzegladKto = new System.Windows.Forms.Label();
            this.textBoxPrzegladKto = new System.Windows.Forms.TextBox();
            this.labelPrzegladPowod = new System.Windows.Forms.Label();
            this.textBoxPrzegladPowod = new System.Windows.Forms.TextBox();
            this.labelOpis = new System.Windows.Forms.Label();
            this.textBoxOpis = new System.Windows.Forms.TextBox();
            this.tabPageCzynnosci = new System.Windows.Forms.TabPage();
            this.dataGridViewCzynnosci = new System.Windows.Forms.DataGridView();
            this.columnTyp = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.columnData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSerwisant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNumerRaportu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNaprawy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnUzyteCzesci = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonDodajCzynnosc = new System.Windows.Forms.Button();
            this.buttonUsunCzynnosc = new System.Windows.Forms.Button();
            this.buttonSerwisant = new System.Windows.Forms.Button();
            this.tabPageWiadomosci = new System.Windows.Forms.TabPage();
            this.dataGridViewWiadomosci = new System.Windows.Forms.DataGridView();
            this.columnWiadomoscData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnWiadomoscKto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnWiadomosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelWiadomoscKto = new System.Windows.Forms.Label();
            this.textBoxWiadomoscKto = new System.Windows.Forms.TextBox();
            this.labelWiadomosc = new System.Windows.Forms.Label();
            this.textBoxWiadomosc = new System.Windows.Forms.TextBox();
            this.buttonDodajWiadomosc = new System.Windows.Forms.Button();
            this.tabPageHistoria = new System.Windows.Forms.TabPage();
            this.dataGridViewHistoria = new System.Windows.Forms.DataGridView();
            this.columnHistoriaData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHistoriaJson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonZapisz = new System.Windows.Forms.Button();
            this.buttonAnuluj = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPageDane.SuspendLayout();
            this.groupBoxPrzeglad.SuspendLayout();
            this.tabPageCzynnosci.SuspendLayout();
            this.tabPageWiadomosci.SuspendLayout();
            this.tabPageHistoria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCzynnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWiadomosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewHistoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageDane);
            this.tabControl1.Controls.Add(this.tabPageCzynnosci);
            this.tabControl1.Controls.Add(this.tabPageWiadomosci);
            this.tabControl1.Controls.Add(this.tabPageHistoria);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(756, 500);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageDane
            // 
            this.tabPageDane.Controls.Add(this.labelNazwa);
            this.tabPageDane.Controls.Add(this.textBoxNazwa);
            this.tabPageDane.Controls.Add(this.labelNumerFabryczny);
            this.tabPageDane.Controls.Add(this.textBoxNumerFabryczny);
            this.tabPageDane.Controls.Add(this.labelNumerUnikatowy);
            this.tabPageDane.Controls.Add(this.textBoxNumerUnikatowy);
            this.tabPageDane.Controls.Add(this.labelNumerEwidencyjny);
            this.tabPageDane.Controls.Add(this.textBoxNumerEwidencyjny);
            this.tabPageDane.Controls.Add(this.labelTypKasy);
            this.tabPageDane.Controls.Add(this.comboBoxTypKasy);
            this.tabPageDane.Controls.Add(this.buttonTypKasy);
            this.tabPageDane.Controls.Add(this.labelKontrahent);
            this.tabPageDane.Controls.Add(this.textBoxKontrahent);
            this.tabPageDane.Controls.Add(this.buttonKontrahent);
            this.tabPageDane.Controls.Add(this.labelKontrahentAdres);
            this.tabPageDane.Controls.Add(this.textBoxKontrahentAdres);
            this.tabPageDane.Controls.Add(this.labelAdres);
            this.tabPageDane.Controls.Add(this.comboBoxAdres);
            this.tabPageDane.Controls.Add(this.checkBoxInnyAdres);
            this.tabPageDane.Controls.Add(this.labelOkrag);
            this.tabPageDane.Controls.Add(this.textBoxOkrag);
            this.tabPageDane.Controls.Add(this.labelBranza);
            this.tabPageDane.Controls.Add(this.textBoxBranza);
            this.tabPageDane.Controls.Add(this.checkBoxAktywna);
            this.tabPageDane.Controls.Add(this.checkBoxFiskalizacja);
            this.tabPageDane.Controls.Add(this.dateTimePickerFiskalizacja);
            this.tabPageDane.Controls.Add(this.checkBoxOdczyt);
            this.tabPageDane.Controls.Add(this.dateTimePickerOdczyt);
            this.tabPageDane.Controls.Add(this.checkBoxLikwidacja);
            this.tabPageDane.Controls.Add(this.dateTimePickerLikwidacja);
            this.tabPageDane.Controls.Add(this.checkBoxPrzeglad2Lata);
            this.tabPageDane.Controls.Add(this.groupBoxPrzeglad);
            this.tabPageDane.Controls.Add(this.labelOpis);
            this.tabPageDane.Controls.Add(this.textBoxOpis);
            this.tabPageDane.Location = new System.Drawing.Point(4, 22);
            this.tabPageDane.Name = "tabPageDane";
            this.tabPageDane.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDane.Size = new System.Drawing.Size(748, 474);
            this.tabPageDane.TabIndex = 0;
            this.tabPageDane.Text = "Dane";
            this.tabPageDane.UseVisualStyleBackColor = true;
            // 
            // labelNazwa
            // 
            this.labelNazwa.AutoSize = true;
            this.labelNazwa.Location = new System.Drawing.Point(10, 15);
            this.labelNazwa.Name = "labelNazwa";
            this.labelNazwa.Size = new System.Drawing.Size(70, 13);
            this.labelNazwa.TabIndex = 1;
            this.labelNazwa.Text = "Nazwa kasy:";
            // 
            // textBoxNazwa
            // 
            this.textBoxNazwa.Location = new System.Drawing.Point(130, 12);
            this.textBoxNazwa.Name = "textBoxNazwa";
            this.textBoxNazwa.Size = new System.Drawing.Size(230, 20);
            this.textBoxNazwa.TabIndex = 2;
            this.textBoxNazwa.ReadOnly = true;
            // 
            // labelNumerFabryczny
            // 
            this.labelNumerFabryczny.AutoSize = true;
            this.labelNumerFabryczny.Location = new System.Drawing.Point(10, 41);
            this.labelNumerFabryczny.Name = "labelNumerFabryczny";
            this.labelNumerFabryczny.Size = new System.Drawing.Size(100, 13);
            this.labelNumerFabryczny.TabIndex = 3;
            this.labelNumerFabryczny.Text = "Numer fabryczny:";
            // 
            // textBoxNumerFabryczny
            // 
            this.textBoxNumerFabryczny.Location = new System.Drawing.Point(130, 38);
            this.textBoxNumerFabryczny.Name = "textBoxNumerFabryczny";
            this.textBoxNumerFabryczny.Size = new System.Drawing.Size(230, 20);
            this.textBoxNumerFabryczny.TabIndex = 4;
            // 
            // labelNumerUnikatowy
            // 
            this.labelNumerUnikatowy.AutoSize = true;
            this.labelNumerUnikatowy.Location = new System.Drawing.Point(10, 67);
            this.labelNumerUnikatowy.Name = "labelNumerUnikatowy";
            this.labelNumerUnikatowy.Size = new System.Drawing.Size(100, 13);
            this.labelNumerUnikatowy.TabIndex = 5;
            this.labelNumerUnikatowy.Text = "Numer unikatowy:";
            // 
            // textBoxNumerUnikatowy
            // 
            this.textBoxNumerUnikatowy.Location = new System.Drawing.Point(130, 64);
            this.textBoxNumerUnikatowy.Name = "textBoxNumerUnikatowy";
            this.textBoxNumerUnikatowy.Size = new System.Drawing.Size(230, 20);
            this.textBoxNumerUnikatowy.TabIndex = 6;
            // 
            // labelNumerEwidencyjny
            // 
            this.labelNumerEwidencyjny.AutoSize = true;
            this.labelNumerEwidencyjny.Location = new System.Drawing.Point(10, 93);
            this.labelNumerEwidencyjny.Name = "labelNumerEwidencyjny";
            this.labelNumerEwidencyjny.Size = new System.Drawing.Size(112, 13);
            this.labelNumerEwidencyjny.TabIndex = 7;
            this.labelNumerEwidencyjny.Text = "Numer ewidencyjny:";
            // 
            // textBoxNumerEwidencyjny
            // 
            this.textBoxNumerEwidencyjny.Location = new System.Drawing.Point(130, 90);
            this.textBoxNumerEwidencyjny.Name = "textBoxNumerEwidencyjny";
            this.textBoxNumerEwidencyjny.Size = new System.Drawing.Size(230, 20);
            this.textBoxNumerEwidencyjny.TabIndex = 8;
            // 
            // labelTypKasy
            // 
            this.labelTypKasy.AutoSize = true;
            this.labelTypKasy.Location = new System.Drawing.Point(10, 119);
            this.labelTypKasy.Name = "labelTypKasy";
            this.labelTypKasy.Size = new System.Drawing.Size(58, 13);
            this.labelTypKasy.TabIndex = 9;
            this.labelTypKasy.Text = "Typ kasy:";
            // 
            // comboBoxTypKasy
            // 
            this.comboBoxTypKasy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypKasy.DisplayMember = "Nazwa";
            this.comboBoxTypKasy.Location = new System.Drawing.Point(130, 116);
            this.comboBoxTypKasy.Name = "comboBoxTypKasy";
            this.comboBoxTypKasy.Size = new System.Drawing.Size(190, 21);
            this.comboBoxTypKasy.TabIndex = 10;
            // 
            // buttonTypKasy
            // 
            this.buttonTypKasy.Location = new System.Drawing.Point(326, 115);
            this.buttonTypKasy.Name = "buttonTypKasy";
            this.buttonTypKasy.Size = new System.Drawing.Size(34, 23);
            this.buttonTypKasy.TabIndex = 11;
            this.buttonTypKasy.Text = "...";
            this.buttonTypKasy.UseVisualStyleBackColor = true;
            this.buttonTypKasy.Click += new System.EventHandler(this.buttonTypKasy_Click);
            // 
            // labelKontrahent
            // 
            this.labelKontrahent.AutoSize = true;
            this.labelKontrahent.Location = new System.Drawing.Point(10, 145);
            this.labelKontrahent.Name = "labelKontrahent";
            this.labelKontrahent.Size = new System.Drawing.Size(70, 13);
            this.labelKontrahent.TabIndex = 12;
            this.labelKontrahent.Text = "Kontrahent:";
            // 
            // textBoxKontrahent
            // 
            this.textBoxKontrahent.Location = new System.Drawing.Point(130, 142);
            this.textBoxKontrahent.Name = "textBoxKontrahent";
            this.textBoxKontrahent.Size = new System.Drawing.Size(190, 20);
            this.textBoxKontrahent.TabIndex = 13;
            this.textBoxKontrahent.ReadOnly = true;
            // 
            // buttonKontrahent
            // 
            this.buttonKontrahent.Location = new System.Drawing.Point(326, 141);
            this.buttonKontrahent.Name = "buttonKontrahent";
            this.buttonKontrahent.Size = new System.Drawing.Size(34, 23);
            this.buttonKontrahent.TabIndex = 14;
            this.buttonKontrahent.Text = "...";
            this.buttonKontrahent.UseVisualStyleBackColor = true;
            this.buttonKontrahent.Click += new System.EventHandler(this.buttonKontrahent_Click);
            // 
            // labelKontrahentAdres
            // 
            this.labelKontrahentAdres.AutoSize = true;
            this.labelKontrahentAdres.Location = new System.Drawing.Point(10, 171);
            this.labelKontrahentAdres.Name = "labelKontrahentAdres";
            this.labelKontrahentAdres.Size = new System.Drawing.Size(112, 13);
            this.labelKontrahentAdres.TabIndex = 15;
            this.labelKontrahentAdres.Text = "Adres kontrahenta:";
            // 
            // textBoxKontrahentAdres
            // 
            this.textBoxKontrahentAdres.Location = new System.Drawing.Point(130, 168);
            this.textBoxKontrahentAdres.Name = "textBoxKontrahentAdres";
            this.textBoxKontrahentAdres.Size = new System.Drawing.Size(230, 20);
            this.textBoxKontrahentAdres.TabIndex = 16;
            this.textBoxKontrahentAdres.ReadOnly = true;
            // 
            // labelAdres
            // 
            this.labelAdres.AutoSize = true;
            this.labelAdres.Location = new System.Drawing.Point(10, 197);
            this.labelAdres.Name = "labelAdres";
            this.labelAdres.Size = new System.Drawing.Size(106, 13);
            this.labelAdres.TabIndex = 17;
            this.labelAdres.Text = "Adres instalacji:";
            // 
            // comboBoxAdres
            // 
            this.comboBoxAdres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAdres.FormattingEnabled = true;
            this.comboBoxAdres.Location = new System.Drawing.Point(130, 194);
            this.comboBoxAdres.Name = "comboBoxAdres";
            this.comboBoxAdres.Size = new System.Drawing.Size(230, 21);
            this.comboBoxAdres.TabIndex = 18;
            this.comboBoxAdres.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.comboBoxAdres_Format);
            // 
            // checkBoxInnyAdres
            // 
            this.checkBoxInnyAdres.AutoSize = true;
            this.checkBoxInnyAdres.Location = new System.Drawing.Point(130, 221);
            this.checkBoxInnyAdres.Name = "checkBoxInnyAdres";
            this.checkBoxInnyAdres.Size = new System.Drawing.Size(146, 17);
            this.checkBoxInnyAdres.TabIndex = 19;
            this.checkBoxInnyAdres.Text = "Inny adres instalacji";
            this.checkBoxInnyAdres.UseVisualStyleBackColor = true;
            // 
            // labelOkrag
            // 
            this.labelOkrag.AutoSize = true;
            this.labelOkrag.Location = new System.Drawing.Point(10, 249);
            this.labelOkrag.Name = "labelOkrag";
            this.labelOkrag.Size = new System.Drawing.Size(40, 13);
            this.labelOkrag.TabIndex = 20;
            this.labelOkrag.Text = "Okrąg:";
            // 
            // textBoxOkrag
            // 
            this.textBoxOkrag.Location = new System.Drawing.Point(130, 246);
            this.textBoxOkrag.Name = "textBoxOkrag";
            this.textBoxOkrag.Size = new System.Drawing.Size(230, 20);
            this.textBoxOkrag.TabIndex = 21;
            // 
            // labelBranza
            // 
            this.labelBranza.AutoSize = true;
            this.labelBranza.Location = new System.Drawing.Point(10, 275);
            this.labelBranza.Name = "labelBranza";
            this.labelBranza.Size = new System.Drawing.Size(46, 13);
            this.labelBranza.TabIndex = 22;
            this.labelBranza.Text = "Branża:";
            // 
            // textBoxBranza
            // 
            this.textBoxBranza.Location = new System.Drawing.Point(130, 272);
            this.textBoxBranza.Name = "textBoxBranza";
            this.textBoxBranza.Size = new System.Drawing.Size(230, 20);
            this.textBoxBranza.TabIndex = 23;
            // 
            // checkBoxAktywna
            // 
            this.checkBoxAktywna.AutoSize = true;
            this.checkBoxAktywna.Location = new System.Drawing.Point(400, 14);
            this.checkBoxAktywna.Name = "checkBoxAktywna";
            this.checkBoxAktywna.Size = new System.Drawing.Size(62, 17);
            this.checkBoxAktywna.TabIndex = 24;
            this.checkBoxAktywna.Text = "Aktywna";
            this.checkBoxAktywna.UseVisualStyleBackColor = true;
            // 
            // checkBoxFiskalizacja
            // 
            this.checkBoxFiskalizacja.AutoSize = true;
            this.checkBoxFiskalizacja.Location = new System.Drawing.Point(400, 40);
            this.checkBoxFiskalizacja.Name = "checkBoxFiskalizacja";
            this.checkBoxFiskalizacja.Size = new System.Drawing.Size(92, 17);
            this.checkBoxFiskalizacja.TabIndex = 25;
            this.checkBoxFiskalizacja.Text = "Fiskalizacja";
            this.checkBoxFiskalizacja.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerFiskalizacja
            // 
            this.dateTimePickerFiskalizacja.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerFiskalizacja.Location = new System.Drawing.Point(510, 38);
            this.dateTimePickerFiskalizacja.Name = "dateTimePickerFiskalizacja";
            this.dateTimePickerFiskalizacja.ShowCheckBox = true;
            this.dateTimePickerFiskalizacja.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerFiskalizacja.TabIndex = 26;
            // 
            // checkBoxOdczyt
            // 
            this.checkBoxOdczyt.AutoSize = true;
            this.checkBoxOdczyt.Location = new System.Drawing.Point(400, 66);
            this.checkBoxOdczyt.Name = "checkBoxOdczyt";
            this.checkBoxOdczyt.Size = new System.Drawing.Size(56, 17);
            this.checkBoxOdczyt.TabIndex = 27;
            this.checkBoxOdczyt.Text = "Odczyt";
            this.checkBoxOdczyt.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerOdczyt
            // 
            this.dateTimePickerOdczyt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerOdczyt.Location = new System.Drawing.Point(510, 64);
            this.dateTimePickerOdczyt.Name = "dateTimePickerOdczyt";
            this.dateTimePickerOdczyt.ShowCheckBox = true;
            this.dateTimePickerOdczyt.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerOdczyt.TabIndex = 28;
            // 
            // checkBoxLikwidacja
            // 
            this.checkBoxLikwidacja.AutoSize = true;
            this.checkBoxLikwidacja.Location = new System.Drawing.Point(400, 92);
            this.checkBoxLikwidacja.Name = "checkBoxLikwidacja";
            this.checkBoxLikwidacja.Size = new System.Drawing.Size(80, 17);
            this.checkBoxLikwidacja.TabIndex = 29;
            this.checkBoxLikwidacja.Text = "Likwidacja";
            this.checkBoxLikwidacja.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerLikwidacja
            // 
            this.dateTimePickerLikwidacja.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerLikwidacja.Location = new System.Drawing.Point(510, 90);
            this.dateTimePickerLikwidacja.Name = "dateTimePickerLikwidacja";
            this.dateTimePickerLikwidacja.ShowCheckBox = true;
            this.dateTimePickerLikwidacja.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerLikwidacja.TabIndex = 30;
            // 
            // checkBoxPrzeglad2Lata
            // 
            this.checkBoxPrzeglad2Lata.AutoSize = true;
            this.checkBoxPrzeglad2Lata.Location = new System.Drawing.Point(400, 118);
            this.checkBoxPrzeglad2Lata.Name = "checkBoxPrzeglad2Lata";
            this.checkBoxPrzeglad2Lata.Size = new System.Drawing.Size(128, 17);
            this.checkBoxPrzeglad2Lata.TabIndex = 31;
            this.checkBoxPrzeglad2Lata.Text = "Przegląd co 2 lata";
            this.checkBoxPrzeglad2Lata.UseVisualStyleBackColor = true;
            // 
            // groupBoxPrzeglad
            // 
            this.groupBoxPrzeglad.Controls.Add(this.labelPrzegladData);
            this.groupBoxPrzeglad.Controls.Add(this.dateTimePickerPrzeglad);
            this.groupBoxPrzeglad.Controls.Add(this.labelPrzegladKto);
            this.groupBoxPrzeglad.Controls.Add(this.textBoxPrzegladKto);
            this.groupBoxPrzeglad.Controls.Add(this.labelPrzegladPowod);
            this.groupBoxPrzeglad.Controls.Add(this.textBoxPrzegladPowod);
            this.groupBoxPrzeglad.Location = new System.Drawing.Point(400, 142);
            this.groupBoxPrzeglad.Name = "groupBoxPrzeglad";
            this.groupBoxPrzeglad.Size = new System.Drawing.Size(340, 105);
            this.groupBoxPrzeglad.TabIndex = 32;
            this.groupBoxPrzeglad.TabStop = false;
            this.groupBoxPrzeglad.Text = "Planowany przegląd";
            // 
            // labelPrzegladData
            // 
            this.labelPrzegladData.AutoSize = true;
            this.labelPrzegladData.Location = new System.Drawing.Point(10, 24);
            this.labelPrzegladData.Name = "labelPrzegladData";
            this.labelPrzegladData.Size = new System.Drawing.Size(34, 13);
            this.labelPrzegladData.TabIndex = 33;
            this.labelPrzegladData.Text = "Data:";
            // 
            // dateTimePickerPrzeglad
            // 
            this.dateTimePickerPrzeglad.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerPrzeglad.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerPrzeglad.Location = new System.Drawing.Point(110, 20);
            this.dateTimePickerPrzeglad.Name = "dateTimePickerPrzeglad";
            this.dateTimePickerPrzeglad.ShowCheckBox = true;
            this.dateTimePickerPrzeglad.Size = new System.Drawing.Size(130, 20);
            this.dateTimePickerPrzeglad.TabIndex = 34;
            // 
            // labelPrzegladKto
            // 
            this.labelPrzegladKto.AutoSize = true;
            this.labelPrzegladKto.Location = new System.Drawing.Point(10, 51);
            this.labelPrzegladKto.Name = "labelPrzegladKto";
            this.labelPrzegladKto.Size = new System.Drawing.Size(52, 13);
            this.labelPrzegladKto.TabIndex = 36;
            this.labelPrzegladKto.Text = "Zmienił:";
            // 
            // textBoxPrzegladKto
            // 
            this.textBoxPrzegladKto.Location = new System.Drawing.Point(110, 48);
            this.textBoxPrzegladKto.Name = "textBoxPrzegladKto";
            this.textBoxPrzegladKto.Size = new System.Drawing.Size(200, 20);
            this.textBoxPrzegladKto.TabIndex = 37;
            this.textBoxPrzegladKto.ReadOnly = true;
            // 
            // labelPrzegladPowod
            // 
            this.labelPrzegladPowod.AutoSize = true;
            this.labelPrzegladPowod.Location = new System.Drawing.Point(10, 77);
            this.labelPrzegladPowod.Name = "labelPrzegladPowod";
            this.labelPrzegladPowod.Size = new System.Drawing.Size(82, 13);
            this.labelPrzegladPowod.TabIndex = 38;
            this.labelPrzegladPowod.Text = "Powód zmiany:";
            // 
            // textBoxPrzegladPowod
            // 
            this.textBoxPrzegladPowod.Location = new System.Drawing.Point(110, 74);
            this.textBoxPrzegladPowod.Name = "textBoxPrzegladPowod";
            this.textBoxPrzegladPowod.Size = new System.Drawing.Size(200, 20);
            this.textBoxPrzegladPowod.TabIndex = 39;
            // 
            // labelOpis
            // 
            this.labelOpis.AutoSize = true;
            this.labelOpis.Location = new System.Drawing.Point(10, 301);
            this.labelOpis.Name = "labelOpis";
            this.labelOpis.Size = new System.Drawing.Size(34, 13);
            this.labelOpis.TabIndex = 40;
            this.labelOpis.Text = "Opis:";
            // 
            // textBoxOpis
            // 
            this.textBoxOpis.Location = new System.Drawing.Point(130, 298);
            this.textBoxOpis.Name = "textBoxOpis";
            this.textBoxOpis.Size = new System.Drawing.Size(610, 120);
            this.textBoxOpis.TabIndex = 41;
            this.textBoxOpis.Multiline = true;
            this.textBoxOpis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // tabPageCzynnosci
            // 
            this.tabPageCzynnosci.Controls.Add(this.dataGridViewCzynnosci);
            this.tabPageCzynnosci.Controls.Add(this.buttonDodajCzynnosc);
            this.tabPageCzynnosci.Controls.Add(this.buttonUsunCzynnosc);
            this.tabPageCzynnosci.Controls.Add(this.buttonSerwisant);
            this.tabPageCzynnosci.Location = new System.Drawing.Point(4, 22);
            this.tabPageCzynnosci.Name = "tabPageCzynnosci";
            this.tabPageCzynnosci.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCzynnosci.Size = new System.Drawing.Size(748, 474);
            this.tabPageCzynnosci.TabIndex = 1;
            this.tabPageCzynnosci.Text = "Czynności serwisowe";
            this.tabPageCzynnosci.UseVisualStyleBackColor = true;
            // 
            // dataGridViewCzynnosci
            // 
            this.dataGridViewCzynnosci.AllowUserToAddRows = false;
            this.dataGridViewCzynnosci.AllowUserToDeleteRows = false;
            this.dataGridViewCzynnosci.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewCzynnosci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCzynnosci.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnTyp,
            this.columnData,
            this.columnSerwisant,
            this.columnNumerRaportu,
            this.columnNaprawy,
            this.columnUzyteCzesci,
            this.columnOpis});
            this.dataGridViewCzynnosci.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewCzynnosci.Name = "dataGridViewCzynnosci";
            this.dataGridViewCzynnosci.RowHeadersWidth = 25;
            this.dataGridViewCzynnosci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCzynnosci.Size = new System.Drawing.Size(736, 430);
            this.dataGridViewCzynnosci.TabIndex = 1;
            this.dataGridViewCzynnosci.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewCzynnosci_CellFormatting);
            // 
            // columnTyp
            // 
            this.columnTyp.DataPropertyName = "Typ";
            this.columnTyp.HeaderText = "Typ";
            this.columnTyp.Name = "columnTyp";
            this.columnTyp.Width = 100;
            // 
            // columnData
            // 
            this.columnData.DataPropertyName = "Data";
            dataGridViewCellStyle1.Format = "yyyy-MM-dd";
            this.columnData.DefaultCellStyle = dataGridViewCellStyle1;
            this.columnData.HeaderText = "Data";
            this.columnData.Name = "columnData";
            this.columnData.Width = 80;
            // 
            // columnSerwisant
            // 
            this.columnSerwisant.DataPropertyName = "Serwisant";
            this.columnSerwisant.HeaderText = "Serwisant";
            this.columnSerwisant.Name = "columnSerwisant";
            this.columnSerwisant.ReadOnly = true;
            this.columnSerwisant.Width = 130;
            // 
            // columnNumerRaportu
            // 
            this.columnNumerRaportu.DataPropertyName = "NumerRaportuDobowego";
            this.columnNumerRaportu.HeaderText = "Nr raportu dobowego";
            this.columnNumerRaportu.Name = "columnNumerRaportu";
            this.columnNumerRaportu.Width = 80;
            // 
            // columnNaprawy
            // 
            this.columnNaprawy.DataPropertyName = "Naprawy";
            this.columnNaprawy.HeaderText = "Naprawy";
            this.columnNaprawy.Name = "columnNaprawy";
            this.columnNaprawy.Width = 120;
            // 
            // columnUzyteCzesci
            // 
            this.columnUzyteCzesci.DataPropertyName = "UzyteCzesci";
            this.columnUzyteCzesci.HeaderText = "Użyte części";
            this.columnUzyteCzesci.Name = "columnUzyteCzesci";
            this.columnUzyteCzesci.Width = 120;
            // 
            // columnOpis
            // 
            this.columnOpis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnOpis.DataPropertyName = "Opis";
            this.columnOpis.HeaderText = "Opis";
            this.columnOpis.Name = "columnOpis";
            // 
            // buttonDodajCzynnosc
            // 
            this.buttonDodajCzynnosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDodajCzynnosc.Location = new System.Drawing.Point(6, 442);
            this.buttonDodajCzynnosc.Name = "buttonDodajCzynnosc";
            this.buttonDodajCzynnosc.Size = new System.Drawing.Size(75, 23);
            this.buttonDodajCzynnosc.TabIndex = 2;
            this.buttonDodajCzynnosc.Text = "Dodaj";
            this.buttonDodajCzynnosc.UseVisualStyleBackColor = true;
            this.buttonDodajCzynnosc.Click += new System.EventHandler(this.buttonDodajCzynnosc_Click);
            // 
            // buttonUsunCzynnosc
            // 
            this.buttonUsunCzynnosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonUsunCzynnosc.Location = new System.Drawing.Point(87, 442);
            this.buttonUsunCzynnosc.Name = "buttonUsunCzynnosc";
            this.buttonUsunCzynnosc.Size = new System.Drawing.Size(75, 23);
            this.buttonUsunCzynnosc.TabIndex = 3;
            this.buttonUsunCzynnosc.Text = "Usuń";
            this.buttonUsunCzynnosc.UseVisualStyleBackColor = true;
            this.buttonUsunCzynnosc.Click += new System.EventHandler(this.buttonUsunCzynnosc_Click);
            // 
            // buttonSerwisant
            // 
            this.buttonSerwisant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSerwisant.Location = new System.Drawing.Point(168, 442);
            this.buttonSerwisant.Name = "buttonSerwisant";
            this.buttonSerwisant.Size = new System.Drawing.Size(90, 23);
            this.buttonSerwisant.TabIndex = 4;
            this.buttonSerwisant.Text = "Serwisant...";
            this.buttonSerwisant.UseVisualStyleBackColor = true;
            this.buttonSerwisant.Click += new System.EventHandler(this.buttonSerwisant_Click);
            // 
            // tabPageWiadomosci
            // 
            this.tabPageWiadomosci.Controls.Add(this.dataGridViewWiadomosci);
            this.tabPageWiadomosci.Controls.Add(this.labelWiadomoscKto);
            this.tabPageWiadomosci.Controls.Add(this.textBoxWiadomoscKto);
            this.tabPageWiadomosci.Controls.Add(this.labelWiadomosc);
            this.tabPageWiadomosci.Controls.Add(this.textBoxWiadomosc);
            this.tabPageWiadomosci.Controls.Add(this.buttonDodajWiadomosc);
            this.tabPageWiadomosci.Location = new System.Drawing.Point(4, 22);
            this.tabPageWiadomosci.Name = "tabPageWiadomosci";
            this.tabPageWiadomosci.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWiadomosci.Size = new System.Drawing.Size(748, 474);
            this.tabPageWiadomosci.TabIndex = 2;
            this.tabPageWiadomosci.Text = "Wiadomości";
            this.tabPageWiadomosci.UseVisualStyleBackColor = true;
            // 
            // dataGridViewWiadomosci
            // 
            this.dataGridViewWiadomosci.AllowUserToAddRows = false;
            this.dataGridViewWiadomosci.AllowUserToDeleteRows = false;
            this.dataGridViewWiadomosci.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewWiadomosci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewWiadomosci.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnWiadomoscData,
            this.columnWiadomoscKto,
            this.columnWiadomosc});
            this.dataGridViewWiadomosci.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewWiadomosci.Name = "dataGridViewWiadomosci";
            this.dataGridViewWiadomosci.ReadOnly = true;
            this.dataGridViewWiadomosci.RowHeadersWidth = 25;
            this.dataGridViewWiadomosci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewWiadomosci.Size = new System.Drawing.Size(736, 404);
            this.dataGridViewWiadomosci.TabIndex = 1;
            // 
            // columnWiadomoscData
            // 
            this.columnWiadomoscData.DataPropertyName = "Data";
            dataGridViewCellStyle2.Format = "yyyy-MM-dd HH:mm";
            this.columnWiadomoscData.DefaultCellStyle = dataGridViewCellStyle2;
            this.columnWiadomoscData.HeaderText = "Data";
            this.columnWiadomoscData.Name = "columnWiadomoscData";
            this.columnWiadomoscData.Width = 110;
            // 
            // columnWiadomoscKto
            // 
            this.columnWiadomoscKto.DataPropertyName = "Kto";
            this.columnWiadomoscKto.HeaderText = "Kto";
            this.columnWiadomoscKto.Name = "columnWiadomoscKto";
            this.columnWiadomoscKto.Width = 80;
            // 
            // columnWiadomosc
            // 
            this.columnWiadomosc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnWiadomosc.DataPropertyName = "Wiadomosc";
            this.columnWiadomosc.HeaderText = "Wiadomość";
            this.columnWiadomosc.Name = "columnWiadomosc";
            // 
            // labelWiadomoscKto
            // 
            this.labelWiadomoscKto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelWiadomoscKto.AutoSize = true;
            this.labelWiadomoscKto.Location = new System.Drawing.Point(6, 419);
            this.labelWiadomoscKto.Name = "labelWiadomoscKto";
            this.labelWiadomoscKto.Size = new System.Drawing.Size(28, 13);
            this.labelWiadomoscKto.TabIndex = 2;
            this.labelWiadomoscKto.Text = "Kto:";
            // 
            // textBoxWiadomoscKto
            // 
            this.textBoxWiadomoscKto.Location = new System.Drawing.Point(80, 416);
            this.textBoxWiadomoscKto.Name = "textBoxWiadomoscKto";
            this.textBoxWiadomoscKto.Size = new System.Drawing.Size(120, 20);
            this.textBoxWiadomoscKto.TabIndex = 3;
            this.textBoxWiadomoscKto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // labelWiadomosc
            // 
            this.labelWiadomosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelWiadomosc.AutoSize = true;
            this.labelWiadomosc.Location = new System.Drawing.Point(6, 445);
            this.labelWiadomosc.Name = "labelWiadomosc";
            this.labelWiadomosc.Size = new System.Drawing.Size(64, 13);
            this.labelWiadomosc.TabIndex = 4;
            this.labelWiadomosc.Text = "Wiadomość:";
            // 
            // textBoxWiadomosc
            // 
            this.textBoxWiadomosc.Location = new System.Drawing.Point(80, 442);
            this.textBoxWiadomosc.Name = "textBoxWiadomosc";
            this.textBoxWiadomosc.Size = new System.Drawing.Size(575, 20);
            this.textBoxWiadomosc.TabIndex = 5;
            this.textBoxWiadomosc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // buttonDodajWiadomosc
            // 
            this.buttonDodajWiadomosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDodajWiadomosc.Location = new System.Drawing.Point(661, 440);
            this.buttonDodajWiadomosc.Name = "buttonDodajWiadomosc";
            this.buttonDodajWiadomosc.Size = new System.Drawing.Size(81, 23);
            this.buttonDodajWiadomosc.TabIndex = 6;
            this.buttonDodajWiadomosc.Text = "Dodaj";
            this.buttonDodajWiadomosc.UseVisualStyleBackColor = true;
            this.buttonDodajWiadomosc.Click += new System.EventHandler(this.buttonDodajWiadomosc_Click);
            // 
            // tabPageHistoria
            // 
            this.tabPageHistoria.Controls.Add(this.dataGridViewHistoria);
            this.tabPageHistoria.Location = new System.Drawing.Point(4, 22);
            this.tabPageHistoria.Name = "tabPageHistoria";
            this.tabPageHistoria.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHistoria.Size = new System.Drawing.Size(748, 474);
            this.tabPageHistoria.TabIndex = 3;
            this.tabPageHistoria.Text = "Historia";
            this.tabPageHistoria.UseVisualStyleBackColor = true;
            // 
            // dataGridViewHistoria
            // 
            this.dataGridViewHistoria.AllowUserToAddRows = false;
            this.dataGridViewHistoria.AllowUserToDeleteRows = false;
            this.dataGridViewHistoria.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewHistoria.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewHistoria.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnHistoriaData,
            this.columnHistoriaJson});
            this.dataGridViewHistoria.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewHistoria.Name = "dataGridViewHistoria";
            this.dataGridViewHistoria.ReadOnly = true;
            this.dataGridViewHistoria.RowHeadersWidth = 25;
            this.dataGridViewHistoria.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewHistoria.Size = new System.Drawing.Size(736, 462);
            this.dataGridViewHistoria.TabIndex = 1;
            // 
            // columnHistoriaData
            // 
            this.columnHistoriaData.DataPropertyName = "Data";
            dataGridViewCellStyle3.Format = "yyyy-MM-dd HH:mm:ss";
            this.columnHistoriaData.DefaultCellStyle = dataGridViewCellStyle3;
            this.columnHistoriaData.HeaderText = "Data";
            this.columnHistoriaData.Name = "columnHistoriaData";
            this.columnHistoriaData.Width = 120;
            // 
            // columnHistoriaJson
            // 
            this.columnHistoriaJson.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnHistoriaJson.DataPropertyName = "Json";
            this.columnHistoriaJson.HeaderText = "Zapisane dane";
            this.columnHistoriaJson.Name = "columnHistoriaJson";
            // 
            // buttonZapisz
            // 
            this.buttonZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonZapisz.Location = new System.Drawing.Point(612, 525);
            this.buttonZapisz.Name = "buttonZapisz";
            this.buttonZapisz.Size = new System.Drawing.Size(75, 23);
            this.buttonZapisz.TabIndex = 1;
            this.buttonZapisz.Text = "Zapisz";
            this.buttonZapisz.UseVisualStyleBackColor = true;
            this.buttonZapisz.Click += new System.EventHandler(this.buttonZapisz_Click);
            // 
            // buttonAnuluj
            // 
            this.buttonAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnuluj.CausesValidation = false;
            this.buttonAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnuluj.Location = new System.Drawing.Point(693, 525);
            this.buttonAnuluj.Name = "buttonAnuluj";
            this.buttonAnuluj.Size = new System.Drawing.Size(75, 23);
            this.buttonAnuluj.TabIndex = 2;
            this.buttonAnuluj.Text = "Anuluj";
            this.buttonAnuluj.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // KasaSzczegolyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnuluj;
            this.ClientSize = new System.Drawing.Size(780, 560);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonZapisz);
            this.Controls.Add(this.buttonAnuluj);
            this.MinimumSize = new System.Drawing.Size(796, 598);
            this.Name = "KasaSzczegolyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Szczegóły kasy";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KasaSzczegolyForm_FormClosed);
            this.tabControl1.ResumeLayout(false);
            this.tabPageDane.ResumeLayout(false);
            this.tabPageDane.PerformLayout();
            this.groupBoxPrzeglad.ResumeLayout(false);
            this.groupBoxPrzeglad.PerformLayout();
            this.tabPageCzynnosci.ResumeLayout(false);
            this.tabPageWiadomosci.ResumeLayout(false);
            this.tabPageWiadomosci.PerformLayout();
            this.tabPageHistoria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCzynnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWiadomosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewHistoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageDane;
        private System.Windows.Forms.Label labelNazwa;
        private System.Windows.Forms.TextBox textBoxNazwa;
        private System.Windows.Forms.Label labelNumerFabryczny;
        private System.Windows.Forms.TextBox textBoxNumerFabryczny;
        private System.Windows.Forms.Label labelNumerUnikatowy;
        private System.Windows.Forms.TextBox textBoxNumerUnikatowy;
        private System.Windows.Forms.Label labelNumerEwidencyjny;
        private System.Windows.Forms.TextBox textBoxNumerEwidencyjny;
        private System.Windows.Forms.Label labelTypKasy;
        private System.Windows.Forms.ComboBox comboBoxTypKasy;
        private System.Windows.Forms.Button buttonTypKasy;
        private System.Windows.Forms.Label labelKontrahent;
        private System.Windows.Forms.TextBox textBoxKontrahent;
        private System.Windows.Forms.Button buttonKontrahent;
        private System.Windows.Forms.Label labelKontrahentAdres;
        private System.Windows.Forms.TextBox textBoxKontrahentAdres;
        private System.Windows.Forms.Label labelAdres;
        private System.Windows.Forms.ComboBox comboBoxAdres;
        private System.Windows.Forms.CheckBox checkBoxInnyAdres;
        private System.Windows.Forms.Label labelOkrag;
        private System.Windows.Forms.TextBox textBoxOkrag;
        private System.Windows.Forms.Label labelBranza;
        private System.Windows.Forms.TextBox textBoxBranza;
        private System.Windows.Forms.CheckBox checkBoxAktywna;
        private System.Windows.Forms.CheckBox checkBoxFiskalizacja;
        private System.Windows.Forms.DateTimePicker dateTimePickerFiskalizacja;
        private System.Windows.Forms.CheckBox checkBoxOdczyt;
        private System.Windows.Forms.DateTimePicker dateTimePickerOdczyt;
        private System.Windows.Forms.CheckBox checkBoxLikwidacja;
        private System.Windows.Forms.DateTimePicker dateTimePickerLikwidacja;
        private System.Windows.Forms.CheckBox checkBoxPrzeglad2Lata;
        private System.Windows.Forms.GroupBox groupBoxPrzeglad;
        private System.Windows.Forms.Label labelPrzegladData;
        private System.Windows.Forms.DateTimePicker dateTimePickerPrzeglad;
        private System.Windows.Forms.Label labelPrzegladKto;
        private System.Windows.Forms.TextBox textBoxPrzegladKto;
        private System.Windows.Forms.Label labelPrzegladPowod;
        private System.Windows.Forms.TextBox textBoxPrzegladPowod;
        private System.Windows.Forms.Label labelOpis;
        private System.Windows.Forms.TextBox textBoxOpis;
        private System.Windows.Forms.TabPage tabPageCzynnosci;
        private System.Windows.Forms.DataGridView dataGridViewCzynnosci;
        private System.Windows.Forms.DataGridViewComboBoxColumn columnTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnData;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSerwisant;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNumerRaportu;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNaprawy;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnUzyteCzesci;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnOpis;
        private System.Windows.Forms.Button buttonDodajCzynnosc;
        private System.Windows.Forms.Button buttonUsunCzynnosc;
        private System.Windows.Forms.Button buttonSerwisant;
        private System.Windows.Forms.TabPage tabPageWiadomosci;
        private System.Windows.Forms.DataGridView dataGridViewWiadomosci;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnWiadomoscData;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnWiadomoscKto;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnWiadomosc;
        private System.Windows.Forms.Label labelWiadomoscKto;
        private System.Windows.Forms.TextBox textBoxWiadomoscKto;
        private System.Windows.Forms.Label labelWiadomosc;
        private System.Windows.Forms.TextBox textBoxWiadomosc;
        private System.Windows.Forms.Button buttonDodajWiadomosc;
        private System.Windows.Forms.TabPage tabPageHistoria;
        private System.Windows.Forms.DataGridView dataGridViewHistoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHistoriaData;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHistoriaJson;
        private System.Windows.Forms.Button buttonZapisz;
        private System.Windows.Forms.Button buttonAnuluj;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
