namespace Bingo_New.Wydruki.ZgloszenieKasy
{
    partial class FormPrintReportsZgloszenieKasySerwis
    {
        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormPrintReportsZgloszenieKasySerwis
            // 
            this.Name = "FormPrintReportsZgloszenieKasySerwis";
            this.Text = "Zgłoszenie kasy - serwis";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
