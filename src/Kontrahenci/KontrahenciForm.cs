using Bingo_New.Model;
using System;
using System.Windows.Forms;

namespace Bingo_New.Kontrahenci
{
    public partial class KontrahenciForm : Form
    {
        public int IdKontrahenta { get; private set; }

        /// <summary>
        /// trybWybierz shows the Wybierz button for use as a picker; filtr pre-fills the name
        /// filter.
        /// </summary>
        public KontrahenciForm(bool trybWybierz, string filtr)
        {
            InitializeComponent();
            dataGridViewKontrahenci.AutoGenerateColumns = false;
            buttonWybierz.Visible = trybWybierz;
            // Mono would otherwise start on the first button; the search starts in the filter.
            ActiveControl = textBoxFiltrNazwa;
            textBoxFiltrNazwa.Text = filtr;
            Szukaj();
        }

        private void Szukaj()
        {
            try
            {
                // KontrahenciGet opens its own connection and gives the full name (KTO, KTO1, KTO2).
                // The picker filters on code and name.
                dataGridViewKontrahenci.DataSource = Main.BazaDanych.KontrahenciGet(textBoxFiltrKod.Text,
                    textBoxFiltrNazwa.Text, "", "");
            }
            catch (Exception ex)
            {
                Main.ErrorMessage(ex);
            }
        }

        private void buttonSzukaj_Click(object sender, EventArgs e)
        {
            Szukaj();
        }

        private void buttonWybierz_Click(object sender, EventArgs e)
        {
            if (dataGridViewKontrahenci.SelectedRows.Count > 0)
            {
                // Callers load the customer themselves from IdKontrahenta after DialogResult.OK.
                IdKontrahenta = (dataGridViewKontrahenci.SelectedRows[0].DataBoundItem as KontrahentModel).Id;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void buttonZamknij_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void textBoxFiltr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Szukaj();
                e.Handled = true;
            }
        }

        private void dataGridViewKontrahenci_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks only in pick mode; Handled keeps the grid from moving to the next row.
            if (e.KeyCode == Keys.Return && buttonWybierz.Visible)
            {
                buttonWybierz_Click(null, null);
                e.Handled = true;
            }
        }

        private void dataGridViewKontrahenci_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && buttonWybierz.Visible)
            {
                buttonWybierz_Click(null, null);
            }
        }
    }
}
