using Bingo_New.DataObjects;
using System;
using System.Data;
using System.Windows.Forms;

namespace Bingo_New.Producenci
{
    public partial class ProducenciForm : Form
    {
        public ProducentDO Producent { get; private set; }

        /// <summary>
        /// trybWybierz shows the Wybierz button for use as a picker.
        /// </summary>
        public ProducenciForm(bool trybWybierz)
        {
            InitializeComponent();
            dataGridViewProducenci.AutoGenerateColumns = false;
            buttonWybierz.Visible = trybWybierz;
            // Mono would otherwise start on the first button; the search starts in the filter.
            ActiveControl = textBoxFiltrNazwa;
            Szukaj();
        }

        private void Szukaj()
        {
            // Producenci_Lista reads through the shared connection, opened here for the call as the
            // given forms do, and returns null on an error, which leaves the grid empty.
            Main.BazaDanych.OtworzPolaczenie("");
            dataGridViewProducenci.DataSource = Main.BazaDanych.Producenci_Lista(textBoxFiltrNazwa.Text);
            Main.BazaDanych.ZamknijPolaczenie();
        }

        private void buttonSzukaj_Click(object sender, EventArgs e)
        {
            Szukaj();
        }

        private void buttonWybierz_Click(object sender, EventArgs e)
        {
            if (dataGridViewProducenci.SelectedRows.Count > 0)
            {
                var wiersz = (dataGridViewProducenci.SelectedRows[0].DataBoundItem as DataRowView).Row;
                // Producent_Pobierz returns null on an error, and the callers read the result
                // without a check.
                var producent = Main.BazaDanych.Producent_Pobierz(Convert.ToInt32(wiersz["ID"]));
                if (producent == null)
                {
                    MessageBox.Show("Nie udało się pobrać danych producenta.", "Producenci",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Producent = producent;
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

        private void dataGridViewProducenci_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks only in pick mode; Handled keeps the grid from moving to the next row.
            if (e.KeyCode == Keys.Return && buttonWybierz.Visible)
            {
                buttonWybierz_Click(null, null);
                e.Handled = true;
            }
        }

        private void dataGridViewProducenci_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && buttonWybierz.Visible)
            {
                buttonWybierz_Click(null, null);
            }
        }
    }
}
