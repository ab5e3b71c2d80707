using Bingo_New.DataObjects;
using System;
using System.Data;
using System.Windows.Forms;

namespace Bingo_New.UrzedySkarbowe
{
    public partial class UrzedySkarboweForm : Form
    {
        public UrzadSkarbowyDO UrzadSkarbowy { get; private set; }

        /// <summary>
        /// trybWybierz shows the Wybierz button for use as a picker; filtr pre-fills the name
        /// filter.
        /// </summary>
        public UrzedySkarboweForm(bool trybWybierz, string filtr)
        {
            InitializeComponent();
            dataGridViewUrzedy.AutoGenerateColumns = false;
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
                // The query compares the postal code with its dashes removed, so the typed one
                // loses them too.
                dataGridViewUrzedy.DataSource = Main.BazaDanych.PobierzUrzedySkarbowe(textBoxFiltrNazwa.Text,
                    textBoxFiltrMiasto.Text, textBoxFiltrKodPocztowy.Text.Replace("-", ""));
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
            if (dataGridViewUrzedy.SelectedRows.Count > 0)
            {
                var wiersz = (dataGridViewUrzedy.SelectedRows[0].DataBoundItem as DataRowView).Row;
                var urzad = new UrzadSkarbowyDO();
                try
                {
                    if (!Main.BazaDanych.Urzad_Pobierz(Convert.ToInt32(wiersz["ID"]), urzad))
                    {
                        return;
                    }
                }
                catch (Exception ex)
                {
                    Main.ErrorMessage(ex);
                    return;
                }
                UrzadSkarbowy = urzad;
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

        private void dataGridViewUrzedy_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks only in pick mode; Handled keeps the grid from moving to the next row.
            if (e.KeyCode == Keys.Return && buttonWybierz.Visible)
            {
                buttonWybierz_Click(null, null);
                e.Handled = true;
            }
        }

        private void dataGridViewUrzedy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && buttonWybierz.Visible)
            {
                buttonWybierz_Click(null, null);
            }
        }
    }
}
