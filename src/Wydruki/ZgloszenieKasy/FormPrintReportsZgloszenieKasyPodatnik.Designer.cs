namespace Bingo_New.Wydruki.ZgloszenieKasy
{
    partial class FormPrintReportsZgloszenieKasyPodatnik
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
            // FormPrintReportsZgloszenieKasyPodatnik
            // 
            this.Name = "FormPrintReportsZgloszenieKasyPodatnik";
            this.Text = "Zgłoszenie kasy - podatnik";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
