namespace Bingo_New.Kasy
{
    partial class PrzegladSzczegolyForm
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
            this.labelData = new System.Windows.Forms.Label();
            this.dateTimePickerData = new System.Windows.Forms.DateTimePicker();
            this.labelTyp = new System.Windows.Forms.Label();
            this.comboBoxTyp = new System.Windows.Forms.ComboBox();
            this.labelSerwisant = new System.Windows.Forms.Label();
            this.textBoxSerwisant = new System.Windows.Forms.TextBox();
            this.buttonSerwisant = new System.Windows.Forms.Button();
            this.labelNumerRaportu = new System.Windows.Forms.Label();
            this.textBoxNumerRaportu = new System.Windows.Forms.TextBox();
            this.labelUzyteCzesci = new System.Windows.Forms.Label();
            this.textBoxUzyteCzesci = new System.Windows.Forms.TextBox();
            this.labelWykonaneNaprawy = new System.Windows.Forms.Label();
            this.textBoxWykonaneNaprawy = new System.Windows.Forms.TextBox();
            this.buttonZapisz = new System.Windows.Forms.Button();
            this.buttonAnuluj = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelData
            // 
            this.labelData.AutoSize = true;
            this.labelData.Location = new System.Drawing.Point(12, 15);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(84, 13);
            this.labelData.TabIndex = 0;
            this.labelData.Text = "Data przeglądu:";
            // 
            // dateTimePickerData
            // 
            this.dateTimePickerData.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerData.Location = new System.Drawing.Point(130, 12);
            this.dateTimePickerData.Name = "dateTimePickerData";
            this.dateTimePickerData.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerData.TabIndex = 1;
            // 
            // labelTyp
            // 
            this.labelTyp.AutoSize = true;
            this.labelTyp.Location = new System.Drawing.Point(12, 41);
            this.labelTyp.Name = "labelTyp";
            this.labelTyp.Size = new System.Drawing.Size(28, 13);
            this.labelTyp.TabIndex = 2;
            this.labelTyp.Text = "Typ:";
            // 
            // comboBoxTyp
            // 
            this.comboBoxTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTyp.Location = new System.Drawing.Point(130, 38);
            this.comboBoxTyp.Name = "comboBoxTyp";
            this.comboBoxTyp.Size = new System.Drawing.Size(150, 21);
            this.comboBoxTyp.TabIndex = 3;
            // 
            // labelSerwisant
            // 
            this.labelSerwisant.AutoSize = true;
            this.labelSerwisant.Location = new System.Drawing.Point(12, 67);
            this.labelSerwisant.Name = "labelSerwisant";
            this.labelSerwisant.Size = new System.Drawing.Size(56, 13);
            this.labelSerwisant.TabIndex = 4;
            this.labelSerwisant.Text = "Serwisant:";
            // 
            // textBoxSerwisant
            // 
            this.textBoxSerwisant.Location = new System.Drawing.Point(130, 64);
            this.textBoxSerwisant.Name = "textBoxSerwisant";
            this.textBoxSerwisant.ReadOnly = true;
            this.textBoxSerwisant.Size = new System.Drawing.Size(210, 20);
            this.textBoxSerwisant.TabIndex = 5;
            // 
            // buttonSerwisant
            // 
            this.buttonSerwisant.Location = new System.Drawing.Point(346, 63);
            this.buttonSerwisant.Name = "buttonSerwisant";
            this.buttonSerwisant.Size = new System.Drawing.Size(34, 23);
            this.buttonSerwisant.TabIndex = 6;
            this.buttonSerwisant.Text = "...";
            this.buttonSerwisant.UseVisualStyleBackColor = true;
            this.buttonSerwisant.Click += new System.EventHandler(this.buttonSerwisant_Click);
            // 
            // labelNumerRaportu
            // 
            this.labelNumerRaportu.AutoSize = true;
            this.labelNumerRaportu.Location = new System.Drawing.Point(12, 93);
            this.labelNumerRaportu.Name = "labelNumerRaportu";
            this.labelNumerRaportu.Size = new System.Drawing.Size(80, 13);
            this.labelNumerRaportu.TabIndex = 7;
            this.labelNumerRaportu.Text = "Numer raportu:";
            // 
            // textBoxNumerRaportu
            // 
            this.textBoxNumerRaportu.Location = new System.Drawing.Point(130, 90);
            this.textBoxNumerRaportu.Name = "textBoxNumerRaportu";
            this.textBoxNumerRaportu.Size = new System.Drawing.Size(250, 20);
            this.textBoxNumerRaportu.TabIndex = 8;
            // 
            // labelUzyteCzesci
            // 
            this.labelUzyteCzesci.AutoSize = true;
            this.labelUzyteCzesci.Location = new System.Drawing.Point(12, 119);
            this.labelUzyteCzesci.Name = "labelUzyteCzesci";
            this.labelUzyteCzesci.Size = new System.Drawing.Size(72, 13);
            this.labelUzyteCzesci.TabIndex = 9;
            this.labelUzyteCzesci.Text = "Użyte części:";
            // 
            // textBoxUzyteCzesci
            // 
            this.textBoxUzyteCzesci.Location = new System.Drawing.Point(130, 116);
            this.textBoxUzyteCzesci.Multiline = true;
            this.textBoxUzyteCzesci.Name = "textBoxUzyteCzesci";
            this.textBoxUzyteCzesci.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxUzyteCzesci.Size = new System.Drawing.Size(250, 50);
            this.textBoxUzyteCzesci.TabIndex = 10;
            // 
            // labelWykonaneNaprawy
            // 
            this.labelWykonaneNaprawy.AutoSize = true;
            this.labelWykonaneNaprawy.Location = new System.Drawing.Point(12, 175);
            this.labelWykonaneNaprawy.Name = "labelWykonaneNaprawy";
            this.labelWykonaneNaprawy.Size = new System.Drawing.Size(104, 13);
            this.labelWykonaneNaprawy.TabIndex = 11;
            this.labelWykonaneNaprawy.Text = "Wykonane naprawy:";
            // 
            // textBoxWykonaneNaprawy
            // 
            this.textBoxWykonaneNaprawy.Location = new System.Drawing.Point(130, 172);
            this.textBoxWykonaneNaprawy.Multiline = true;
            this.textBoxWykonaneNaprawy.Name = "textBoxWykonaneNaprawy";
            this.textBoxWykonaneNaprawy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxWykonaneNaprawy.Size = new System.Drawing.Size(250, 50);
            this.textBoxWykonaneNaprawy.TabIndex = 12;
            // 
            // buttonZapisz
            // 
            this.buttonZapisz.Location = new System.Drawing.Point(224, 238);
            this.buttonZapisz.Name = "buttonZapisz";
            this.buttonZapisz.Size = new System.Drawing.Size(75, 23);
            this.buttonZapisz.TabIndex = 13;
            this.buttonZapisz.Text = "Zapisz";
            this.buttonZapisz.UseVisualStyleBackColor = true;
            this.buttonZapisz.Click += new System.EventHandler(this.buttonZapisz_Click);
            // 
            // buttonAnuluj
            // 
            this.buttonAnuluj.CausesValidation = false;
            this.buttonAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnuluj.Location = new System.Drawing.Point(305, 238);
            this.buttonAnuluj.Name = "buttonAnuluj";
            this.buttonAnuluj.Size = new System.Drawing.Size(75, 23);
            this.buttonAnuluj.TabIndex = 14;
            this.buttonAnuluj.Text = "Anuluj";
            this.buttonAnuluj.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PrzegladSzczegolyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnuluj;
            this.ClientSize = new System.Drawing.Size(392, 273);
            this.Controls.Add(this.labelData);
            this.Controls.Add(this.dateTimePickerData);
            this.Controls.Add(this.labelTyp);
            this.Controls.Add(this.comboBoxTyp);
            this.Controls.Add(this.labelSerwisant);
            this.Controls.Add(this.textBoxSerwisant);
            this.Controls.Add(this.buttonSerwisant);
            this.Controls.Add(this.labelNumerRaportu);
            this.Controls.Add(this.textBoxNumerRaportu);
            this.Controls.Add(this.labelUzyteCzesci);
            this.Controls.Add(this.textBoxUzyteCzesci);
            this.Controls.Add(this.labelWykonaneNaprawy);
            this.Controls.Add(this.textBoxWykonaneNaprawy);
            this.Controls.Add(this.buttonZapisz);
            this.Controls.Add(this.buttonAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "PrzegladSzczegolyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przegląd";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelData;
        private System.Windows.Forms.DateTimePicker dateTimePickerData;
        private System.Windows.Forms.Label labelTyp;
        private System.Windows.Forms.ComboBox comboBoxTyp;
        private System.Windows.Forms.Label labelSerwisant;
        private System.Windows.Forms.TextBox textBoxSerwisant;
        private System.Windows.Forms.Button buttonSerwisant;
        private System.Windows.Forms.Label labelNumerRaportu;
        private System.Windows.Forms.TextBox textBoxNumerRaportu;
        private System.Windows.Forms.Label labelUzyteCzesci;
        private System.Windows.Forms.TextBox textBoxUzyteCzesci;
        private System.Windows.Forms.Label labelWykonaneNaprawy;
        private System.Windows.Forms.TextBox textBoxWykonaneNaprawy;
        private System.Windows.Forms.Button buttonZapisz;
        private System.Windows.Forms.Button buttonAnuluj;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
