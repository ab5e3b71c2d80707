namespace Bingo_New.UrzedySkarbowe
{
    partial class UrzedySkarboweForm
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
            this.textBoxFiltrKodPocztowy = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxFiltrMiasto = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxFiltrNazwa = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dataGridViewUrzedy = new System.Windows.Forms.DataGridView();
            this.ColumnNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnKodPocztowy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAdres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNrDomu = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUrzedy)).BeginInit();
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
            this.splitContainer1.Panel1.Controls.Add(this.textBoxFiltrKodPocztowy);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxFiltrMiasto);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxFiltrNazwa);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(784, 461);
            this.splitContainer1.SplitterDistance = 40;
            this.splitContainer1.TabIndex = 0;
            // 
            // buttonSzukaj
            // 
            this.buttonSzukaj.Location = new System.Drawing.Point(607, 7);
            this.buttonSzukaj.Name = "buttonSzukaj";
            this.buttonSzukaj.Size = new System.Drawing.Size(75, 23);
            this.buttonSzukaj.TabIndex = 3;
            this.buttonSzukaj.Text = "Szukaj";
            this.buttonSzukaj.UseVisualStyleBackColor = true;
            this.buttonSzukaj.Click += new System.EventHandler(this.buttonSzukaj_Click);
            // 
            // textBoxFiltrKodPocztowy
            // 
            this.textBoxFiltrKodPocztowy.Location = new System.Drawing.Point(508, 9);
            this.textBoxFiltrKodPocztowy.Name = "textBoxFiltrKodPocztowy";
            this.textBoxFiltrKodPocztowy.Size = new System.Drawing.Size(80, 20);
            this.textBoxFiltrKodPocztowy.TabIndex = 2;
            this.textBoxFiltrKodPocztowy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFiltr_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(428, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Kod pocztowy:";
            // 
            // textBoxFiltrMiasto
            // 
            this.textBoxFiltrMiasto.Location = new System.Drawing.Point(279, 9);
            this.textBoxFiltrMiasto.Name = "textBoxFiltrMiasto";
            this.textBoxFiltrMiasto.Size = new System.Drawing.Size(130, 20);
            this.textBoxFiltrMiasto.TabIndex = 1;
            this.textBoxFiltrMiasto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFiltr_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(235, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Miasto:";
            // 
            // textBoxFiltrNazwa
            // 
            this.textBoxFiltrNazwa.Location = new System.Drawing.Point(56, 9);
            this.textBoxFiltrNazwa.Name = "textBoxFiltrNazwa";
            this.textBoxFiltrNazwa.Size = new System.Drawing.Size(160, 20);
            this.textBoxFiltrNazwa.TabIndex = 0;
            this.textBoxFiltrNazwa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxFiltr_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa:";
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.dataGridViewUrzedy);
            this.splitContainer2.Panel2.Controls.Add(this.buttonZamknij);
            this.splitContainer2.Panel2.Controls.Add(this.buttonWybierz);
            this.splitContainer2.Size = new System.Drawing.Size(784, 417);
            this.splitContainer2.SplitterDistance = 694;
            this.splitContainer2.TabIndex = 0;
            // 
            // dataGridViewUrzedy
            // 
            this.dataGridViewUrzedy.AllowUserToAddRows = false;
            this.dataGridViewUrzedy.AllowUserToDeleteRows = false;
            this.dataGridViewUrzedy.AllowUserToResizeRows = false;
            this.dataGridViewUrzedy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewUrzedy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNazwa,
            this.ColumnKodPocztowy,
            this.ColumnMiasto,
            this.ColumnAdres,
            this.ColumnNrDomu});
            this.dataGridViewUrzedy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewUrzedy.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewUrzedy.MultiSelect = false;
            this.dataGridViewUrzedy.Name = "dataGridViewUrzedy";
            this.dataGridViewUrzedy.ReadOnly = true;
            this.dataGridViewUrzedy.RowHeadersVisible = false;
            this.dataGridViewUrzedy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewUrzedy.Size = new System.Drawing.Size(690, 413);
            this.dataGridViewUrzedy.TabIndex = 0;
            this.dataGridViewUrzedy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewUrzedy_CellDoubleClick);
            this.dataGridViewUrzedy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewUrzedy_KeyDown);
            // 
            // ColumnNazwa
            // 
            this.ColumnNazwa.DataPropertyName = "NAZWA";
            this.ColumnNazwa.HeaderText = "Nazwa";
            this.ColumnNazwa.Name = "ColumnNazwa";
            this.ColumnNazwa.ReadOnly = true;
            this.ColumnNazwa.Width = 220;
            // 
            // ColumnKodPocztowy
            // 
            this.ColumnKodPocztowy.DataPropertyName = "KOD_POCZTOWY";
            this.ColumnKodPocztowy.HeaderText = "Kod pocztowy";
            this.ColumnKodPocztowy.Name = "ColumnKodPocztowy";
            this.ColumnKodPocztowy.ReadOnly = true;
            this.ColumnKodPocztowy.Width = 80;
            // 
            // ColumnMiasto
            // 
            this.ColumnMiasto.DataPropertyName = "MIASTO";
            this.ColumnMiasto.HeaderText = "Miasto";
            this.ColumnMiasto.Name = "ColumnMiasto";
            this.ColumnMiasto.ReadOnly = true;
            this.ColumnMiasto.Width = 120;
            // 
            // ColumnAdres
            // 
            this.ColumnAdres.DataPropertyName = "ADRES";
            this.ColumnAdres.HeaderText = "Ulica";
            this.ColumnAdres.Name = "ColumnAdres";
            this.ColumnAdres.ReadOnly = true;
            this.ColumnAdres.Width = 140;
            // 
            // ColumnNrDomu
            // 
            this.ColumnNrDomu.DataPropertyName = "NR_DOMU";
            this.ColumnNrDomu.HeaderText = "Nr domu";
            this.ColumnNrDomu.Name = "ColumnNrDomu";
            this.ColumnNrDomu.ReadOnly = true;
            this.ColumnNrDomu.Width = 60;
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
            // UrzedySkarboweForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonZamknij;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(717, 300);
            this.Name = "UrzedySkarboweForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Urzędy skarbowe";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUrzedy)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button buttonSzukaj;
        private System.Windows.Forms.TextBox textBoxFiltrKodPocztowy;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxFiltrMiasto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxFiltrNazwa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dataGridViewUrzedy;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnKodPocztowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMiasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAdres;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNrDomu;
        private System.Windows.Forms.Button buttonZamknij;
        private System.Windows.Forms.Button buttonWybierz;
    }
}
