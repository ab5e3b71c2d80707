/*
 * Loads rows from Main.BazaDanych.Przeglady_Raport for the range in the two date pickers, binds
 * them to the grid and shows the row count. Loading goes through Helper.RunWork: Work fills the
 * shared _Table field, then Finish binds it, so Finish depends on Work having run first. The
 * button column opens a UrzedySkarboweForm, saves the chosen ID for that row's ID_KTH, then
 * updates NAZWA_US in the loaded rows. Printing opens one FormWydruki preview per distinct
 * NAZWA_US value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Bingo_New.Raporty.RaportPrzegladowUS
{
    public class FormRaportPrzegladowUS : Form
    {
        private CustomGrid.CustomDataGridView customDataGridView1;
        private DateTimePicker dateTimePickerDataOd;
        private DateTimePicker dateTimePickerDataDo;
        private Button buttonSzukaj;
        private Button buttonDrukuj;
        private DataGridViewTextBoxColumn ColumnNazwa;
        private DataGridViewTextBoxColumn ColumnNip;
        private DataGridViewTextBoxColumn ColumnNREWID;
        private DataGridViewTextBoxColumn ColumnNRUNIK;
        private DataGridViewTextBoxColumn ColumnDataPrzegladu;
        private DataGridViewTextBoxColumn ColumnUS;
        private DataGridViewButtonColumn ColumnZmienUS;
        private DataGridViewTextBoxColumn ColumnDopis1;
        private Label labelLiczbaWierszy;
        /// <summary>
        /// Each Work call replaces this table. The grid, the click handler and printing all read
        /// whichever table is current.
        /// </summary>
        private DataTable _Table = new DataTable();
        private System.ComponentModel.IContainer components = null;

        public FormRaportPrzegladowUS()
        {
            InitializeComponent();
            // Defaults to the previous calendar month. Run on 15 March, data is 15 February, so
            // the range is 1 February to 28 or 29 February.
            var data = System.DateTime.Now.AddMonths(-1);
            dateTimePickerDataOd.Value = new System.DateTime(data.Year, data.Month, 1);
            dateTimePickerDataDo.Value = new System.DateTime(data.Year, data.Month, System.DateTime.DaysInMonth(data.Year, data.Month));
            // Columns are declared in InitializeComponent and bound by DataPropertyName. Without
            // this line the grid would also add a generated column for every DataTable column.
            customDataGridView1.AutoGenerateColumns = false;
            Helper.RunWork(this, Work, Finish);
        }

        private void buttonSzukaj_Click(object sender, EventArgs e)
        {
            Helper.RunWork(this, Work, Finish);
        }

        private void Start() { }

        private void Work()
        {
            _Table = Main.BazaDanych.Przeglady_Raport(dateTimePickerDataOd.Value, dateTimePickerDataDo.Value);
        }

        private void Finish()
        {
            customDataGridView1.DataSource = _Table;
            labelLiczbaWierszy.Text = string.Format("Liczba wierszy: {0}", _Table.Rows.Count);
        }

        private void customDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var dgv = sender as CustomGrid.CustomDataGridView;
            // Header clicks carry RowIndex -1 and are ignored. Only ColumnZmienUS is a button
            // column, and it is unbound.
            if (e.RowIndex >= 0 && dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
            {
                var form = new UrzedySkarbowe.UrzedySkarboweForm(true, "");
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The row is read through DefaultView so the grid index matches the view's
                    // sorted order, not the raw table order.
                    var kth = Convert.ToInt32(_Table.DefaultView[e.RowIndex].Row["ID_KTH"]);
                    Helper.RunWork(this,
                        () =>
                        {
                            Main.BazaDanych.Kontrahenci_PrzypiszUrzad(form.UrzadSkarbowy.ID, new[] {kth});
                        },
                        () =>
                        {
                            // The save is keyed by ID_KTH, so every loaded row with that ID_KTH
                            // gets the new name, not just the clicked row.
                            foreach (var r in _Table.AsEnumerable().Where(x => Convert.ToInt32(x["ID_KTH"]) == kth))
                                r["NAZWA_US"] = form.UrzadSkarbowy.NAZWA;
                        });
                }
            }
        }

        private void buttonDrukuj_Click(object sender, EventArgs e)
        {
            var Plik = "Bingo_New.Raporty.RaportPrzegladowUS.ReportRaportPrzegladowUS.rdlc";

            // An empty table opens no preview. CopyToDataTable gives each preview its own copy
            // holding only the rows for that NAZWA_US.
            foreach (var nazwaUs in _Table.AsEnumerable().Select(x => (string) x["NAZWA_US"]).Distinct())
            {
                var form = new Bingo_New.Wydruki.FormWydruki(Plik, 1, false);
                form.Text = "US raport przeglądów dla: " + nazwaUs;
                form.AddDataSource("DataSetSerwis", new DataObjects.SerwisDO());
                form.AddDataSource("DataSetPrzeglady", _Table.AsEnumerable().Where(x => (string) x["NAZWA_US"] == nazwaUs).CopyToDataTable());
                form.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dateTimePickerDataOd = new DateTimePicker();
            this.dateTimePickerDataDo = new DateTimePicker();
            this.buttonSzukaj = new Button();
            this.customDataGridView1 = new CustomGrid.CustomDataGridView();
            this.ColumnNazwa = new DataGridViewTextBoxColumn();
            this.ColumnNip = new DataGridViewTextBoxColumn();
            this.ColumnNREWID = new DataGridViewTextBoxColumn();
            this.ColumnNRUNIK = new DataGridViewTextBoxColumn();
            this.ColumnDataPrzegladu = new DataGridViewTextBoxColumn();
            this.ColumnUS = new DataGridViewTextBoxColumn();
            this.ColumnZmienUS = new DataGridViewButtonColumn();
            this.ColumnDopis1 = new DataGridViewTextBoxColumn();
            this.buttonDrukuj = new Button();
            this.labelLiczbaWierszy = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.customDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimePickerDataOd
            // 
            this.dateTimePickerDataOd.Format = DateTimePickerFormat.Short;
            this.dateTimePickerDataOd.Location = new System.Drawing.Point(13, 13);
            this.dateTimePickerDataOd.Name = "dateTimePickerDataOd";
            this.dateTimePickerDataOd.Size = new System.Drawing.Size(102, 20);
            this.dateTimePickerDataOd.TabIndex = 1;
            // 
            // dateTimePickerDataDo
            // 
            this.dateTimePickerDataDo.Format = DateTimePickerFormat.Short;
            this.dateTimePickerDataDo.Location = new System.Drawing.Point(121, 13);
            this.dateTimePickerDataDo.Name = "dateTimePickerDataDo";
            this.dateTimePickerDataDo.Size = new System.Drawing.Size(102, 20);
            this.dateTimePickerDataDo.TabIndex = 2;
            // 
            // buttonSzukaj
            // 
            this.buttonSzukaj.Location = new System.Drawing.Point(229, 12);
            this.buttonSzukaj.Name = "buttonSzukaj";
            this.buttonSzukaj.Size = new System.Drawing.Size(75, 23);
            this.buttonSzukaj.TabIndex = 3;
            this.buttonSzukaj.Text = "Szukaj";
            this.buttonSzukaj.UseVisualStyleBackColor = true;
            this.buttonSzukaj.Click += new EventHandler(this.buttonSzukaj_Click);
            // 
            // customDataGridView1
            // 
            this.customDataGridView1.AllowUserToAddRows = false;
            this.customDataGridView1.AllowUserToDeleteRows = false;
            this.customDataGridView1.AllowUserToResizeRows = false;
            this.customDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.customDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.customDataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.ColumnNazwa,
                this.ColumnNip,
                this.ColumnNREWID,
                this.ColumnNRUNIK,
                this.ColumnDataPrzegladu,
                this.ColumnUS,
                this.ColumnZmienUS,
                this.ColumnDopis1});
            this.customDataGridView1.Location = new System.Drawing.Point(0, 41);
            this.customDataGridView1.MenuEnabled = true;
            this.customDataGridView1.Name = "customDataGridView1";
            this.customDataGridView1.PrintHeader = "";
            this.customDataGridView1.ReadOnly = true;
            this.customDataGridView1.RowHeadersVisible = false;
            this.customDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.customDataGridView1.Size = new System.Drawing.Size(951, 397);
            this.customDataGridView1.TabIndex = 0;
            this.customDataGridView1.WydrukNumeracja = true;
            this.customDataGridView1.WydrukPodsuma = false;
            this.customDataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.customDataGridView1_CellContentClick);
            // 
            // ColumnNazwa
            // 
            this.ColumnNazwa.DataPropertyName = "NAZWA";
            this.ColumnNazwa.HeaderText = "Nazwa";
            this.ColumnNazwa.Name = "ColumnNazwa";
            this.ColumnNazwa.ReadOnly = true;
            // 
            // ColumnNip
            // 
            this.ColumnNip.DataPropertyName = "NIP";
            this.ColumnNip.HeaderText = "NIP";
            this.ColumnNip.Name = "ColumnNip";
            this.ColumnNip.ReadOnly = true;
            // 
            // ColumnNREWID
            // 
            this.ColumnNREWID.DataPropertyName = "NUMER_EWIDENCYJNY";
            this.ColumnNREWID.HeaderText = "Nr Ewidencyjny";
            this.ColumnNREWID.Name = "ColumnNREWID";
            this.ColumnNREWID.ReadOnly = true;
            // 
            // ColumnNRUNIK
            // 
            this.ColumnNRUNIK.DataPropertyName = "NRUNIK";
            this.ColumnNRUNIK.HeaderText = "Nr unikatowy";
            this.ColumnNRUNIK.Name = "ColumnNRUNIK";
            this.ColumnNRUNIK.ReadOnly = true;
            // 
            // ColumnDataPrzegladu
            // 
            this.ColumnDataPrzegladu.DataPropertyName = "DATA_PRZEGLADU";
            this.ColumnDataPrzegladu.HeaderText = "Data przeglądu";
            this.ColumnDataPrzegladu.Name = "ColumnDataPrzegladu";
            this.ColumnDataPrzegladu.ReadOnly = true;
            // 
            // ColumnUS
            // 
            this.ColumnUS.DataPropertyName = "NAZWA_US";
            this.ColumnUS.HeaderText = "Urząd skarbowy";
            this.ColumnUS.Name = "ColumnUS";
            this.ColumnUS.ReadOnly = true;
            // 
            // ColumnZmienUS
            // 
            this.ColumnZmienUS.HeaderText = "Zmień US";
            this.ColumnZmienUS.Name = "ColumnZmienUS";
            this.ColumnZmienUS.ReadOnly = true;
            this.ColumnZmienUS.Resizable = DataGridViewTriState.True;
            this.ColumnZmienUS.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnDopis1
            // 
            this.ColumnDopis1.DataPropertyName = "OPIS";
            this.ColumnDopis1.HeaderText = "Opis";
            this.ColumnDopis1.Name = "ColumnDopis1";
            this.ColumnDopis1.ReadOnly = true;
            // 
            // buttonDrukuj
            // 
            this.buttonDrukuj.Location = new System.Drawing.Point(310, 12);
            this.buttonDrukuj.Name = "buttonDrukuj";
            this.buttonDrukuj.Size = new System.Drawing.Size(75, 23);
            this.buttonDrukuj.TabIndex = 4;
            this.buttonDrukuj.Text = "Drukuj";
            this.buttonDrukuj.UseVisualStyleBackColor = true;
            this.buttonDrukuj.Click += new EventHandler(this.buttonDrukuj_Click);
            // 
            // labelLiczbaWierszy
            // 
            this.labelLiczbaWierszy.AutoSize = true;
            this.labelLiczbaWierszy.Location = new System.Drawing.Point(392, 17);
            this.labelLiczbaWierszy.Name = "labelLiczbaWierszy";
            this.labelLiczbaWierszy.Size = new System.Drawing.Size(78, 13);
            this.labelLiczbaWierszy.TabIndex = 5;
            this.labelLiczbaWierszy.Text = "Liczba wierszy:";
            // 
            // FormRaportPrzegladowUS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 438);
            this.Controls.Add(this.labelLiczbaWierszy);
            this.Controls.Add(this.buttonDrukuj);
            this.Controls.Add(this.buttonSzukaj);
            this.Controls.Add(this.dateTimePickerDataDo);
            this.Controls.Add(this.dateTimePickerDataOd);
            this.Controls.Add(this.customDataGridView1);
            this.Name = "FormRaportPrzegladowUS";
            this.Text = "Raport przeglądów do US";
            ((System.ComponentModel.ISupportInitialize)(this.customDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
