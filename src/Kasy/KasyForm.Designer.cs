namespace Bingo_New.Kasy
{
    partial class KasyForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.comboBoxFiltrDataPrzegladow = new System.Windows.Forms.ComboBox();
            this.checkBoxWykazPrzegladow = new System.Windows.Forms.CheckBox();
            this.checkBoxPrzeterminowanePrzeglady = new System.Windows.Forms.CheckBox();
            this.textBoxFiltrProducent = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxFiltrAdres = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonOdswiez = new System.Windows.Forms.Button();
            this.textBoxNazwaKasy = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBoxFiltrLikwidacja = new System.Windows.Forms.CheckBox();
            this.radioButtonFiltrLikwidacjaTak = new System.Windows.Forms.RadioButton();
            this.radioButtonFiltrLikwidacjaNie = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBoxFiltrFiskalizacja = new System.Windows.Forms.CheckBox();
            this.radioButtonFiltrFiskalizacjaTak = new System.Windows.Forms.RadioButton();
            this.radioButtonFiltrFiskalizacjaNie = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBoxFiltrOdczyt = new System.Windows.Forms.CheckBox();
            this.radioButtonFiltrOdczytTak = new System.Windows.Forms.RadioButton();
            this.radioButtonFiltrOdczytNie = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxFiltrAktywna = new System.Windows.Forms.CheckBox();
            this.radioButtonFiltrAktywnaTak = new System.Windows.Forms.RadioButton();
            this.radioButtonFiltrAktywnaNie = new System.Windows.Forms.RadioButton();
            this.dateTimePickerFiltrPrzegladDo = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerFiltrPrzegladOd = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxFiltrFabryczny = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxFiltrUnikatowy = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxFiltrKod = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonSzukaj = new System.Windows.Forms.Button();
            this.textBoxFiltrNazwa = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.customDataGridViewKasy = new CustomGrid.CustomDataGridView();
            this.buttonDodajKilkaPrzegladow = new System.Windows.Forms.Button();
            this.buttonLikwiduj = new System.Windows.Forms.Button();
            this.buttonDrukuj = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.buttonZamknij = new System.Windows.Forms.Button();
            this.buttonWybierz = new System.Windows.Forms.Button();
            this.buttonPrzegladaj = new System.Windows.Forms.Button();
            this.buttonUsun = new System.Windows.Forms.Button();
            this.buttonEdytuj = new System.Windows.Forms.Button();
            this.buttonDodaj = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.textBoxFiltrBranza = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxFiltrTypOnline = new System.Windows.Forms.ComboBox();
            this.Lp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNrFabryczny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNrUnikatowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNumerEwidencyjny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnKodKth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnKthNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Telefon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAktywna = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnFiskalizacja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOstatniPrzeglad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPlanowanyPrzeglad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNazwaKth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnKthAdres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnInnyAdres = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnAdresText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOkrag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBranza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrzegladAdres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrzegladKasaTelKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFUE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnWiadomosci = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customDataGridViewKasy)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxFiltrTypOnline);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxFiltrBranza);
            this.splitContainer1.Panel1.Controls.Add(this.label11);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxFiltrDataPrzegladow);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxWykazPrzegladow);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxPrzeterminowanePrzeglady);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxFiltrProducent);
            this.splitContainer1.Panel1.Controls.Add(this.label10);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxFiltrAdres);
            this.splitContainer1.Panel1.Controls.Add(this.label9);
            this.splitContainer1.Panel1.Controls.Add(this.buttonOdswiez);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxNazwaKasy);
            this.splitContainer1.Panel1.Controls.Add(this.label8);
            this.splitContainer1.Panel1.Controls.Add(this.panel3);
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            this.splitContainer1.Panel1.Controls.Add(this.panel4);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePickerFiltrPrzegladDo);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePickerFiltrPrzegladOd);
            this.splitContainer1.Panel1.Controls.Add(this.label7);
            this.splitContainer1.Panel1.Controls.Add(this.label6);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxFiltrFabryczny);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxFiltrUnikatowy);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxFiltrKod);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.buttonSzukaj);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxFiltrNazwa);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1207, 644);
            this.splitContainer1.SplitterDistance = 108;
            this.splitContainer1.TabIndex = 0;
            // 
            // comboBoxFiltrDataPrzegladow
            // 
            this.comboBoxFiltrDataPrzegladow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFiltrDataPrzegladow.FormattingEnabled = true;
            this.comboBoxFiltrDataPrzegladow.Items.AddRange(new object[] {
            "Brak",
            "Planowane przeglądy",
            "Wykonane przeglądy",
            "Oba powyższe"});
            this.comboBoxFiltrDataPrzegladow.Location = new System.Drawing.Point(392, 57);
            this.comboBoxFiltrDataPrzegladow.Name = "comboBoxFiltrDataPrzegladow";
            this.comboBoxFiltrDataPrzegladow.Size = new System.Drawing.Size(168, 21);
            this.comboBoxFiltrDataPrzegladow.TabIndex = 39;
            // 
            // checkBoxWykazPrzegladow
            // 
            this.checkBoxWykazPrzegladow.AutoSize = true;
            this.checkBoxWykazPrzegladow.Location = new System.Drawing.Point(803, 74);
            this.checkBoxWykazPrzegladow.Name = "checkBoxWykazPrzegladow";
            this.checkBoxWykazPrzegladow.Size = new System.Drawing.Size(113, 17);
            this.checkBoxWykazPrzegladow.TabIndex = 38;
            this.checkBoxWykazPrzegladow.Text = "Układ przeglądów";
            this.checkBoxWykazPrzegladow.UseVisualStyleBackColor = true;
            this.checkBoxWykazPrzegladow.CheckedChanged += new System.EventHandler(this.checkBoxWykazPrzegladow_CheckedChanged);
            // 
            // checkBoxPrzeterminowanePrzeglady
            // 
            this.checkBoxPrzeterminowanePrzeglady.AutoSize = true;
            this.checkBoxPrzeterminowanePrzeglady.Location = new System.Drawing.Point(10, 84);
            this.checkBoxPrzeterminowanePrzeglady.Name = "checkBoxPrzeterminowanePrzeglady";
            this.checkBoxPrzeterminowanePrzeglady.Size = new System.Drawing.Size(155, 17);
            this.checkBoxPrzeterminowanePrzeglady.TabIndex = 36;
            this.checkBoxPrzeterminowanePrzeglady.Text = "Przeterminowane przeglądy";
            this.checkBoxPrzeterminowanePrzeglady.UseVisualStyleBackColor = true;
            // 
            // textBoxFiltrProducent
            // 
            this.textBoxFiltrProducent.Location = new System.Drawing.Point(460, 80);
            this.textBoxFiltrProducent.Name = "textBoxFiltrProducent";
            this.textBoxFiltrProducent.Size = new System.Drawing.Size(100, 20);
            this.textBoxFiltrProducent.TabIndex = 34;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(397, 82);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 35;
            this.label10.Text = "Producent:";
            // 
            // textBoxFiltrAdres
            // 
            this.textBoxFiltrAdres.Location = new System.Drawing.Point(449, 9);
            this.textBoxFiltrAdres.Name = "textBoxFiltrAdres";
            this.textBoxFiltrAdres.Size = new System.Drawing.Size(111, 20);
            this.textBoxFiltrAdres.TabIndex = 33;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(389, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 13);
            this.label9.TabIndex = 32;
            this.label9.Text = "Adres kth:";
            // 
            // buttonOdswiez
            // 
            this.buttonOdswiez.Location = new System.Drawing.Point(825, 45);
            this.buttonOdswiez.Name = "buttonOdswiez";
            this.buttonOdswiez.Size = new System.Drawing.Size(75, 23);
            this.buttonOdswiez.TabIndex = 31;
            this.buttonOdswiez.Text = "Odśwież";
            this.buttonOdswiez.UseVisualStyleBackColor = true;
            this.buttonOdswiez.Click += new System.EventHandler(this.buttonOdswiez_Click);
            // 
            // textBoxNazwaKasy
            // 
            this.textBoxNazwaKasy.Location = new System.Drawing.Point(460, 33);
            this.textBoxNazwaKasy.Name = "textBoxNazwaKasy";
            this.textBoxNazwaKasy.Size = new System.Drawing.Size(100, 20);
            this.textBoxNazwaKasy.TabIndex = 4;
            this.textBoxNazwaKasy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFiltr_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(389, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 30;
            this.label8.Text = "Nazwa kasy:";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.checkBoxFiltrLikwidacja);
            this.panel3.Controls.Add(this.radioButtonFiltrLikwidacjaTak);
            this.panel3.Controls.Add(this.radioButtonFiltrLikwidacjaNie);
            this.panel3.Location = new System.Drawing.Point(579, 78);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(202, 25);
            this.panel3.TabIndex = 3;
            // 
            // checkBoxFiltrLikwidacja
            // 
            this.checkBoxFiltrLikwidacja.AutoSize = true;
            this.checkBoxFiltrLikwidacja.Location = new System.Drawing.Point(7, 4);
            this.checkBoxFiltrLikwidacja.Name = "checkBoxFiltrLikwidacja";
            this.checkBoxFiltrLikwidacja.Size = new System.Drawing.Size(76, 17);
            this.checkBoxFiltrLikwidacja.TabIndex = 0;
            this.checkBoxFiltrLikwidacja.Text = "Likwidacja";
            this.checkBoxFiltrLikwidacja.UseVisualStyleBackColor = true;
            this.checkBoxFiltrLikwidacja.CheckedChanged += new System.EventHandler(this.checkBoxFiltrLikwidacja_CheckedChanged);
            // 
            // radioButtonFiltrLikwidacjaTak
            // 
            this.radioButtonFiltrLikwidacjaTak.AutoSize = true;
            this.radioButtonFiltrLikwidacjaTak.Location = new System.Drawing.Point(108, 3);
            this.radioButtonFiltrLikwidacjaTak.Name = "radioButtonFiltrLikwidacjaTak";
            this.radioButtonFiltrLikwidacjaTak.Size = new System.Drawing.Size(44, 17);
            this.radioButtonFiltrLikwidacjaTak.TabIndex = 1;
            this.radioButtonFiltrLikwidacjaTak.TabStop = true;
            this.radioButtonFiltrLikwidacjaTak.Text = "Tak";
            this.radioButtonFiltrLikwidacjaTak.UseVisualStyleBackColor = true;
            this.radioButtonFiltrLikwidacjaTak.CheckedChanged += new System.EventHandler(this.radioButtonFiltrLikwidacja_CheckedChanged);
            // 
            // radioButtonFiltrLikwidacjaNie
            // 
            this.radioButtonFiltrLikwidacjaNie.AutoSize = true;
            this.radioButtonFiltrLikwidacjaNie.Location = new System.Drawing.Point(158, 3);
            this.radioButtonFiltrLikwidacjaNie.Name = "radioButtonFiltrLikwidacjaNie";
            this.radioButtonFiltrLikwidacjaNie.Size = new System.Drawing.Size(41, 17);
            this.radioButtonFiltrLikwidacjaNie.TabIndex = 2;
            this.radioButtonFiltrLikwidacjaNie.TabStop = true;
            this.radioButtonFiltrLikwidacjaNie.Text = "Nie";
            this.radioButtonFiltrLikwidacjaNie.UseVisualStyleBackColor = true;
            this.radioButtonFiltrLikwidacjaNie.CheckedChanged += new System.EventHandler(this.radioButtonFiltrLikwidacja_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.checkBoxFiltrFiskalizacja);
            this.panel2.Controls.Add(this.radioButtonFiltrFiskalizacjaTak);
            this.panel2.Controls.Add(this.radioButtonFiltrFiskalizacjaNie);
            this.panel2.Location = new System.Drawing.Point(579, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(202, 25);
            this.panel2.TabIndex = 1;
            // 
            // checkBoxFiltrFiskalizacja
            // 
            this.checkBoxFiltrFiskalizacja.AutoSize = true;
            this.checkBoxFiltrFiskalizacja.Location = new System.Drawing.Point(7, 4);
            this.checkBoxFiltrFiskalizacja.Name = "checkBoxFiltrFiskalizacja";
            this.checkBoxFiltrFiskalizacja.Size = new System.Drawing.Size(80, 17);
            this.checkBoxFiltrFiskalizacja.TabIndex = 0;
            this.checkBoxFiltrFiskalizacja.Text = "Fiskalizacja";
            this.checkBoxFiltrFiskalizacja.UseVisualStyleBackColor = true;
            this.checkBoxFiltrFiskalizacja.CheckedChanged += new System.EventHandler(this.checkBoxFiltrFiskalizacja_CheckedChanged);
            // 
            // radioButtonFiltrFiskalizacjaTak
            // 
            this.radioButtonFiltrFiskalizacjaTak.AutoSize = true;
            this.radioButtonFiltrFiskalizacjaTak.Location = new System.Drawing.Point(108, 3);
            this.radioButtonFiltrFiskalizacjaTak.Name = "radioButtonFiltrFiskalizacjaTak";
            this.radioButtonFiltrFiskalizacjaTak.Size = new System.Drawing.Size(44, 17);
            this.radioButtonFiltrFiskalizacjaTak.TabIndex = 1;
            this.radioButtonFiltrFiskalizacjaTak.TabStop = true;
            this.radioButtonFiltrFiskalizacjaTak.Text = "Tak";
            this.radioButtonFiltrFiskalizacjaTak.UseVisualStyleBackColor = true;
            this.radioButtonFiltrFiskalizacjaTak.CheckedChanged += new System.EventHandler(this.radioButtonFiltrFiskalizacja_CheckedChanged);
            // 
            // radioButtonFiltrFiskalizacjaNie
            // 
            this.radioButtonFiltrFiskalizacjaNie.AutoSize = true;
            this.radioButtonFiltrFiskalizacjaNie.Location = new System.Drawing.Point(158, 3);
            this.radioButtonFiltrFiskalizacjaNie.Name = "radioButtonFiltrFiskalizacjaNie";
            this.radioButtonFiltrFiskalizacjaNie.Size = new System.Drawing.Size(41, 17);
            this.radioButtonFiltrFiskalizacjaNie.TabIndex = 2;
            this.radioButtonFiltrFiskalizacjaNie.TabStop = true;
            this.radioButtonFiltrFiskalizacjaNie.Text = "Nie";
            this.radioButtonFiltrFiskalizacjaNie.UseVisualStyleBackColor = true;
            this.radioButtonFiltrFiskalizacjaNie.CheckedChanged += new System.EventHandler(this.radioButtonFiltrFiskalizacja_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.checkBoxFiltrOdczyt);
            this.panel4.Controls.Add(this.radioButtonFiltrOdczytTak);
            this.panel4.Controls.Add(this.radioButtonFiltrOdczytNie);
            this.panel4.Location = new System.Drawing.Point(579, 52);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(202, 25);
            this.panel4.TabIndex = 2;
            // 
            // checkBoxFiltrOdczyt
            // 
            this.checkBoxFiltrOdczyt.AutoSize = true;
            this.checkBoxFiltrOdczyt.Location = new System.Drawing.Point(7, 4);
            this.checkBoxFiltrOdczyt.Name = "checkBoxFiltrOdczyt";
            this.checkBoxFiltrOdczyt.Size = new System.Drawing.Size(59, 17);
            this.checkBoxFiltrOdczyt.TabIndex = 0;
            this.checkBoxFiltrOdczyt.Text = "Odczyt";
            this.checkBoxFiltrOdczyt.UseVisualStyleBackColor = true;
            this.checkBoxFiltrOdczyt.CheckedChanged += new System.EventHandler(this.checkBoxFiltrOdczyt_CheckedChanged);
            // 
            // radioButtonFiltrOdczytTak
            // 
            this.radioButtonFiltrOdczytTak.AutoSize = true;
            this.radioButtonFiltrOdczytTak.Location = new System.Drawing.Point(108, 3);
            this.radioButtonFiltrOdczytTak.Name = "radioButtonFiltrOdczytTak";
            this.radioButtonFiltrOdczytTak.Size = new System.Drawing.Size(44, 17);
            this.radioButtonFiltrOdczytTak.TabIndex = 1;
            this.radioButtonFiltrOdczytTak.TabStop = true;
            this.radioButtonFiltrOdczytTak.Text = "Tak";
            this.radioButtonFiltrOdczytTak.UseVisualStyleBackColor = true;
            this.radioButtonFiltrOdczytTak.CheckedChanged += new System.EventHandler(this.radioButtonFiltrOdczyt_CheckedChanged);
            // 
            // radioButtonFiltrOdczytNie
            // 
            this.radioButtonFiltrOdczytNie.AutoSize = true;
            this.radioButtonFiltrOdczytNie.Location = new System.Drawing.Point(158, 3);
            this.radioButtonFiltrOdczytNie.Name = "radioButtonFiltrOdczytNie";
            this.radioButtonFiltrOdczytNie.Size = new System.Drawing.Size(41, 17);
            this.radioButtonFiltrOdczytNie.TabIndex = 2;
            this.radioButtonFiltrOdczytNie.TabStop = true;
            this.radioButtonFiltrOdczytNie.Text = "Nie";
            this.radioButtonFiltrOdczytNie.UseVisualStyleBackColor = true;
            this.radioButtonFiltrOdczytNie.CheckedChanged += new System.EventHandler(this.radioButtonFiltrOdczyt_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.checkBoxFiltrAktywna);
            this.panel1.Controls.Add(this.radioButtonFiltrAktywnaTak);
            this.panel1.Controls.Add(this.radioButtonFiltrAktywnaNie);
            this.panel1.Location = new System.Drawing.Point(579, -1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(202, 25);
            this.panel1.TabIndex = 0;
            // 
            // checkBoxFiltrAktywna
            // 
            this.checkBoxFiltrAktywna.AutoSize = true;
            this.checkBoxFiltrAktywna.Checked = true;
            this.checkBoxFiltrAktywna.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFiltrAktywna.Location = new System.Drawing.Point(7, 4);
            this.checkBoxFiltrAktywna.Name = "checkBoxFiltrAktywna";
            this.checkBoxFiltrAktywna.Size = new System.Drawing.Size(67, 17);
            this.checkBoxFiltrAktywna.TabIndex = 0;
            this.checkBoxFiltrAktywna.Text = "Aktywna";
            this.checkBoxFiltrAktywna.UseVisualStyleBackColor = true;
            this.checkBoxFiltrAktywna.CheckedChanged += new System.EventHandler(this.checkBoxFiltrAktywna_CheckedChanged);
            // 
            // radioButtonFiltrAktywnaTak
            // 
            this.radioButtonFiltrAktywnaTak.AutoSize = true;
            this.radioButtonFiltrAktywnaTak.Checked = true;
            this.radioButtonFiltrAktywnaTak.Location = new System.Drawing.Point(108, 3);
            this.radioButtonFiltrAktywnaTak.Name = "radioButtonFiltrAktywnaTak";
            this.radioButtonFiltrAktywnaTak.Size = new System.Drawing.Size(44, 17);
            this.radioButtonFiltrAktywnaTak.TabIndex = 1;
            this.radioButtonFiltrAktywnaTak.TabStop = true;
            this.radioButtonFiltrAktywnaTak.Text = "Tak";
            this.radioButtonFiltrAktywnaTak.UseVisualStyleBackColor = true;
            this.radioButtonFiltrAktywnaTak.CheckedChanged += new System.EventHandler(this.radioButtonFiltrAktywna_CheckedChanged);
            // 
            // radioButtonFiltrAktywnaNie
            // 
            this.radioButtonFiltrAktywnaNie.AutoSize = true;
            this.radioButtonFiltrAktywnaNie.Location = new System.Drawing.Point(158, 3);
            this.radioButtonFiltrAktywnaNie.Name = "radioButtonFiltrAktywnaNie";
            this.radioButtonFiltrAktywnaNie.Size = new System.Drawing.Size(41, 17);
            this.radioButtonFiltrAktywnaNie.TabIndex = 2;
            this.radioButtonFiltrAktywnaNie.Text = "Nie";
            this.radioButtonFiltrAktywnaNie.UseVisualStyleBackColor = true;
            this.radioButtonFiltrAktywnaNie.CheckedChanged += new System.EventHandler(this.radioButtonFiltrAktywna_CheckedChanged);
            // 
            // dateTimePickerFiltrPrzegladDo
            // 
            this.dateTimePickerFiltrPrzegladDo.Checked = false;
            this.dateTimePickerFiltrPrzegladDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerFiltrPrzegladDo.Location = new System.Drawing.Point(285, 58);
            this.dateTimePickerFiltrPrzegladDo.Name = "dateTimePickerFiltrPrzegladDo";
            this.dateTimePickerFiltrPrzegladDo.ShowCheckBox = true;
            this.dateTimePickerFiltrPrzegladDo.Size = new System.Drawing.Size(100, 20);
            this.dateTimePickerFiltrPrzegladDo.TabIndex = 6;
            this.dateTimePickerFiltrPrzegladDo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFiltr_KeyDown);
            // 
            // dateTimePickerFiltrPrzegladOd
            // 
            this.dateTimePickerFiltrPrzegladOd.Checked = false;
            this.dateTimePickerFiltrPrzegladOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerFiltrPrzegladOd.Location = new System.Drawing.Point(104, 58);
            this.dateTimePickerFiltrPrzegladOd.Name = "dateTimePickerFiltrPrzegladOd";
            this.dateTimePickerFiltrPrzegladOd.ShowCheckBox = true;
            this.dateTimePickerFiltrPrzegladOd.Size = new System.Drawing.Size(100, 20);
            this.dateTimePickerFiltrPrzegladOd.TabIndex = 5;
            this.dateTimePickerFiltrPrzegladOd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFiltr_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(213, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Przegląd do:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(32, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Przegląd od:";
            // 
            // textBoxFiltrFabryczny
            // 
            this.textBoxFiltrFabryczny.Location = new System.Drawing.Point(284, 33);
            this.textBoxFiltrFabryczny.Name = "textBoxFiltrFabryczny";
            this.textBoxFiltrFabryczny.Size = new System.Drawing.Size(100, 20);
            this.textBoxFiltrFabryczny.TabIndex = 3;
            this.textBoxFiltrFabryczny.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFiltr_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(209, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Nr fabryczny:";
            // 
            // textBoxFiltrUnikatowy
            // 
            this.textBoxFiltrUnikatowy.Location = new System.Drawing.Point(104, 33);
            this.textBoxFiltrUnikatowy.Name = "textBoxFiltrUnikatowy";
            this.textBoxFiltrUnikatowy.Size = new System.Drawing.Size(100, 20);
            this.textBoxFiltrUnikatowy.TabIndex = 2;
            this.textBoxFiltrUnikatowy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFiltr_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Nr unikatowy:";
            // 
            // textBoxFiltrKod
            // 
            this.textBoxFiltrKod.Location = new System.Drawing.Point(284, 9);
            this.textBoxFiltrKod.Name = "textBoxFiltrKod";
            this.textBoxFiltrKod.Size = new System.Drawing.Size(100, 20);
            this.textBoxFiltrKod.TabIndex = 1;
            this.textBoxFiltrKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFiltr_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(233, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Kod kth:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Filtr:";
            // 
            // buttonSzukaj
            // 
            this.buttonSzukaj.Location = new System.Drawing.Point(825, 16);
            this.buttonSzukaj.Name = "buttonSzukaj";
            this.buttonSzukaj.Size = new System.Drawing.Size(75, 23);
            this.buttonSzukaj.TabIndex = 7;
            this.buttonSzukaj.Text = "Szukaj";
            this.buttonSzukaj.UseVisualStyleBackColor = true;
            this.buttonSzukaj.Click += new System.EventHandler(this.buttonSzukaj_Click);
            // 
            // textBoxFiltrNazwa
            // 
            this.textBoxFiltrNazwa.Location = new System.Drawing.Point(104, 9);
            this.textBoxFiltrNazwa.Name = "textBoxFiltrNazwa";
            this.textBoxFiltrNazwa.Size = new System.Drawing.Size(124, 20);
            this.textBoxFiltrNazwa.TabIndex = 0;
            this.textBoxFiltrNazwa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFiltr_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa kth:";
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.customDataGridViewKasy);
            this.splitContainer2.Panel2.Controls.Add(this.buttonDodajKilkaPrzegladow);
            this.splitContainer2.Panel2.Controls.Add(this.buttonLikwiduj);
            this.splitContainer2.Panel2.Controls.Add(this.buttonDrukuj);
            this.splitContainer2.Panel2.Controls.Add(this.buttonImport);
            this.splitContainer2.Panel2.Controls.Add(this.buttonZamknij);
            this.splitContainer2.Panel2.Controls.Add(this.buttonWybierz);
            this.splitContainer2.Panel2.Controls.Add(this.buttonPrzegladaj);
            this.splitContainer2.Panel2.Controls.Add(this.buttonUsun);
            this.splitContainer2.Panel2.Controls.Add(this.buttonEdytuj);
            this.splitContainer2.Panel2.Controls.Add(this.buttonDodaj);
            this.splitContainer2.Size = new System.Drawing.Size(1207, 532);
            this.splitContainer2.SplitterDistance = 1117;
            this.splitContainer2.TabIndex = 0;
            // 
            // customDataGridViewKasy
            // 
            this.customDataGridViewKasy.AllowUserToAddRows = false;
            this.customDataGridViewKasy.AllowUserToDeleteRows = false;
            this.customDataGridViewKasy.AllowUserToOrderColumns = true;
            this.customDataGridViewKasy.AllowUserToResizeRows = false;
            this.customDataGridViewKasy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.customDataGridViewKasy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Lp,
            this.ColumnNrFabryczny,
            this.ColumnNrUnikatowy,
            this.ColumnNumerEwidencyjny,
            this.ColumnNazwa,
            this.ColumnKodKth,
            this.ColumnKthNazwa,
            this.Telefon,
            this.ColumnAktywna,
            this.ColumnFiskalizacja,
            this.ColumnOstatniPrzeglad,
            this.ColumnPlanowanyPrzeglad,
            this.ColumnNazwaKth,
            this.ColumnKthAdres,
            this.ColumnInnyAdres,
            this.ColumnAdresText,
            this.ColumnOpis,
            this.ColumnOkrag,
            this.ColumnBranza,
            this.ColumnPrzegladAdres,
            this.ColumnPrzegladKasaTelKod,
            this.ColumnFUE,
            this.ColumnOF,
            this.ColumnWiadomosci});
            this.customDataGridViewKasy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customDataGridViewKasy.Location = new System.Drawing.Point(0, 0);
            this.customDataGridViewKasy.MenuEnabled = true;
            this.customDataGridViewKasy.Name = "customDataGridViewKasy";
            this.customDataGridViewKasy.PreventEnterNextRow = false;
            this.customDataGridViewKasy.PrintHeader = "";
            this.customDataGridViewKasy.ReadOnly = true;
            this.customDataGridViewKasy.RowHeadersVisible = false;
            this.customDataGridViewKasy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.customDataGridViewKasy.Size = new System.Drawing.Size(1113, 528);
            this.customDataGridViewKasy.TabIndex = 0;
            this.customDataGridViewKasy.WydrukNumeracja = true;
            this.customDataGridViewKasy.WydrukPodsuma = false;
            this.customDataGridViewKasy.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.customDataGridViewKasy_RowPrePaint);
            this.customDataGridViewKasy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.customDataGridViewKasy_KeyDown);
            // 
            // buttonDodajKilkaPrzegladow
            // 
            this.buttonDodajKilkaPrzegladow.Location = new System.Drawing.Point(3, 209);
            this.buttonDodajKilkaPrzegladow.Name = "buttonDodajKilkaPrzegladow";
            this.buttonDodajKilkaPrzegladow.Size = new System.Drawing.Size(75, 34);
            this.buttonDodajKilkaPrzegladow.TabIndex = 6;
            this.buttonDodajKilkaPrzegladow.Text = "Dodaj kilka przeglądów";
            this.buttonDodajKilkaPrzegladow.UseVisualStyleBackColor = true;
            this.buttonDodajKilkaPrzegladow.Click += new System.EventHandler(this.buttonDodajKilkaPrzegladow_Click);
            // 
            // buttonLikwiduj
            // 
            this.buttonLikwiduj.Location = new System.Drawing.Point(3, 180);
            this.buttonLikwiduj.Name = "buttonLikwiduj";
            this.buttonLikwiduj.Size = new System.Drawing.Size(75, 23);
            this.buttonLikwiduj.TabIndex = 5;
            this.buttonLikwiduj.Text = "Likwiduj";
            this.buttonLikwiduj.UseVisualStyleBackColor = true;
            this.buttonLikwiduj.Click += new System.EventHandler(this.buttonLikwiduj_Click);
            // 
            // buttonDrukuj
            // 
            this.buttonDrukuj.Location = new System.Drawing.Point(3, 249);
            this.buttonDrukuj.Name = "buttonDrukuj";
            this.buttonDrukuj.Size = new System.Drawing.Size(75, 23);
            this.buttonDrukuj.TabIndex = 7;
            this.buttonDrukuj.Text = "Drukuj";
            this.buttonDrukuj.UseVisualStyleBackColor = true;
            this.buttonDrukuj.Click += new System.EventHandler(this.buttonDrukuj_Click);
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(3, 120);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(75, 23);
            this.buttonImport.TabIndex = 4;
            this.buttonImport.Text = "Import";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // buttonZamknij
            // 
            this.buttonZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonZamknij.Location = new System.Drawing.Point(3, 502);
            this.buttonZamknij.Name = "buttonZamknij";
            this.buttonZamknij.Size = new System.Drawing.Size(75, 23);
            this.buttonZamknij.TabIndex = 9;
            this.buttonZamknij.Text = "Zamknij";
            this.buttonZamknij.UseVisualStyleBackColor = true;
            this.buttonZamknij.Click += new System.EventHandler(this.buttonZamknij_Click);
            // 
            // buttonWybierz
            // 
            this.buttonWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonWybierz.Location = new System.Drawing.Point(3, 473);
            this.buttonWybierz.Name = "buttonWybierz";
            this.buttonWybierz.Size = new System.Drawing.Size(75, 23);
            this.buttonWybierz.TabIndex = 8;
            this.buttonWybierz.Text = "Wybierz";
            this.buttonWybierz.UseVisualStyleBackColor = true;
            this.buttonWybierz.Click += new System.EventHandler(this.buttonWybierz_Click);
            // 
            // buttonPrzegladaj
            // 
            this.buttonPrzegladaj.Location = new System.Drawing.Point(3, 3);
            this.buttonPrzegladaj.Name = "buttonPrzegladaj";
            this.buttonPrzegladaj.Size = new System.Drawing.Size(75, 23);
            this.buttonPrzegladaj.TabIndex = 0;
            this.buttonPrzegladaj.Text = "Przeglądaj";
            this.buttonPrzegladaj.UseVisualStyleBackColor = true;
            this.buttonPrzegladaj.Click += new System.EventHandler(this.buttonPrzegladaj_Click);
            // 
            // buttonUsun
            // 
            this.buttonUsun.Location = new System.Drawing.Point(3, 91);
            this.buttonUsun.Name = "buttonUsun";
            this.buttonUsun.Size = new System.Drawing.Size(75, 23);
            this.buttonUsun.TabIndex = 3;
            this.buttonUsun.Text = "Dezaktywuj";
            this.buttonUsun.UseVisualStyleBackColor = true;
            this.buttonUsun.Click += new System.EventHandler(this.buttonUsun_Click);
            // 
            // buttonEdytuj
            // 
            this.buttonEdytuj.Location = new System.Drawing.Point(3, 62);
            this.buttonEdytuj.Name = "buttonEdytuj";
            this.buttonEdytuj.Size = new System.Drawing.Size(75, 23);
            this.buttonEdytuj.TabIndex = 2;
            this.buttonEdytuj.Text = "Edytuj";
            this.buttonEdytuj.UseVisualStyleBackColor = true;
            this.buttonEdytuj.Click += new System.EventHandler(this.buttonEdytuj_Click);
            // 
            // buttonDodaj
            // 
            this.buttonDodaj.Location = new System.Drawing.Point(3, 32);
            this.buttonDodaj.Name = "buttonDodaj";
            this.buttonDodaj.Size = new System.Drawing.Size(75, 23);
            this.buttonDodaj.TabIndex = 1;
            this.buttonDodaj.Text = "Dodaj";
            this.buttonDodaj.UseVisualStyleBackColor = true;
            this.buttonDodaj.Click += new System.EventHandler(this.buttonDodaj_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // textBoxFiltrBranza
            // 
            this.textBoxFiltrBranza.Location = new System.Drawing.Point(210, 82);
            this.textBoxFiltrBranza.Name = "textBoxFiltrBranza";
            this.textBoxFiltrBranza.Size = new System.Drawing.Size(100, 20);
            this.textBoxFiltrBranza.TabIndex = 40;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(169, 85);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 13);
            this.label11.TabIndex = 41;
            this.label11.Text = "Branża:";
            // 
            // comboBoxFiltrTypOnline
            // 
            this.comboBoxFiltrTypOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFiltrTypOnline.FormattingEnabled = true;
            this.comboBoxFiltrTypOnline.Items.AddRange(new object[] {
            "Brak",
            "Online",
            "Offline"});
            this.comboBoxFiltrTypOnline.Location = new System.Drawing.Point(316, 83);
            this.comboBoxFiltrTypOnline.Name = "comboBoxFiltrTypOnline";
            this.comboBoxFiltrTypOnline.Size = new System.Drawing.Size(75, 21);
            this.comboBoxFiltrTypOnline.TabIndex = 42;
            // 
            // Lp
            // 
            this.Lp.FillWeight = 40F;
            this.Lp.HeaderText = "Lp";
            this.Lp.Name = "Lp";
            this.Lp.ReadOnly = true;
            this.Lp.Width = 40;
            // 
            // ColumnNrFabryczny
            // 
            this.ColumnNrFabryczny.DataPropertyName = "NumerFabryczny";
            this.ColumnNrFabryczny.HeaderText = "Nr fabryczny";
            this.ColumnNrFabryczny.Name = "ColumnNrFabryczny";
            this.ColumnNrFabryczny.ReadOnly = true;
            // 
            // ColumnNrUnikatowy
            // 
            this.ColumnNrUnikatowy.DataPropertyName = "NumerUnikatowy";
            this.ColumnNrUnikatowy.HeaderText = "Nr unikatowy";
            this.ColumnNrUnikatowy.Name = "ColumnNrUnikatowy";
            this.ColumnNrUnikatowy.ReadOnly = true;
            // 
            // ColumnNumerEwidencyjny
            // 
            this.ColumnNumerEwidencyjny.DataPropertyName = "NumerEwidencyjny";
            this.ColumnNumerEwidencyjny.HeaderText = "Nr ewidencyjny";
            this.ColumnNumerEwidencyjny.Name = "ColumnNumerEwidencyjny";
            this.ColumnNumerEwidencyjny.ReadOnly = true;
            // 
            // ColumnNazwa
            // 
            this.ColumnNazwa.DataPropertyName = "TypKasyNazwa";
            this.ColumnNazwa.HeaderText = "Nazwa";
            this.ColumnNazwa.Name = "ColumnNazwa";
            this.ColumnNazwa.ReadOnly = true;
            // 
            // ColumnKodKth
            // 
            this.ColumnKodKth.DataPropertyName = "KontrahentKod";
            this.ColumnKodKth.FillWeight = 70F;
            this.ColumnKodKth.HeaderText = "Kod";
            this.ColumnKodKth.Name = "ColumnKodKth";
            this.ColumnKodKth.ReadOnly = true;
            this.ColumnKodKth.Width = 70;
            // 
            // ColumnKthNazwa
            // 
            this.ColumnKthNazwa.DataPropertyName = "KontrahentNazwa";
            this.ColumnKthNazwa.HeaderText = "Nazwa Kontrahenta";
            this.ColumnKthNazwa.Name = "ColumnKthNazwa";
            this.ColumnKthNazwa.ReadOnly = true;
            // 
            // Telefon
            // 
            this.Telefon.DataPropertyName = "KontrahentTelefon";
            this.Telefon.HeaderText = "Telefon";
            this.Telefon.Name = "Telefon";
            this.Telefon.ReadOnly = true;
            // 
            // ColumnAktywna
            // 
            this.ColumnAktywna.DataPropertyName = "Aktywna";
            this.ColumnAktywna.FillWeight = 50F;
            this.ColumnAktywna.HeaderText = "Aktywna";
            this.ColumnAktywna.Name = "ColumnAktywna";
            this.ColumnAktywna.ReadOnly = true;
            this.ColumnAktywna.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnAktywna.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnAktywna.Width = 50;
            // 
            // ColumnFiskalizacja
            // 
            this.ColumnFiskalizacja.DataPropertyName = "DataFiskalizacji";
            this.ColumnFiskalizacja.HeaderText = "Fiskalizacja";
            this.ColumnFiskalizacja.Name = "ColumnFiskalizacja";
            this.ColumnFiskalizacja.ReadOnly = true;
            // 
            // ColumnOstatniPrzeglad
            // 
            this.ColumnOstatniPrzeglad.DataPropertyName = "OstatniPrzeglad";
            this.ColumnOstatniPrzeglad.HeaderText = "Ostatni przegląd";
            this.ColumnOstatniPrzeglad.Name = "ColumnOstatniPrzeglad";
            this.ColumnOstatniPrzeglad.ReadOnly = true;
            this.ColumnOstatniPrzeglad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ColumnPlanowanyPrzeglad
            // 
            this.ColumnPlanowanyPrzeglad.DataPropertyName = "PrzegladData";
            this.ColumnPlanowanyPrzeglad.HeaderText = "Planowany przegląd";
            this.ColumnPlanowanyPrzeglad.Name = "ColumnPlanowanyPrzeglad";
            this.ColumnPlanowanyPrzeglad.ReadOnly = true;
            this.ColumnPlanowanyPrzeglad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ColumnNazwaKth
            // 
            this.ColumnNazwaKth.DataPropertyName = "AdresInstalacjiOld";
            this.ColumnNazwaKth.FillWeight = 300F;
            this.ColumnNazwaKth.HeaderText = "Adres instalacji STARY";
            this.ColumnNazwaKth.Name = "ColumnNazwaKth";
            this.ColumnNazwaKth.ReadOnly = true;
            this.ColumnNazwaKth.Width = 300;
            // 
            // ColumnKthAdres
            // 
            this.ColumnKthAdres.DataPropertyName = "KontrahentAdres";
            this.ColumnKthAdres.HeaderText = "Kth adres";
            this.ColumnKthAdres.Name = "ColumnKthAdres";
            this.ColumnKthAdres.ReadOnly = true;
            this.ColumnKthAdres.Width = 300;
            // 
            // ColumnInnyAdres
            // 
            this.ColumnInnyAdres.DataPropertyName = "CzyInnyAdresInstalacji";
            this.ColumnInnyAdres.HeaderText = "InnyAdres";
            this.ColumnInnyAdres.Name = "ColumnInnyAdres";
            this.ColumnInnyAdres.ReadOnly = true;
            // 
            // ColumnAdresText
            // 
            this.ColumnAdresText.DataPropertyName = "AdresInstalacjiText";
            this.ColumnAdresText.HeaderText = "Adres Instalacji";
            this.ColumnAdresText.Name = "ColumnAdresText";
            this.ColumnAdresText.ReadOnly = true;
            this.ColumnAdresText.Width = 300;
            // 
            // ColumnOpis
            // 
            this.ColumnOpis.DataPropertyName = "Opis";
            this.ColumnOpis.HeaderText = "Opis";
            this.ColumnOpis.Name = "ColumnOpis";
            this.ColumnOpis.ReadOnly = true;
            // 
            // ColumnOkrag
            // 
            this.ColumnOkrag.DataPropertyName = "Okrag";
            this.ColumnOkrag.HeaderText = "Okrąg";
            this.ColumnOkrag.Name = "ColumnOkrag";
            this.ColumnOkrag.ReadOnly = true;
            // 
            // ColumnBranza
            // 
            this.ColumnBranza.DataPropertyName = "Branza";
            this.ColumnBranza.HeaderText = "Branża";
            this.ColumnBranza.Name = "ColumnBranza";
            this.ColumnBranza.ReadOnly = true;
            // 
            // ColumnPrzegladAdres
            // 
            this.ColumnPrzegladAdres.DataPropertyName = "PrzegladAdres";
            this.ColumnPrzegladAdres.HeaderText = "Adres";
            this.ColumnPrzegladAdres.Name = "ColumnPrzegladAdres";
            this.ColumnPrzegladAdres.ReadOnly = true;
            // 
            // ColumnPrzegladKasaTelKod
            // 
            this.ColumnPrzegladKasaTelKod.DataPropertyName = "PrzegladKasaTelKod";
            this.ColumnPrzegladKasaTelKod.HeaderText = "KasaTelKod";
            this.ColumnPrzegladKasaTelKod.Name = "ColumnPrzegladKasaTelKod";
            this.ColumnPrzegladKasaTelKod.ReadOnly = true;
            // 
            // ColumnFUE
            // 
            this.ColumnFUE.DataPropertyName = "PrzegladFabrUnikEwid";
            this.ColumnFUE.HeaderText = "Fue";
            this.ColumnFUE.Name = "ColumnFUE";
            this.ColumnFUE.ReadOnly = true;
            // 
            // ColumnOF
            // 
            this.ColumnOF.DataPropertyName = "PrzegladOstatniFisk";
            this.ColumnOF.HeaderText = "OF";
            this.ColumnOF.Name = "ColumnOF";
            this.ColumnOF.ReadOnly = true;
            // 
            // ColumnWiadomosci
            // 
            this.ColumnWiadomosci.DataPropertyName = "PrzegladWiadomosci";
            this.ColumnWiadomosci.HeaderText = "PrzegladWiadomosci";
            this.ColumnWiadomosci.Name = "ColumnWiadomosci";
            this.ColumnWiadomosci.ReadOnly = true;
            // 
            // KasyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonZamknij;
            this.ClientSize = new System.Drawing.Size(1207, 644);
            this.Controls.Add(this.splitContainer1);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(930, 357);
            this.Name = "KasyForm";
            this.Text = "Kasy";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customDataGridViewKasy)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button buttonSzukaj;
        private System.Windows.Forms.TextBox textBoxFiltrNazwa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private CustomGrid.CustomDataGridView customDataGridViewKasy;
        private System.Windows.Forms.Button buttonPrzegladaj;
        private System.Windows.Forms.Button buttonUsun;
        private System.Windows.Forms.Button buttonEdytuj;
        private System.Windows.Forms.Button buttonDodaj;
        private System.Windows.Forms.Button buttonZamknij;
        private System.Windows.Forms.Button buttonWybierz;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxFiltrFabryczny;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxFiltrUnikatowy;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxFiltrKod;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBoxFiltrAktywna;
        private System.Windows.Forms.DateTimePicker dateTimePickerFiltrPrzegladDo;
        private System.Windows.Forms.DateTimePicker dateTimePickerFiltrPrzegladOd;
        private System.Windows.Forms.RadioButton radioButtonFiltrAktywnaNie;
        private System.Windows.Forms.RadioButton radioButtonFiltrAktywnaTak;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox checkBoxFiltrLikwidacja;
        private System.Windows.Forms.RadioButton radioButtonFiltrLikwidacjaTak;
        private System.Windows.Forms.RadioButton radioButtonFiltrLikwidacjaNie;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkBoxFiltrFiskalizacja;
        private System.Windows.Forms.RadioButton radioButtonFiltrFiskalizacjaTak;
        private System.Windows.Forms.RadioButton radioButtonFiltrFiskalizacjaNie;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox checkBoxFiltrOdczyt;
        private System.Windows.Forms.RadioButton radioButtonFiltrOdczytTak;
        private System.Windows.Forms.RadioButton radioButtonFiltrOdczytNie;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBoxNazwaKasy;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonLikwiduj;
        private System.Windows.Forms.Button buttonDrukuj;
        private System.Windows.Forms.Button buttonDodajKilkaPrzegladow;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button buttonOdswiez;
        private System.Windows.Forms.TextBox textBoxFiltrProducent;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxFiltrAdres;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBoxPrzeterminowanePrzeglady;
        private System.Windows.Forms.CheckBox checkBoxWykazPrzegladow;
        private System.Windows.Forms.ComboBox comboBoxFiltrDataPrzegladow;
        private System.Windows.Forms.ComboBox comboBoxFiltrTypOnline;
        private System.Windows.Forms.TextBox textBoxFiltrBranza;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Lp;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNrFabryczny;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNrUnikatowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumerEwidencyjny;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnKodKth;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnKthNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Telefon;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnAktywna;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFiskalizacja;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOstatniPrzeglad;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPlanowanyPrzeglad;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNazwaKth;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnKthAdres;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnInnyAdres;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAdresText;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOpis;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOkrag;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBranza;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrzegladAdres;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrzegladKasaTelKod;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFUE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOF;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnWiadomosci;
    }
}
