namespace Bingo_New.Kontrahenci
{
    partial class KontrahenciForm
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
            this.buttonSzukaj = new System.Windows.Forms.Button();
            this.textBoxFiltrNazwa = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxFiltrKod = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dataGridViewKontrahenci = new System.Windows.Forms.DataGridView();
            this.ColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUlica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTelefon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNip = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKontrahenci)).BeginInit();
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
            this.splitContainer1.Panel1.Controls.Add(this.textBoxFiltrNazwa);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxFiltrKod);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(864, 501);
            this.splitContainer1.SplitterDistance = 40;
            this.splitContainer1.TabIndex = 0;
            // 
            // buttonSzukaj
            // 
            this.buttonSzukaj.Location = new System.Drawing.Point(346, 7);
            this.buttonSzukaj.Name = "buttonSzukaj";
            this.buttonSzukaj.Size = new System.Drawing.Size(75, 23);
            this.buttonSzukaj.TabIndex = 2;
            this.buttonSzukaj.Text = "Szukaj";
            this.buttonSzukaj.UseVisualStyleBackColor = true;
            this.buttonSzukaj.Click += new System.EventHandler(this.buttonSzukaj_Click);
            // 
            // textBoxFiltrNazwa
            // 
            this.textBoxFiltrNazwa.Location = new System.Drawing.Point(167, 9);
            this.textBoxFiltrNazwa.Name = "textBoxFiltrNazwa";
            this.textBoxFiltrNazwa.Size = new System.Drawing.Size(160, 20);
            this.textBoxFiltrNazwa.TabIndex = 1;
            this.textBoxFiltrNazwa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFiltr_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(123, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nazwa:";
            // 
            // textBoxFiltrKod
            // 
            this.textBoxFiltrKod.Location = new System.Drawing.Point(44, 9);
            this.textBoxFiltrKod.Name = "textBoxFiltrKod";
            this.textBoxFiltrKod.Size = new System.Drawing.Size(60, 20);
            this.textBoxFiltrKod.TabIndex = 0;
            this.textBoxFiltrKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFiltr_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kod:";
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.dataGridViewKontrahenci);
            this.splitContainer2.Panel2.Controls.Add(this.buttonZamknij);
            this.splitContainer2.Panel2.Controls.Add(this.buttonWybierz);
            this.splitContainer2.Size = new System.Drawing.Size(864, 457);
            this.splitContainer2.SplitterDistance = 774;
            this.splitContainer2.TabIndex = 0;
            // 
            // dataGridViewKontrahenci
            // 
            this.dataGridViewKontrahenci.AllowUserToAddRows = false;
            this.dataGridViewKontrahenci.AllowUserToDeleteRows = false;
            this.dataGridViewKontrahenci.AllowUserToResizeRows = false;
            this.dataGridViewKontrahenci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewKontrahenci.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnKod,
            this.ColumnNazwa,
            this.ColumnMiasto,
            this.ColumnUlica,
            this.ColumnTelefon,
            this.ColumnNip});
            this.dataGridViewKontrahenci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewKontrahenci.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewKontrahenci.MultiSelect = false;
            this.dataGridViewKontrahenci.Name = "dataGridViewKontrahenci";
            this.dataGridViewKontrahenci.ReadOnly = true;
            this.dataGridViewKontrahenci.RowHeadersVisible = false;
            this.dataGridViewKontrahenci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewKontrahenci.Size = new System.Drawing.Size(770, 453);
            this.dataGridViewKontrahenci.TabIndex = 0;
            this.dataGridViewKontrahenci.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewKontrahenci_CellDoubleClick);
            this.dataGridViewKontrahenci.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewKontrahenci_KeyDown);
            // 
            // ColumnKod
            // 
            this.ColumnKod.DataPropertyName = "Kod";
            this.ColumnKod.HeaderText = "Kod";
            this.ColumnKod.Name = "ColumnKod";
            this.ColumnKod.ReadOnly = true;
            this.ColumnKod.Width = 60;
            // 
            // ColumnNazwa
            // 
            this.ColumnNazwa.DataPropertyName = "Nazwa";
            this.ColumnNazwa.HeaderText = "Nazwa";
            this.ColumnNazwa.Name = "ColumnNazwa";
            this.ColumnNazwa.ReadOnly = true;
            this.ColumnNazwa.Width = 260;
            // 
            // ColumnMiasto
            // 
            this.ColumnMiasto.DataPropertyName = "Miasto";
            this.ColumnMiasto.HeaderText = "Miasto";
            this.ColumnMiasto.Name = "ColumnMiasto";
            this.ColumnMiasto.ReadOnly = true;
            this.ColumnMiasto.Width = 110;
            // 
            // ColumnUlica
            // 
            this.ColumnUlica.DataPropertyName = "Ulica";
            this.ColumnUlica.HeaderText = "Ulica";
            this.ColumnUlica.Name = "ColumnUlica";
            this.ColumnUlica.ReadOnly = true;
            this.ColumnUlica.Width = 150;
            // 
            // ColumnTelefon
            // 
            this.ColumnTelefon.DataPropertyName = "Telefon";
            this.ColumnTelefon.HeaderText = "Telefon";
            this.ColumnTelefon.Name = "ColumnTelefon";
            this.ColumnTelefon.ReadOnly = true;
            this.ColumnTelefon.Width = 90;
            // 
            // ColumnNip
            // 
            this.ColumnNip.DataPropertyName = "Nip";
            this.ColumnNip.HeaderText = "NIP";
            this.ColumnNip.Name = "ColumnNip";
            this.ColumnNip.ReadOnly = true;
            this.ColumnNip.Width = 90;
            // 
            // buttonZamknij
            // 
            this.buttonZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonZamknij.Location = new System.Drawing.Point(3, 427);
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
            this.buttonWybierz.Location = new System.Drawing.Point(3, 398);
            this.buttonWybierz.Name = "buttonWybierz";
            this.buttonWybierz.Size = new System.Drawing.Size(75, 23);
            this.buttonWybierz.TabIndex = 0;
            this.buttonWybierz.Text = "Wybierz";
            this.buttonWybierz.UseVisualStyleBackColor = true;
            this.buttonWybierz.Click += new System.EventHandler(this.buttonWybierz_Click);
            // 
            // KontrahenciForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonZamknij;
            this.ClientSize = new System.Drawing.Size(864, 501);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(789, 300);
            this.Name = "KontrahenciForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kontrahenci";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKontrahenci)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button buttonSzukaj;
        private System.Windows.Forms.TextBox textBoxFiltrNazwa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxFiltrKod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dataGridViewKontrahenci;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnKod;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMiasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUlica;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTelefon;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNip;
        private System.Windows.Forms.Button buttonZamknij;
        private System.Windows.Forms.Button buttonWybierz;
    }
}
