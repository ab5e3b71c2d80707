/*
 * Fills in and prints a form: the user picks an office (Urząd skarbowy) and adds manufacturers and
 * technicians to two grids through selection dialogs, and the print button opens a preview of
 * printDocument1. printDocument1_PrintPage runs once per page and reads the grids directly. The
 * _Producentow and _Serwisantow counters carry across those calls, so each page resumes where the
 * previous one stopped, printing all manufacturers before any technicians. Both counters are reset
 * when the last page is done.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Bingo_New.Raporty
{
    public partial class ZgloszenieSerwisuForm : Form
    {
        /// <summary>
        /// Set only by buttonWybierzUrzad_Click. Print is refused while it is null or empty, and it
        /// is printed on its own line in the office box.
        /// </summary>
        string _UrzadSkarbowyNazwa;
        /// <summary>
        /// Postal code, city, "ul." street and house number joined with spaces, printed as the
        /// third line of the office box.
        /// </summary>
        string _UrzadSkarbowyAdres;
        // The manufacturers and technicians already printed on earlier pages of this print.
        int _Producentow;
        int _Serwisantow;

        public ZgloszenieSerwisuForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each failed check appends a message line to niepoprawnie, so an empty string means the
        /// form is ready to print. Only the office choice is checked; empty grids still print.
        /// </summary>
        private void buttonDrukuj_Click(object sender, EventArgs e)
        {
            string niepoprawnie = "";
            if (string.IsNullOrEmpty(_UrzadSkarbowyNazwa)) niepoprawnie += "Nie wybrano urzędu.\n";

            if (niepoprawnie != "")
            {
                MessageBox.Show(niepoprawnie, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The preview dialog renders printDocument1, and that raises PrintPage, so all of
                // the drawing happens in printDocument1_PrintPage. Mono's preview keeps the
                // document's controller from an earlier preview and then shows no page: each
                // preview starts from a plain one.
                printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
                using System.Windows.Forms.PrintPreviewDialog p = new System.Windows.Forms.PrintPreviewDialog();
                // The preview shares printDocument1, so the pagination counters in the fields
                // carry over between the pages it renders.
                p.Document = printDocument1;

                p.ShowDialog();
            }
        }

        private void buttonZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonWybierzUrzad_Click(object sender, EventArgs e)
        {
            using UrzedySkarbowe.UrzedySkarboweForm UrzedySkarboweForm = new UrzedySkarbowe.UrzedySkarboweForm(true, "");

            if (UrzedySkarboweForm.ShowDialog() == DialogResult.OK)
            {
                // The name and address are kept apart so the printed box can put them on separate
                // lines. The text box shows them joined with " - ".
                _UrzadSkarbowyNazwa = UrzedySkarboweForm.UrzadSkarbowy.NAZWA;
                _UrzadSkarbowyAdres = UrzedySkarboweForm.UrzadSkarbowy.KOD_POCZTOWY + " " + UrzedySkarboweForm.UrzadSkarbowy.MIASTO + " ul." + UrzedySkarboweForm.UrzadSkarbowy.ADRES + " " + UrzedySkarboweForm.UrzadSkarbowy.NR_DOMU;
                textBoxUrzad.Text = UrzedySkarboweForm.UrzadSkarbowy.NAZWA + " - " + UrzedySkarboweForm.UrzadSkarbowy.KOD_POCZTOWY + " " + UrzedySkarboweForm.UrzadSkarbowy.MIASTO + " ul." + UrzedySkarboweForm.UrzadSkarbowy.ADRES + " " + UrzedySkarboweForm.UrzadSkarbowy.NR_DOMU;
            }
        }

        private void buttonProducentDodaj_Click(object sender, EventArgs e)
        {
            using Producenci.ProducenciForm f = new Producenci.ProducenciForm(true);

            // Only an OK result adds a row. Nothing checks whether the same manufacturer is
            // already in the grid.
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The single value fills the only column, NazwaProducenta, which the print code
                // reads back by that column name.
                dataGridViewProducenci.Rows.Add(f.Producent.NAZWA);
            }
        }

        private void buttonProducentUsun_Click(object sender, EventArgs e)
        {
            // Removes one selected row, even when several are selected. With nothing selected, it
            // does nothing.
            if (dataGridViewProducenci.SelectedRows.Count > 0) dataGridViewProducenci.Rows.Remove(dataGridViewProducenci.SelectedRows[0]);
        }

        private void buttonSerwisantDodaj_Click(object sender, EventArgs e)
        {
            using Serwisanci.SerwisanciForm f = new Serwisanci.SerwisanciForm(true);
            
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Values go into the columns in order: Numer, Imie, Nazwisko. The print code reads
                // them back by those column names.
                dataGridViewSerwisanci.Rows.Add(f.Serwisant.NUMER, f.Serwisant.IMIE, f.Serwisant.NAZWISKO);
            }
        }

        private void buttonSerwisantUsun_Click(object sender, EventArgs e)
        {
            // Like the manufacturer removal, this removes at most one selected row.
            if (dataGridViewSerwisanci.SelectedRows.Count > 0) dataGridViewSerwisanci.Rows.Remove(dataGridViewSerwisanci.SelectedRows[0]);
        }

        /// <summary>
        /// Called once per page by the print system. It draws the fixed top part on every page,
        /// then fills the row slots and sets e.HasMorePages when rows remain. The page that leaves
        /// it false resets the counters.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //////// Górna część /////////////////
            e.Graphics.DrawString("Zgłoszenie", new Font(Font.FontFamily, 20, FontStyle.Bold), Brushes.Black, e.MarginBounds.Left + 80, e.MarginBounds.Top);
            // The second title line starts at the left margin, while the first line is shifted 80
            // units right.
            e.Graphics.DrawString("serwisu i serwisantów *)", new Font(Font.FontFamily, 20, FontStyle.Bold), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 45);
            // The office box sits 370 units right of the left margin, 300 wide and 100 high. The
            // centred format below places the three text lines in the middle of it.
            Rectangle urzad = new Rectangle(e.MarginBounds.Left + 370, e.MarginBounds.Top, 300, 100);
            e.Graphics.DrawRectangle(Pens.Black, urzad);
            string urzadOpis = "Urząd Skarbowy\n" + _UrzadSkarbowyNazwa + "\n" + _UrzadSkarbowyAdres;
            using StringFormat urzadFormat = new StringFormat();
            urzadFormat.Alignment = StringAlignment.Center;
            urzadFormat.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString(urzadOpis, new Font(Font.FontFamily, 12),
                Brushes.Black, urzad, urzadFormat);

            // The service company block is a grid of labelled cells, each 50 high. A 6-point
            // caption sits in the corner and a fixed 16-point value sits below it; none of the
            // values come from the form. This cell and the next one together span the full margin
            // width.
            e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + 150, e.MarginBounds.Width - 200, 50);
            e.Graphics.DrawString("Pełna nazwa firmy serwisowej", new Font(Font.FontFamily, 6), Brushes.Black, e.MarginBounds.Left + 5, e.MarginBounds.Top + 155);
            e.Graphics.DrawString("OBLAVIK Sp.J.", new Font(Font.FontFamily, 16), Brushes.Black, e.MarginBounds.Left + 50, e.MarginBounds.Top + 170);

            e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left + e.MarginBounds.Width - 200, e.MarginBounds.Top + 150, 200, 50);
            e.Graphics.DrawString("NIP", new Font(Font.FontFamily, 6), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width - 195, e.MarginBounds.Top + 155);
            e.Graphics.DrawString("000-000-00-00", new Font(Font.FontFamily, 16), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width - 175, e.MarginBounds.Top + 170);

            e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + 200, e.MarginBounds.Width / 2, 50);
            e.Graphics.DrawString("Miasto", new Font(Font.FontFamily, 6), Brushes.Black, e.MarginBounds.Left + 5, e.MarginBounds.Top + 205);
            e.Graphics.DrawString("Przykładowo", new Font(Font.FontFamily, 16), Brushes.Black, e.MarginBounds.Left + 50, e.MarginBounds.Top + 220);

            // The +1 closes the gap left by integer division. With Width 627, the left half is 313
            // wide, so this cell starts at 313, is 314 wide and ends at 627.
            e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left + e.MarginBounds.Width / 2, e.MarginBounds.Top + 200, e.MarginBounds.Width / 2 + 1, 50);
            e.Graphics.DrawString("Ulica", new Font(Font.FontFamily, 6), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width / 2 + 5, e.MarginBounds.Top + 205);
            e.Graphics.DrawString("Przykładowa", new Font(Font.FontFamily, 16), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width / 2 + 50, e.MarginBounds.Top + 220);

            e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + 250, e.MarginBounds.Width / 3, 50);
            e.Graphics.DrawString("Nr domu / lokalu", new Font(Font.FontFamily, 6), Brushes.Black, e.MarginBounds.Left + 5, e.MarginBounds.Top + 255);
            e.Graphics.DrawString("1", new Font(Font.FontFamily, 16), Brushes.Black, e.MarginBounds.Left + 50, e.MarginBounds.Top + 270);

            // The thirds also add up to the full width. With Width 627 these are 209 and 627*2/3 =
            // 418.
            e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3, e.MarginBounds.Top + 250, e.MarginBounds.Width * 2 / 3, 50);
            e.Graphics.DrawString("Telefon / fax", new Font(Font.FontFamily, 6), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3 + 5, e.MarginBounds.Top + 255);
            e.Graphics.DrawString("tel. (00)000-00-00 fax. (00)000-00-01", new Font(Font.FontFamily, 16), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3 + 30, e.MarginBounds.Top + 270);

            //////////// Wiersze /////////
            using Pen pen = new Pen(Brushes.Black, 2);
            // Header cells use the 2-unit pen; data rows below use the thin Pens.Black. The
            // columns are 50, 350 and the rest of the width.
            e.Graphics.DrawRectangle(pen, e.MarginBounds.Left, e.MarginBounds.Top + 300, 50, 50);
            e.Graphics.DrawString("L.p.", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 5, e.MarginBounds.Top + 315);

            e.Graphics.DrawRectangle(pen, e.MarginBounds.Left + 50, e.MarginBounds.Top + 300, 350, 50);
            e.Graphics.DrawString("Nazwa producenta / importera kas fiskalnych", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 55, e.MarginBounds.Top + 315);

            e.Graphics.DrawRectangle(pen, e.MarginBounds.Left + 400, e.MarginBounds.Top + 300, e.MarginBounds.Width - 400, 50);
            e.Graphics.DrawString("Typ / model kasy", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 455, e.MarginBounds.Top + 315);

            // Row k of the manufacturer table is drawn at Top + 300 + k*50, with k starting at 1
            // because slot 0 holds the header. With 3 manufacturers the rows sit at Top+350, +400,
            // +450 and i ends at 4, so the next section begins right below them. Slots 1 to
            // wierszy end above the footer (a page takes a header and a row however small it is);
            // the rows that do not fit go on the next page.
            int i = 1;
            // For example, with a margin height of 969 this gives (969-450)/50 = 10. Slot 10 spans
            // Top+800 to Top+850, which stays above the footer at Top+869.
            int wierszy = Math.Max(2, (e.MarginBounds.Height - 450) / 50);
            foreach (DataGridViewRow row in dataGridViewProducenci.Rows)
            {
                // Rows printed on earlier pages are skipped by index, so this relies on the grid
                // rows being in the same order for every page.
                if (row.Index < _Producentow)
                    continue;
                // The slot check comes before drawing, so no partial row is ever drawn.
                if (i > wierszy)
                {
                    e.HasMorePages = true;
                    break;
                }
                e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + 300 + i * 50, 50, 50);
                // Numbering comes from the row index, so numbers continue across pages rather than
                // restarting at 1.
                e.Graphics.DrawString((row.Index + 1).ToString(), new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 5, e.MarginBounds.Top + 315 + i * 50);

                e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left + 50, e.MarginBounds.Top + 300 + i * 50, 350, 50);
                e.Graphics.DrawString(row.Cells["NazwaProducenta"].Value.ToString(), new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 55, e.MarginBounds.Top + 315 + i * 50);

                e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left + 400, e.MarginBounds.Top + 300 + i * 50, e.MarginBounds.Width - 400, 50);
                i++;
                // Advancing the field as each row is drawn is what lets the next PrintPage call
                // resume at the first undrawn row.
                _Producentow++;
            }

            // The technician header takes the slot left in i by the first loop. With 3
            // manufacturers that is Top+500, and it is drawn with no gap after the last
            // manufacturer row. The technicians start on a page only where the header and a row
            // fit below the manufacturers.
            if (i >= wierszy)
                e.HasMorePages = true;
            if (!e.HasMorePages)
            {
                // On a page after all manufacturers are done, the first loop draws nothing and i
                // stays 1. The technician header then sits in slot 1, directly under the repeated
                // manufacturer header.
                e.Graphics.DrawRectangle(pen, e.MarginBounds.Left, e.MarginBounds.Top + 300 + i * 50, 50, 50);
                e.Graphics.DrawString("L.p.", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 5, e.MarginBounds.Top + 315 + i * 50);

                // Technician columns are 50, 150 and 250 wide, with the last one taking the rest
                // of the margin width.
                e.Graphics.DrawRectangle(pen, e.MarginBounds.Left + 50, e.MarginBounds.Top + 300 + i * 50, 150, 50);
                e.Graphics.DrawString("Numer serwisanta", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 55, e.MarginBounds.Top + 315 + i * 50);

                e.Graphics.DrawRectangle(pen, e.MarginBounds.Left + 200, e.MarginBounds.Top + 300 + i * 50, 250, 50);
                e.Graphics.DrawString("Imię i nazwisko serwisanta", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 205, e.MarginBounds.Top + 315 + i * 50);

                e.Graphics.DrawRectangle(pen, e.MarginBounds.Left + 450, e.MarginBounds.Top + 300 + i * 50, e.MarginBounds.Width - 450, 50);
                // This heading is split over two lines, at +305 and +325, so that it fits in the
                // 50-unit cell.
                e.Graphics.DrawString("Typ / model", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 455, e.MarginBounds.Top + 305 + i * 50);
                e.Graphics.DrawString("kasy fiskalnej", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 455, e.MarginBounds.Top + 325 + i * 50);
            }

            // i moves past the technician header slot, and c goes on from the technicians of the
            // earlier pages. Technicians are numbered separately from manufacturers while still
            // sharing one vertical position counter.
            i++;
            int c = _Serwisantow + 1;

            // Each row adds 50 units; a row that would reach the footer, which is anchored to
            // MarginBounds.Height - 100, goes on the next page.
            foreach (DataGridViewRow row in dataGridViewSerwisanci.Rows)
            {
                // Once a page has overflowed on manufacturers, no technicians are drawn there.
                // They start on a later page, after the remaining manufacturers.
                if (e.HasMorePages || row.Index < _Serwisantow)
                    continue;
                if (i > wierszy)
                {
                    e.HasMorePages = true;
                    break;
                }
                e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + 300 + i * 50, 50, 50);
                // c equals row.Index + 1 here, because skipped rows are exactly the first
                // _Serwisantow rows.
                e.Graphics.DrawString(c.ToString(), new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 5, e.MarginBounds.Top + 315 + i * 50);

                e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left + 50, e.MarginBounds.Top + 300 + i * 50, 150, 50);
                e.Graphics.DrawString(row.Cells["Numer"].Value.ToString(), new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 55, e.MarginBounds.Top + 315 + i * 50);

                e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left + 200, e.MarginBounds.Top + 300 + i * 50, 250, 50);
                // The first and last name cells are joined with a space into a single cell on the
                // page.
                e.Graphics.DrawString(row.Cells["Imie"].Value.ToString() + " " + row.Cells["Nazwisko"].Value.ToString(), new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 205, e.MarginBounds.Top + 315 + i * 50);

                e.Graphics.DrawRectangle(pen, e.MarginBounds.Left + 450, e.MarginBounds.Top + 300 + i * 50, e.MarginBounds.Width - 450, 50);
                i++;
                c++;
                _Serwisantow++;
            }
            // The last page done, the next print starts from the first rows again.
            if (!e.HasMorePages)
                _Producentow = _Serwisantow = 0;
            // The signature and footer lines are positioned from the bottom margin, not from the
            // end of the tables.
            e.Graphics.DrawString("..........................", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 30, e.MarginBounds.Top + e.MarginBounds.Height - 100);
            // This line and its caption below start 115 and 95 units left of the right margin.
            e.Graphics.DrawString("...................................", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width - 115, e.MarginBounds.Top + e.MarginBounds.Height - 100);

            // The caption row sits 20 units below the dotted lines. The spaces inside the string
            // place its second word under the left dotted line.
            e.Graphics.DrawString("Miejscowość              Data", new Font(Font.FontFamily, 6), Brushes.Black, e.MarginBounds.Left + 30, e.MarginBounds.Top + e.MarginBounds.Height - 80);
            e.Graphics.DrawString("Podpis i pieczęć kierownika serwisu", new Font(Font.FontFamily, 6), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width - 95, e.MarginBounds.Top + e.MarginBounds.Height - 80);
            e.Graphics.DrawString("*) Wypełnia kierownik serwisu autoryzowanego i przekazuje do odpowiedniego Urzędu Skarbowego",
                new Font(Font.FontFamily, 6, FontStyle.Bold), Brushes.Black, e.MarginBounds.Left + 30, e.MarginBounds.Top + e.MarginBounds.Height - 60);
            // The last footer line, 40 units above the bottom margin, is drawn on every page with
            // the rest of the footer.
            e.Graphics.DrawString("Zgłoszenie Nr rys. ZGŁ00004", new Font(Font.FontFamily, 6, FontStyle.Bold), Brushes.Black, e.MarginBounds.Left + 30, e.MarginBounds.Top + e.MarginBounds.Height - 40);
        }
    }
}
