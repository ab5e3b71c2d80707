namespace Bingo_New.Producenci
{
    partial class ProducenciForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dataGridViewProducenci = new System.Windows.Forms.DataGridView();
            this.ColumnNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMiasto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAdres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTelefon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFax = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProducenci)).BeginInit();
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
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(704, 421);
            this.splitContainer1.SplitterDistance = 40;
            this.splitContainer1.TabIndex = 0;
            // 
            // buttonSzukaj
            // 
            this.buttonSzukaj.Location = new System.Drawing.Point(275, 7);
            this.buttonSzukaj.Name = "buttonSzukaj";
            this.buttonSzukaj.Size = new System.Drawing.Size(75, 23);
            this.buttonSzukaj.TabIndex = 1;
            this.buttonSzukaj.Text = "Szukaj";
            this.buttonSzukaj.UseVisualStyleBackColor = true;
            this.buttonSzukaj.Click += new System.EventHandler(this.buttonSzukaj_Click);
            // 
            // textBoxFiltrNazwa
            // 
            this.textBoxFiltrNazwa.Location = new System.Drawing.Point(56, 9);
            this.textBoxFiltrNazwa.Name = "textBoxFiltrNazwa";
            this.textBoxFiltrNazwa.Size = new System.Drawing.Size(200, 20);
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
            this.splitContainer2.Panel1.Controls.Add(this.dataGridViewProducenci);
            this.splitContainer2.Panel2.Controls.Add(this.buttonZamknij);
            this.splitContainer2.Panel2.Controls.Add(this.buttonWybierz);
            this.splitContainer2.Size = new System.Drawing.Size(704, 377);
            this.splitContainer2.SplitterDistance = 614;
            this.splitContainer2.TabIndex = 0;
            // 
            // dataGridViewProducenci
            // 
            this.dataGridViewProducenci.AllowUserToAddRows = false;
            this.dataGridViewProducenci.AllowUserToDeleteRows = false;
            this.dataGridViewProducenci.AllowUserToResizeRows = false;
            this.dataGridViewProducenci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewProducenci.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNazwa,
            this.ColumnMiasto,
            this.ColumnAdres,
            this.ColumnTelefon,
            this.ColumnFax});
            this.dataGridViewProducenci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewProducenci.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewProducenci.MultiSelect = false;
            this.dataGridViewProducenci.Name = "dataGridViewProducenci";
            this.dataGridViewProducenci.ReadOnly = true;
            this.dataGridViewProducenci.RowHeadersVisible = false;
            this.dataGridViewProducenci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewProducenci.Size = new System.Drawing.Size(610, 373);
            this.dataGridViewProducenci.TabIndex = 0;
            this.dataGridViewProducenci.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewProducenci_CellDoubleClick);
            this.dataGridViewProducenci.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewProducenci_KeyDown);
            // 
            // ColumnNazwa
            // 
            this.ColumnNazwa.DataPropertyName = "NAZWA";
            this.ColumnNazwa.HeaderText = "Nazwa";
            this.ColumnNazwa.Name = "ColumnNazwa";
            this.ColumnNazwa.ReadOnly = true;
            this.ColumnNazwa.Width = 200;
            // 
            // ColumnMiasto
            // 
            this.ColumnMiasto.DataPropertyName = "MIASTO";
            this.ColumnMiasto.HeaderText = "Miasto";
            this.ColumnMiasto.Name = "ColumnMiasto";
            this.ColumnMiasto.ReadOnly = true;
            this.ColumnMiasto.Width = 110;
            // 
            // ColumnAdres
            // 
            this.ColumnAdres.DataPropertyName = "ADRES";
            this.ColumnAdres.HeaderText = "Adres";
            this.ColumnAdres.Name = "ColumnAdres";
            this.ColumnAdres.ReadOnly = true;
            this.ColumnAdres.Width = 140;
            // 
            // ColumnTelefon
            // 
            this.ColumnTelefon.DataPropertyName = "TELEFON";
            this.ColumnTelefon.HeaderText = "Telefon";
            this.ColumnTelefon.Name = "ColumnTelefon";
            this.ColumnTelefon.ReadOnly = true;
            this.ColumnTelefon.Width = 80;
            // 
            // ColumnFax
            // 
            this.ColumnFax.DataPropertyName = "FAX";
            this.ColumnFax.HeaderText = "Faks";
            this.ColumnFax.Name = "ColumnFax";
            this.ColumnFax.ReadOnly = true;
            this.ColumnFax.Width = 80;
            // 
            // buttonZamknij
            // 
            this.buttonZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonZamknij.Location = new System.Drawing.Point(3, 347);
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
            this.buttonWybierz.Location = new System.Drawing.Point(3, 318);
            this.buttonWybierz.Name = "buttonWybierz";
            this.buttonWybierz.Size = new System.Drawing.Size(75, 23);
            this.buttonWybierz.TabIndex = 0;
            this.buttonWybierz.Text = "Wybierz";
            this.buttonWybierz.UseVisualStyleBackColor = true;
            this.buttonWybierz.Click += new System.EventHandler(this.buttonWybierz_Click);
            // 
            // ProducenciForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonZamknij;
            this.ClientSize = new System.Drawing.Size(704, 421);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(385, 300);
            this.Name = "ProducenciForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Producenci kas";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewProducenci)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button buttonSzukaj;
        private System.Windows.Forms.TextBox textBoxFiltrNazwa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView dataGridViewProducenci;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMiasto;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAdres;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTelefon;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFax;
        private System.Windows.Forms.Button buttonZamknij;
        private System.Windows.Forms.Button buttonWybierz;
    }
}
