/*
 * Main window of the program. Its menu opens the register list and report forms, and each click
 * shows a new non-modal instance, so several copies can be open at once. Its static members hold
 * the database access and the error dialog that the other forms share.
 */
using Bingo_New.BazaDanych;
using Bingo_New.Kasy;
using Bingo_New.Raporty;
using Bingo_New.Raporty.RaportPrzegladowUS;
using System;
using System.Configuration;
using System.Windows.Forms;

namespace Bingo_New
{
    public partial class Main : Form
    {
        /// <summary>
        /// A single instance is created when the class is first used, and forms such as
        /// KontrahenciForm and Db call through it.
        /// </summary>
        public static BazaDanychI BazaDanych { get; } = new MySql();

        /// <summary>
        /// Number of the worker using this workstation; grid layouts are stored per worker, and
        /// number 0 holds the shared defaults.
        /// </summary>
        public static int NrPrac { get; } = Convert.ToInt32(ConfigurationManager.AppSettings["NrPrac"] ?? "0");

        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the message with its stack trace. Callers such as KontrahenciForm.Szukaj catch
        /// exceptions and report them here instead of rethrowing.
        /// </summary>
        public static void ErrorMessage(Exception ex)
        {
            MessageBox.Show("Wystąpił błąd: " + ex.Message + "\n" + ex.StackTrace, "Błąd aplikacji");
        }

        private void kasyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new KasyForm(false).Show();
        }

        private void raportPrzegladuTechnicznegoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new RaportPrzegladuTechnicznegoForm().Show();
        }

        private void zgloszenieSerwisuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ZgloszenieSerwisuForm().Show();
        }

        private void zgloszenieKasySerwisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new ZgloszenieKasySerwisForm().Show();
        }

        private void raportPrzegladowUSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FormRaportPrzegladowUS().Show();
        }
    }
}
