namespace Bingo_New.Kasy
{
    partial class TypKasySzczegolyForm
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
            this.buttonZapisz = new System.Windows.Forms.Button();
            this.buttonAnuluj = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxNazwa = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxProducent = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxIleRaportow = new System.Windows.Forms.TextBox();
            this.buttonWybierzProducenta = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.checkBoxOnline = new System.Windows.Forms.CheckBox();
            this.checkBoxAktywny = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonZapisz
            // 
            this.buttonZapisz.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonZapisz.Location = new System.Drawing.Point(86, 129);
            this.buttonZapisz.Name = "buttonZapisz";
            this.buttonZapisz.Size = new System.Drawing.Size(75, 23);
            this.buttonZapisz.TabIndex = 0;
            this.buttonZapisz.Text = "Zapisz";
            this.buttonZapisz.UseVisualStyleBackColor = true;
            this.buttonZapisz.Click += new System.EventHandler(this.buttonZapisz_Click);
            // 
            // buttonAnuluj
            // 
            this.buttonAnuluj.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnuluj.Location = new System.Drawing.Point(167, 129);
            this.buttonAnuluj.Name = "buttonAnuluj";
            this.buttonAnuluj.Size = new System.Drawing.Size(75, 23);
            this.buttonAnuluj.TabIndex = 1;
            this.buttonAnuluj.Text = "Anuluj";
            this.buttonAnuluj.UseVisualStyleBackColor = true;
            this.buttonAnuluj.Click += new System.EventHandler(this.buttonAnuluj_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(48, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Nazwa:";
            // 
            // textBoxNazwa
            // 
            this.errorProvider1.SetIconAlignment(this.textBoxNazwa, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBoxNazwa.Location = new System.Drawing.Point(98, 12);
            this.textBoxNazwa.Name = "textBoxNazwa";
            this.textBoxNazwa.Size = new System.Drawing.Size(153, 20);
            this.textBoxNazwa.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Producent";
            // 
            // textBoxProducent
            // 
            this.textBoxProducent.Enabled = false;
            this.errorProvider1.SetIconAlignment(this.textBoxProducent, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBoxProducent.Location = new System.Drawing.Point(98, 38);
            this.textBoxProducent.Name = "textBoxProducent";
            this.textBoxProducent.Size = new System.Drawing.Size(153, 20);
            this.textBoxProducent.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Ilość raportów:";
            // 
            // textBoxIleRaportow
            // 
            this.errorProvider1.SetIconAlignment(this.textBoxIleRaportow, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.textBoxIleRaportow.Location = new System.Drawing.Point(98, 64);
            this.textBoxIleRaportow.Name = "textBoxIleRaportow";
            this.textBoxIleRaportow.Size = new System.Drawing.Size(153, 20);
            this.textBoxIleRaportow.TabIndex = 7;
            // 
            // buttonWybierzProducenta
            // 
            this.buttonWybierzProducenta.Location = new System.Drawing.Point(257, 37);
            this.buttonWybierzProducenta.Name = "buttonWybierzProducenta";
            this.buttonWybierzProducenta.Size = new System.Drawing.Size(34, 23);
            this.buttonWybierzProducenta.TabIndex = 9;
            this.buttonWybierzProducenta.Text = "...";
            this.buttonWybierzProducenta.UseVisualStyleBackColor = true;
            this.buttonWybierzProducenta.Click += new System.EventHandler(this.buttonWybierzProducenta_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // checkBoxOnline
            // 
            this.checkBoxOnline.AutoSize = true;
            this.checkBoxOnline.Checked = true;
            this.checkBoxOnline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOnline.Location = new System.Drawing.Point(100, 94);
            this.checkBoxOnline.Name = "checkBoxOnline";
            this.checkBoxOnline.Size = new System.Drawing.Size(56, 17);
            this.checkBoxOnline.TabIndex = 10;
            this.checkBoxOnline.Text = "Online";
            this.checkBoxOnline.UseVisualStyleBackColor = true;
            // 
            // checkBoxAktywny
            // 
            this.checkBoxAktywny.AutoSize = true;
            this.checkBoxAktywny.Checked = true;
            this.checkBoxAktywny.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAktywny.Location = new System.Drawing.Point(162, 94);
            this.checkBoxAktywny.Name = "checkBoxAktywny";
            this.checkBoxAktywny.Size = new System.Drawing.Size(66, 17);
            this.checkBoxAktywny.TabIndex = 11;
            this.checkBoxAktywny.Text = "Aktywny";
            this.checkBoxAktywny.UseVisualStyleBackColor = true;
            // 
            // TypKasySzczegolyForm
            // 
            this.AcceptButton = this.buttonZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnuluj;
            this.ClientSize = new System.Drawing.Size(328, 155);
            this.Controls.Add(this.checkBoxAktywny);
            this.Controls.Add(this.checkBoxOnline);
            this.Controls.Add(this.buttonWybierzProducenta);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxIleRaportow);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxProducent);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxNazwa);
            this.Controls.Add(this.buttonAnuluj);
            this.Controls.Add(this.buttonZapisz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "TypKasySzczegolyForm";
            this.Text = "Szczegóły kasy";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonZapisz;
        private System.Windows.Forms.Button buttonAnuluj;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxNazwa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxProducent;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxIleRaportow;
        private System.Windows.Forms.Button buttonWybierzProducenta;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckBox checkBoxOnline;
        private System.Windows.Forms.CheckBox checkBoxAktywny;
    }
}
