namespace Bingo_New
{
    partial class Main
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.kasyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raportyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raportPrzegladuTechnicznegoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zgloszenieSerwisuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zgloszenieKasySerwisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raportPrzegladowUSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kasyToolStripMenuItem,
            this.raportyToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // kasyToolStripMenuItem
            // 
            this.kasyToolStripMenuItem.Name = "kasyToolStripMenuItem";
            this.kasyToolStripMenuItem.Text = "Kasy";
            this.kasyToolStripMenuItem.Click += new System.EventHandler(this.kasyToolStripMenuItem_Click);
            // 
            // raportyToolStripMenuItem
            // 
            this.raportyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.raportPrzegladuTechnicznegoToolStripMenuItem,
            this.zgloszenieSerwisuToolStripMenuItem,
            this.zgloszenieKasySerwisToolStripMenuItem,
            this.raportPrzegladowUSToolStripMenuItem});
            this.raportyToolStripMenuItem.Name = "raportyToolStripMenuItem";
            this.raportyToolStripMenuItem.Text = "Raporty";
            // 
            // raportPrzegladuTechnicznegoToolStripMenuItem
            // 
            this.raportPrzegladuTechnicznegoToolStripMenuItem.Name = "raportPrzegladuTechnicznegoToolStripMenuItem";
            this.raportPrzegladuTechnicznegoToolStripMenuItem.Text = "Raport przeglądu technicznego";
            this.raportPrzegladuTechnicznegoToolStripMenuItem.Click += new System.EventHandler(this.raportPrzegladuTechnicznegoToolStripMenuItem_Click);
            // 
            // zgloszenieSerwisuToolStripMenuItem
            // 
            this.zgloszenieSerwisuToolStripMenuItem.Name = "zgloszenieSerwisuToolStripMenuItem";
            this.zgloszenieSerwisuToolStripMenuItem.Text = "Zgłoszenie serwisu";
            this.zgloszenieSerwisuToolStripMenuItem.Click += new System.EventHandler(this.zgloszenieSerwisuToolStripMenuItem_Click);
            // 
            // zgloszenieKasySerwisToolStripMenuItem
            // 
            this.zgloszenieKasySerwisToolStripMenuItem.Name = "zgloszenieKasySerwisToolStripMenuItem";
            this.zgloszenieKasySerwisToolStripMenuItem.Text = "Zgłoszenie kasy przez serwis";
            this.zgloszenieKasySerwisToolStripMenuItem.Click += new System.EventHandler(this.zgloszenieKasySerwisToolStripMenuItem_Click);
            // 
            // raportPrzegladowUSToolStripMenuItem
            // 
            this.raportPrzegladowUSToolStripMenuItem.Name = "raportPrzegladowUSToolStripMenuItem";
            this.raportPrzegladowUSToolStripMenuItem.Text = "Raport przeglądów do US";
            this.raportPrzegladowUSToolStripMenuItem.Click += new System.EventHandler(this.raportPrzegladowUSToolStripMenuItem_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 80);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main";
            this.Text = "Bingo - serwis kas fiskalnych";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem kasyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem raportyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem raportPrzegladuTechnicznegoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zgloszenieSerwisuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zgloszenieKasySerwisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem raportPrzegladowUSToolStripMenuItem;
    }
}
