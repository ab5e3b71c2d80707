namespace Bingo_New.Raporty
{
    partial class ZgloszenieSerwisuForm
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

        private void InitializeComponent()
        {
            this.buttonZamknij = new System.Windows.Forms.Button();
            this.buttonDrukuj = new System.Windows.Forms.Button();
            this.buttonWybierzUrzad = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxUrzad = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.dataGridViewProducenci = new System.Windows.Forms.DataGridView();
            this.NazwaProducenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonProducentDodaj = new System.Windows.Forms.Button();
            this.buttonProducentUsun = new System.Windows.Forms.Button();
            this.dataGridViewSerwisanci = new System.Windows.Forms.DataGridView();
            this.Numer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Imie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nazwisko = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonSerwisantUsun = new System.Windows.Forms.Button();
            this.buttonSerwisantDodaj = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProducenci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSerwisanci)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonZamknij
            // 
            this.buttonZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonZamknij.Location = new System.Drawing.Point(301, 368);
            this.buttonZamknij.Name = "buttonZamknij";
            this.buttonZamknij.Size = new System.Drawing.Size(75, 23);
            this.buttonZamknij.TabIndex = 0;
            this.buttonZamknij.Text = "Zamknij";
            this.buttonZamknij.UseVisualStyleBackColor = true;
            this.buttonZamknij.Click += new System.EventHandler(this.buttonZamknij_Click);
            // 
            // buttonDrukuj
            // 
            this.buttonDrukuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDrukuj.Location = new System.Drawing.Point(220, 368);
            this.buttonDrukuj.Name = "buttonDrukuj";
            this.buttonDrukuj.Size = new System.Drawing.Size(75, 23);
            this.buttonDrukuj.TabIndex = 1;
            this.buttonDrukuj.Text = "Drukuj";
            this.buttonDrukuj.UseVisualStyleBackColor = true;
            this.buttonDrukuj.Click += new System.EventHandler(this.buttonDrukuj_Click);
            // 
            // buttonWybierzUrzad
            // 
            this.buttonWybierzUrzad.Location = new System.Drawing.Point(316, 6);
            this.buttonWybierzUrzad.Name = "buttonWybierzUrzad";
            this.buttonWybierzUrzad.Size = new System.Drawing.Size(59, 20);
            this.buttonWybierzUrzad.TabIndex = 28;
            this.buttonWybierzUrzad.Text = "Wybierz";
            this.buttonWybierzUrzad.UseVisualStyleBackColor = true;
            this.buttonWybierzUrzad.Click += new System.EventHandler(this.buttonWybierzUrzad_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "Urząd skarbowy:";
            // 
            // textBoxUrzad
            // 
            this.textBoxUrzad.Location = new System.Drawing.Point(104, 6);
            this.textBoxUrzad.Name = "textBoxUrzad";
            this.textBoxUrzad.ReadOnly = true;
            this.textBoxUrzad.Size = new System.Drawing.Size(206, 20);
            this.textBoxUrzad.TabIndex = 26;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // dataGridViewProducenci
            // 
            this.dataGridViewProducenci.AllowUserToAddRows = false;
            this.dataGridViewProducenci.AllowUserToDeleteRows = false;
            this.dataGridViewProducenci.AllowUserToResizeRows = false;
            this.dataGridViewProducenci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewProducenci.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NazwaProducenta});
            this.dataGridViewProducenci.Location = new System.Drawing.Point(12, 47);
            this.dataGridViewProducenci.Name = "dataGridViewProducenci";
            this.dataGridViewProducenci.RowHeadersVisible = false;
            this.dataGridViewProducenci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewProducenci.Size = new System.Drawing.Size(295, 144);
            this.dataGridViewProducenci.TabIndex = 29;
            // 
            // NazwaProducenta
            // 
            this.NazwaProducenta.FillWeight = 300F;
            this.NazwaProducenta.HeaderText = "Nazwa";
            this.NazwaProducenta.Name = "NazwaProducenta";
            this.NazwaProducenta.ReadOnly = true;
            this.NazwaProducenta.Width = 300;
            // 
            // buttonProducentDodaj
            // 
            this.buttonProducentDodaj.Location = new System.Drawing.Point(316, 64);
            this.buttonProducentDodaj.Name = "buttonProducentDodaj";
            this.buttonProducentDodaj.Size = new System.Drawing.Size(59, 20);
            this.buttonProducentDodaj.TabIndex = 30;
            this.buttonProducentDodaj.Text = "Dodaj";
            this.buttonProducentDodaj.UseVisualStyleBackColor = true;
            this.buttonProducentDodaj.Click += new System.EventHandler(this.buttonProducentDodaj_Click);
            // 
            // buttonProducentUsun
            // 
            this.buttonProducentUsun.Location = new System.Drawing.Point(316, 90);
            this.buttonProducentUsun.Name = "buttonProducentUsun";
            this.buttonProducentUsun.Size = new System.Drawing.Size(59, 20);
            this.buttonProducentUsun.TabIndex = 31;
            this.buttonProducentUsun.Text = "Usuń";
            this.buttonProducentUsun.UseVisualStyleBackColor = true;
            this.buttonProducentUsun.Click += new System.EventHandler(this.buttonProducentUsun_Click);
            // 
            // dataGridViewSerwisanci
            // 
            this.dataGridViewSerwisanci.AllowUserToAddRows = false;
            this.dataGridViewSerwisanci.AllowUserToDeleteRows = false;
            this.dataGridViewSerwisanci.AllowUserToResizeRows = false;
            this.dataGridViewSerwisanci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSerwisanci.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Numer,
            this.Imie,
            this.Nazwisko});
            this.dataGridViewSerwisanci.Location = new System.Drawing.Point(12, 210);
            this.dataGridViewSerwisanci.Name = "dataGridViewSerwisanci";
            this.dataGridViewSerwisanci.RowHeadersVisible = false;
            this.dataGridViewSerwisanci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSerwisanci.Size = new System.Drawing.Size(295, 144);
            this.dataGridViewSerwisanci.TabIndex = 32;
            // 
            // Numer
            // 
            this.Numer.DataPropertyName = "NUMER";
            this.Numer.HeaderText = "Numer";
            this.Numer.Name = "Numer";
            this.Numer.ReadOnly = true;
            // 
            // Imie
            // 
            this.Imie.DataPropertyName = "IMIE";
            this.Imie.HeaderText = "Imię";
            this.Imie.Name = "Imie";
            this.Imie.ReadOnly = true;
            // 
            // Nazwisko
            // 
            this.Nazwisko.DataPropertyName = "Nazwisko";
            this.Nazwisko.HeaderText = "Nazwisko";
            this.Nazwisko.Name = "Nazwisko";
            this.Nazwisko.ReadOnly = true;
            // 
            // buttonSerwisantUsun
            // 
            this.buttonSerwisantUsun.Location = new System.Drawing.Point(316, 251);
            this.buttonSerwisantUsun.Name = "buttonSerwisantUsun";
            this.buttonSerwisantUsun.Size = new System.Drawing.Size(59, 20);
            this.buttonSerwisantUsun.TabIndex = 34;
            this.buttonSerwisantUsun.Text = "Usuń";
            this.buttonSerwisantUsun.UseVisualStyleBackColor = true;
            this.buttonSerwisantUsun.Click += new System.EventHandler(this.buttonSerwisantUsun_Click);
            // 
            // buttonSerwisantDodaj
            // 
            this.buttonSerwisantDodaj.Location = new System.Drawing.Point(316, 225);
            this.buttonSerwisantDodaj.Name = "buttonSerwisantDodaj";
            this.buttonSerwisantDodaj.Size = new System.Drawing.Size(59, 20);
            this.buttonSerwisantDodaj.TabIndex = 33;
            this.buttonSerwisantDodaj.Text = "Dodaj";
            this.buttonSerwisantDodaj.UseVisualStyleBackColor = true;
            this.buttonSerwisantDodaj.Click += new System.EventHandler(this.buttonSerwisantDodaj_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 194);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "Serwisanci:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "Producenci:";
            // 
            // ZgloszenieSerwisuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 403);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonSerwisantUsun);
            this.Controls.Add(this.buttonSerwisantDodaj);
            this.Controls.Add(this.dataGridViewSerwisanci);
            this.Controls.Add(this.buttonProducentUsun);
            this.Controls.Add(this.buttonProducentDodaj);
            this.Controls.Add(this.dataGridViewProducenci);
            this.Controls.Add(this.buttonWybierzUrzad);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxUrzad);
            this.Controls.Add(this.buttonDrukuj);
            this.Controls.Add(this.buttonZamknij);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "ZgloszenieSerwisuForm";
            this.Text = "Zgłoszenie serwisu";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProducenci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSerwisanci)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonZamknij;
        private System.Windows.Forms.Button buttonDrukuj;
        private System.Windows.Forms.Button buttonWybierzUrzad;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxUrzad;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.DataGridView dataGridViewProducenci;
        private System.Windows.Forms.Button buttonProducentDodaj;
        private System.Windows.Forms.Button buttonProducentUsun;
        private System.Windows.Forms.DataGridView dataGridViewSerwisanci;
        private System.Windows.Forms.Button buttonSerwisantUsun;
        private System.Windows.Forms.Button buttonSerwisantDodaj;
        private System.Windows.Forms.DataGridViewTextBoxColumn NazwaProducenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Numer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Imie;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nazwisko;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
