namespace Bingo_New.Serwisanci
{
    partial class SerwisanciForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.buttonSzukaj = new System.Windows.Forms.Button();
            this.checkBoxTylkoAktywni = new System.Windows.Forms.CheckBox();
            this.textBoxFiltrProducent = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxFiltrNazwisko = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dataGridViewSerwisanci = new System.Windows.Forms.DataGridView();
            this.ColumnNumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnImie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNazwisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnProducent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDataWydania = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTerminWaznosci = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonZamknij = new System.Windows.Forms.Button();
            this.buttonWybierz = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSerwisanci)).BeginInit();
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
            this.splitContainer1.Panel1.Controls.Add(this.buttonSzukaj);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxTylkoAktywni);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxFiltrProducent);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxFiltrNazwisko);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(784, 461);
            this.splitContainer1.SplitterDistance = 40;
            this.splitContainer1.TabIndex = 0;
            // 
            // buttonSzukaj
            // 
            this.buttonSzukaj.Location = new System.Drawing.Point(560, 7);
            this.buttonSzukaj.Name = "buttonSzukaj";
            this.buttonSzukaj.Size = new System.Drawing.Size(75, 23);
            this.buttonSzukaj.TabIndex = 3;
            this.buttonSzukaj.Text = "Szukaj";
            this.buttonSzukaj.UseVisualStyleBackColor = true;
            this.buttonSzukaj.Click += new System.EventHandler(this.buttonSzukaj_Click);
            // 
            // checkBoxTylkoAktywni
            // 
            this.checkBoxTylkoAktywni.AutoSize = true;
            this.checkBoxTylkoAktywni.Location = new System.Drawing.Point(451, 11);
            this.checkBoxTylkoAktywni.Name = "checkBoxTylkoAktywni";
            this.checkBoxTylkoAktywni.Size = new System.Drawing.Size(90, 17);
            this.checkBoxTylkoAktywni.TabIndex = 2;
            this.checkBoxTylkoAktywni.Text = "Tylko aktywni";
            this.checkBoxTylkoAktywni.UseVisualStyleBackColor = true;
            // 
            // textBoxFiltrProducent
            // 
            this.textBoxFiltrProducent.Location = new System.Drawing.Point(292, 9);
            this.textBoxFiltrProducent.Name = "textBoxFiltrProducent";
            this.textBoxFiltrProducent.Size = new System.Drawing.Size(140, 20);
            this.textBoxFiltrProducent.TabIndex = 1;
            this.textBoxFiltrProducent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFiltr_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Producent:";
            // 
            // textBoxFiltrNazwisko
            // 
            this.textBoxFiltrNazwisko.Location = new System.Drawing.Point(71, 9);
            this.textBoxFiltrNazwisko.Name = "textBoxFiltrNazwisko";
            this.textBoxFiltrNazwisko.Size = new System.Drawing.Size(140, 20);
            this.textBoxFiltrNazwisko.TabIndex = 0;
            this.textBoxFiltrNazwisko.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFiltr_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwisko:";
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.dataGridViewSerwisanci);
            this.splitContainer2.Panel2.Controls.Add(this.buttonZamknij);
            this.splitContainer2.Panel2.Controls.Add(this.buttonWybierz);
            this.splitContainer2.Size = new System.Drawing.Size(784, 417);
            this.splitContainer2.SplitterDistance = 694;
            this.splitContainer2.TabIndex = 0;
            // 
            // dataGridViewSerwisanci
            // 
            this.dataGridViewSerwisanci.AllowUserToAddRows = false;
            this.dataGridViewSerwisanci.AllowUserToDeleteRows = false;
            this.dataGridViewSerwisanci.AllowUserToResizeRows = false;
            this.dataGridViewSerwisanci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSerwisanci.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNumer,
            this.ColumnImie,
            this.ColumnNazwisko,
            this.ColumnProducent,
            this.ColumnDataWydania,
            this.ColumnTerminWaznosci});
            this.dataGridViewSerwisanci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSerwisanci.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewSerwisanci.MultiSelect = false;
            this.dataGridViewSerwisanci.Name = "dataGridViewSerwisanci";
            this.dataGridViewSerwisanci.ReadOnly = true;
            this.dataGridViewSerwisanci.RowHeadersVisible = false;
            this.dataGridViewSerwisanci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSerwisanci.Size = new System.Drawing.Size(690, 413);
            this.dataGridViewSerwisanci.TabIndex = 0;
            this.dataGridViewSerwisanci.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSerwisanci_CellDoubleClick);
            this.dataGridViewSerwisanci.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewSerwisanci_KeyDown);
            // 
            // ColumnNumer
            // 
            this.ColumnNumer.DataPropertyName = "NUMER";
            this.ColumnNumer.HeaderText = "Numer";
            this.ColumnNumer.Name = "ColumnNumer";
            this.ColumnNumer.ReadOnly = true;
            this.ColumnNumer.Width = 90;
            // 
            // ColumnImie
            // 
            this.ColumnImie.DataPropertyName = "IMIE";
            this.ColumnImie.HeaderText = "Imię";
            this.ColumnImie.Name = "ColumnImie";
            this.ColumnImie.ReadOnly = true;
            this.ColumnImie.Width = 100;
            // 
            // ColumnNazwisko
            // 
            this.ColumnNazwisko.DataPropertyName = "NAZWISKO";
            this.ColumnNazwisko.HeaderText = "Nazwisko";
            this.ColumnNazwisko.Name = "ColumnNazwisko";
            this.ColumnNazwisko.ReadOnly = true;
            this.ColumnNazwisko.Width = 130;
            // 
            // ColumnProducent
            // 
            this.ColumnProducent.DataPropertyName = "PRODUCENT";
            this.ColumnProducent.HeaderText = "Producent";
            this.ColumnProducent.Name = "ColumnProducent";
            this.ColumnProducent.ReadOnly = true;
            this.ColumnProducent.Width = 150;
            // 
            // ColumnDataWydania
            // 
            this.ColumnDataWydania.DataPropertyName = "DATA_WYDANIA";
            dataGridViewCellStyle1.Format = "d";
            this.ColumnDataWydania.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnDataWydania.HeaderText = "Data wydania";
            this.ColumnDataWydania.Name = "ColumnDataWydania";
            this.ColumnDataWydania.ReadOnly = true;
            this.ColumnDataWydania.Width = 90;
            // 
            // ColumnTerminWaznosci
            // 
            this.ColumnTerminWaznosci.DataPropertyName = "TERMIN_WAZNOSCI";
            dataGridViewCellStyle2.Format = "d";
            this.ColumnTerminWaznosci.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnTerminWaznosci.HeaderText = "Termin ważności";
            this.ColumnTerminWaznosci.Name = "ColumnTerminWaznosci";
            this.ColumnTerminWaznosci.ReadOnly = true;
            this.ColumnTerminWaznosci.Width = 100;
            // 
            // buttonZamknij
            // 
            this.buttonZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonZamknij.Location = new System.Drawing.Point(3, 387);
            this.buttonZamknij.Name = "buttonZamknij";
            this.buttonZamknij.Size = new System.Drawing.Size(75, 23);
            this.buttonZamknij.TabIndex = 1;
            this.buttonZamknij.Text = "Zamknij";
            this.buttonZamknij.UseVisualStyleBackColor = true;
            this.buttonZamknij.Click += new System.EventHandler(this.buttonZamknij_Click);
            // 
            // buttonWybierz
            // 
            this.buttonWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonWybierz.Location = new System.Drawing.Point(3, 358);
            this.buttonWybierz.Name = "buttonWybierz";
            this.buttonWybierz.Size = new System.Drawing.Size(75, 23);
            this.buttonWybierz.TabIndex = 0;
            this.buttonWybierz.Text = "Wybierz";
            this.buttonWybierz.UseVisualStyleBackColor = true;
            this.buttonWybierz.Click += new System.EventHandler(this.buttonWybierz_Click);
            // 
            // SerwisanciForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonZamknij;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(670, 300);
            this.Name = "SerwisanciForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Serwisanci";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSerwisanci)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button buttonSzukaj;
        private System.Windows.Forms.CheckBox checkBoxTylkoAktywni;
        private System.Windows.Forms.TextBox textBoxFiltrProducent;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxFiltrNazwisko;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dataGridViewSerwisanci;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnImie;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNazwisko;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnProducent;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDataWydania;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTerminWaznosci;
        private System.Windows.Forms.Button buttonZamknij;
        private System.Windows.Forms.Button buttonWybierz;
    }
}
