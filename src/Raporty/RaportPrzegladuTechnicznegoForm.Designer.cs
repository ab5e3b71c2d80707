namespace Bingo_New.Raporty
{
	partial class RaportPrzegladuTechnicznegoForm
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
			this.buttonWybierzKase = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxKasa = new System.Windows.Forms.TextBox();
			this.buttonZamknij = new System.Windows.Forms.Button();
			this.buttonDrukuj = new System.Windows.Forms.Button();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.SuspendLayout();
			// 
			// buttonWybierzKase
			// 
			this.buttonWybierzKase.Location = new System.Drawing.Point(266, 12);
			this.buttonWybierzKase.Name = "buttonWybierzKase";
			this.buttonWybierzKase.Size = new System.Drawing.Size(59, 20);
			this.buttonWybierzKase.TabIndex = 25;
			this.buttonWybierzKase.Text = "Wybierz";
			this.buttonWybierzKase.UseVisualStyleBackColor = true;
			this.buttonWybierzKase.Click += new System.EventHandler(this.buttonWybierzKase_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(14, 15);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(34, 13);
			this.label7.TabIndex = 24;
			this.label7.Text = "Kasa:";
			// 
			// textBoxKasa
			// 
			this.textBoxKasa.Location = new System.Drawing.Point(54, 12);
			this.textBoxKasa.Name = "textBoxKasa";
			this.textBoxKasa.Size = new System.Drawing.Size(206, 20);
			this.textBoxKasa.TabIndex = 23;
			// 
			// buttonZamknij
			// 
			this.buttonZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonZamknij.Location = new System.Drawing.Point(251, 40);
			this.buttonZamknij.Name = "buttonZamknij";
			this.buttonZamknij.Size = new System.Drawing.Size(75, 23);
			this.buttonZamknij.TabIndex = 22;
			this.buttonZamknij.Text = "Zamknij";
			this.buttonZamknij.UseVisualStyleBackColor = true;
			this.buttonZamknij.Click += new System.EventHandler(this.buttonZamknij_Click);
			// 
			// buttonDrukuj
			// 
			this.buttonDrukuj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonDrukuj.Location = new System.Drawing.Point(170, 40);
			this.buttonDrukuj.Name = "buttonDrukuj";
			this.buttonDrukuj.Size = new System.Drawing.Size(75, 23);
			this.buttonDrukuj.TabIndex = 21;
			this.buttonDrukuj.Text = "Drukuj";
			this.buttonDrukuj.UseVisualStyleBackColor = true;
			this.buttonDrukuj.Click += new System.EventHandler(this.buttonDrukuj_Click);
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// RaportPrzegladuTechnicznegoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(338, 75);
			this.Controls.Add(this.buttonWybierzKase);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.textBoxKasa);
			this.Controls.Add(this.buttonZamknij);
			this.Controls.Add(this.buttonDrukuj);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(354, 113);
			this.MinimumSize = new System.Drawing.Size(354, 113);
			this.Name = "RaportPrzegladuTechnicznegoForm";
			this.Text = "Raprot przeglądu technicznego";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button buttonWybierzKase;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBoxKasa;
		private System.Windows.Forms.Button buttonZamknij;
		private System.Windows.Forms.Button buttonDrukuj;
		private System.Drawing.Printing.PrintDocument printDocument1;
	}
}
