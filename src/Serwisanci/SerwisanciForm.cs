/*
 * Shows technicians from the database in a grid, filtered by surname, producer and active-only,
 * and in pick mode returns the chosen one. Szukaj runs the query when the form is built, on the
 * Szukaj button and on Enter in a filter box. The Wybierz button, Enter in the grid or a
 * double-click on a row loads the selected row's full record and closes the form with OK. The
 * Zamknij button closes it with Cancel, and Serwisant is left as it was.
 */
using Bingo_New.DataObjects;
using System;
using System.Data;
using System.Windows.Forms;

namespace Bingo_New.Serwisanci
{
    public partial class SerwisanciForm : Form
    {
        public SerwisantDO Serwisant { get; private set; }

        public SerwisanciForm(bool trybWybierz)
        {
            InitializeComponent();
            // Without this the grid would add a column of its own for every field of the query
            // result, beside the declared ones.
            dataGridViewSerwisanci.AutoGenerateColumns = false;
            buttonWybierz.Visible = trybWybierz;
            // Mono would otherwise start on the first button; the search starts in the filter.
            ActiveControl = textBoxFiltrNazwisko;
            Szukaj();
        }

        private void Szukaj()
        {
            try
            {
                // The producer filter only blanks the Producent column of other producers' rows;
                // Serwisant_Lista never drops a technician for it.
                dataGridViewSerwisanci.DataSource = Main.BazaDanych.Serwisant_Lista(textBoxFiltrNazwisko.Text,
                    textBoxFiltrProducent.Text, checkBoxTylkoAktywni.Checked);
            }
            catch (Exception ex)
            {
                // A failed query leaves the grid showing the previous result.
                Main.ErrorMessage(ex);
            }
        }

        private void buttonSzukaj_Click(object sender, EventArgs e)
        {
            Szukaj();
        }

        private void buttonWybierz_Click(object sender, EventArgs e)
        {
            // With no row selected, for example after an empty search, nothing happens and the
            // form stays open.
            if (dataGridViewSerwisanci.SelectedRows.Count > 0)
            {
                var wiersz = (dataGridViewSerwisanci.SelectedRows[0].DataBoundItem as DataRowView).Row;
                // Serwisant_Pobierz fills the object by its ID.
                var serwisant = new SerwisantDO() { ID = Convert.ToInt32(wiersz["ID"]) };
                try
                {
                    Main.BazaDanych.Serwisant_Pobierz(serwisant);
                }
                catch (Exception ex)
                {
                    Main.ErrorMessage(ex);
                    // If loading fails the dialog stays open and Serwisant keeps its earlier
                    // value.
                    return;
                }
                // Serwisant is set only after a successful load, just before the form closes with
                // OK.
                Serwisant = serwisant;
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

        private void dataGridViewSerwisanci_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks only in pick mode; Handled keeps the grid from moving to the next row.
            if (e.KeyCode == Keys.Return && buttonWybierz.Visible)
            {
                buttonWybierz_Click(null, null);
                e.Handled = true;
            }
        }

        private void dataGridViewSerwisanci_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so a double-click on a header does not pick a
            // row.
            if (e.RowIndex >= 0 && buttonWybierz.Visible)
            {
                buttonWybierz_Click(null, null);
            }
        }
    }
}
