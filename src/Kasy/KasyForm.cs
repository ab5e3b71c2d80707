/*
 * Shows cash registers (KasaModel) in a grid, filtered in memory from a list loaded from the
 * database, and can also act as a picker that returns the chosen register's Id. PobierzTabele
 * fills Model through Helper.RunWork and then calls Szukaj. Szukaj applies every active filter
 * control to Model and binds the result to the grid; if Model is still null it loads instead. The
 * row buttons act on the selected rows' bound KasaModel objects. Printing spreads over BeginPrint
 * and repeated PrintPage calls, which share the layout and row-position fields declared before
 * them.
 */
using Bingo_New.BazaDanych;
using Bingo_New.DataObjects;
using Bingo_New.Kontrahenci;
using Bingo_New.Model;
using CustomGrid;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Bingo_New.Kasy
{
    public partial class KasyForm : Form
    {
        /// <summary>
        /// Set only by buttonWybierz_Click, just before the form closes with DialogResult.OK;
        /// otherwise it stays 0. A caller reads it after ShowDialog returns OK.
        /// </summary>
        public int IdKasy { get; private set; }

        /// <summary>
        /// The full, unfiltered list from the last load. It is null until the first load finishes,
        /// and Szukaj treats null as "not loaded yet". The grid is bound to a new list built from a
        /// filtered copy, so something added to Model shows only after the next Szukaj.
        /// </summary>
        private List<KasaModel> Model { get; set; }

        /// <summary>
        /// trybWybierz shows the Wybierz button, which also enables picking with Enter in the grid.
        /// A non-zero kod pre-fills the contractor-code filter and loads at once; otherwise the
        /// grid stays empty until Szukaj or Odśwież.
        /// </summary>
        public KasyForm(bool trybWybierz, int kod = 0)
        {
            InitializeComponent();
            Main.BazaDanych.GridyUstaw(customDataGridViewKasy, Main.NrPrac);
            // Turned off after the stored grid settings are applied. With it on, binding KasaModel
            // would add a column for every public property next to the designer columns, which are
            // matched through DataPropertyName.
            customDataGridViewKasy.AutoGenerateColumns = false;
            buttonWybierz.Visible = trybWybierz;
            // Index 0 is the "Brak" entry in both combos, and Szukaj treats it as no filter: the
            // online switch skips case 0, and the date filter needs an index above 0.
            comboBoxFiltrTypOnline.SelectedIndex = 0;

            comboBoxFiltrDataPrzegladow.SelectedIndex = 0;

            if (kod != 0)
            {
                // For example, kod 123 becomes the text "123", which Szukaj compares for exact
                // equality with KontrahentKod.ToString().
                textBoxFiltrKod.Text = $"{kod}";
                PobierzTabele();
            }
        }

        /// <summary>
        /// Filters the list already in memory; it reaches the database only when nothing has been
        /// loaded yet.
        /// </summary>
        private void buttonSzukaj_Click(object sender, EventArgs e)
        {
            Szukaj();
        }

        /// <summary>
        /// Always reloads from the database, then reapplies the current filters through
        /// PobierzTabele's follow-up step.
        /// </summary>
        private void buttonOdswiez_Click(object sender, EventArgs e)
        {
            PobierzTabele();
        }

        /// <summary>
        /// Only the first selected row is shown. The details form gets true as its second argument,
        /// where Dodaj and Edytuj pass false.
        /// </summary>
        private void buttonPrzegladaj_Click(object sender, EventArgs e)
        {
            if (customDataGridViewKasy.SelectedRows.Count > 0)
            {
                var kasaModel = customDataGridViewKasy.SelectedRows[0].DataBoundItem as KasaModel;
                var kasa = new KasaSzczegolyForm(kasaModel, true);
                kasa.ShowDialog();
            }
        }

        private void buttonDodaj_Click(object sender, EventArgs e)
        {
            // Starts from an empty KasaModel. On OK the form's Kasa is appended to Model only if a
            // list is loaded (the ?. skips it when Model is null). The grid is not rebound here.
            var kasa = new KasaSzczegolyForm(new KasaModel(), false);
            if (kasa.ShowDialog() == DialogResult.OK)
            {
                Model?.Add(kasa.Kasa);
            }
        }

        private void buttonEdytuj_Click(object sender, EventArgs e)
        {
            if (customDataGridViewKasy.SelectedRows.Count > 0)
            {
                var kasaModel = customDataGridViewKasy.SelectedRows[0].DataBoundItem as KasaModel;
                // The instance bound to the grid row is passed in, so the grid and Model hold the
                // same object the details form receives.
                var kasa = new KasaSzczegolyForm(kasaModel, false);
                if (kasa.ShowDialog() == DialogResult.OK)
                {

                }
            }
        }

        /// <summary>
        /// Acts on every selected row, not just the first. After confirmation, all bound models go
        /// to KasaDezaktywuj in one call. Any exception from that call is reported through
        /// Main.ErrorMessage and goes no further.
        /// </summary>
        private void buttonUsun_Click(object sender, EventArgs e)
        {
            if (customDataGridViewKasy.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("Kasy zostaną dezaktywowane. Czy kontynuować?", "Usuwanie",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var kasy = new List<KasaModel>();
                    foreach (DataGridViewRow row in customDataGridViewKasy.SelectedRows)
                    {
                        kasy.Add(row.DataBoundItem as KasaModel);
                    }
                    try
                    {
                        Main.BazaDanych.KasaDezaktywuj(kasy);
                    }
                    catch (Exception ex)
                    {
                        Main.ErrorMessage(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the first selected row. Setting DialogResult before Close is what a ShowDialog
        /// caller sees. customDataGridViewKasy_KeyDown calls this with null arguments, which is
        /// harmless because neither argument is read.
        /// </summary>
        private void buttonWybierz_Click(object sender, EventArgs e)
        {
            if (customDataGridViewKasy.SelectedRows.Count > 0)
            {
                IdKasy = (customDataGridViewKasy.SelectedRows[0].DataBoundItem as KasaModel).Id;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// This button is also the form's CancelButton, so Escape runs the same path.
        /// </summary>
        private void buttonZamknij_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
        }

        private void buttonDrukuj_Click(object sender, EventArgs e)
        {
            // Each preview makes printDocument1 raise BeginPrint again, which resets the paging
            // fields, so a second preview also starts from the first row.
            var print = new PrintPreviewDialog();
            // Mono's preview keeps the document's controller from an earlier preview and then shows
            // no page: each preview starts from a plain one.
            printDocument1.PrintController = new StandardPrintController();
            print.Document = printDocument1;
            print.ShowDialog();
        }

        /// <summary>
        /// Same flow as Dezaktywuj: confirmation, then one KasaLikwiduj call with the models of all
        /// selected rows, and errors reported through Main.ErrorMessage.
        /// </summary>
        private void buttonLikwiduj_Click(object sender, EventArgs e)
        {
            if (customDataGridViewKasy.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("Kasy zostaną zlikwidowane. Czy kontynuować?", "Likwidacja",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var kasy = new List<KasaModel>();
                    foreach (DataGridViewRow row in customDataGridViewKasy.SelectedRows)
                    {
                        kasy.Add(row.DataBoundItem as KasaModel);
                    }
                    try
                    {
                        Main.BazaDanych.KasaLikwiduj(kasy);
                    }
                    catch (Exception ex)
                    {
                        Main.ErrorMessage(ex);
                    }
                }
            }
        }

        /// <summary>
        /// The review is entered once in PrzegladSzczegolyForm and then saved once per selected
        /// row. The same PrzegladDO object is reused, and only ID_KASY changes between saves. This
        /// path opens its own MySql connection and closes it after the loop.
        /// </summary>
        private void buttonDodajKilkaPrzegladow_Click(object sender, EventArgs e)
        {
            if (customDataGridViewKasy.SelectedRows.Count > 0)
            {
                PrzegladDO przeglad = new PrzegladDO();
                PrzegladSzczegolyForm pf = new PrzegladSzczegolyForm(przeglad, false);
                if (pf.ShowDialog() == DialogResult.OK)
                {
                    BazaDanychI baza = new BazaDanych.MySql();
                    baza.OtworzPolaczenie("");
                    foreach (DataGridViewRow row in customDataGridViewKasy.SelectedRows)
                    {
                        // For example, with rows bound to registers 5 and 9, the object is saved
                        // with ID_KASY 5, then set to 9 and saved again.
                        pf.Przeglad.ID_KASY = (row.DataBoundItem as KasaModel).Id;
                        baza.Przeglad_Zapisz(pf.Przeglad);
                    }
                    baza.ZamknijPolaczenie();
                }
            }
        }

        #region Filtrowanie
        /// <summary>
        /// Shared KeyDown handler for the name, code, serial-number and register-name boxes and
        /// both date pickers. Enter runs Szukaj, and Handled = true stops the key from being
        /// processed further.
        /// </summary>
        private void textBoxFiltr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Szukaj();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter selects a register only in picker mode, that is, while Wybierz is visible.
        /// Otherwise the key is left to the grid's own handling.
        /// </summary>
        private void customDataGridViewKasy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (buttonWybierz.Visible)
                {
                    buttonWybierz_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Each filter group has three states. An unchecked box means no filter, with both radios
        /// cleared. A checked box filters on Tak or Nie, and checking it with neither radio chosen
        /// picks Tak. Setting Tak here raises radioButtonFiltrAktywna_CheckedChanged, which sees
        /// the box already checked and does nothing, so the handlers do not loop.
        /// </summary>
        private void checkBoxFiltrAktywna_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxFiltrAktywna.Checked)
            {
                if (!radioButtonFiltrAktywnaTak.Checked && !radioButtonFiltrAktywnaNie.Checked)
                {
                    radioButtonFiltrAktywnaTak.Checked = true;
                    radioButtonFiltrAktywnaNie.Checked = false;
                }
            }
            else
            {
                radioButtonFiltrAktywnaTak.Checked = false;
                radioButtonFiltrAktywnaNie.Checked = false;
            }
        }

        /// <summary>
        /// Choosing either radio turns the filter on by checking its box. The sibling radio's
        /// event, raised as it becomes unchecked, is ignored by the Checked test. Clearing both
        /// radios from the checkbox handler also lands here with Checked false.
        /// </summary>
        private void radioButtonFiltrAktywna_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                if (!checkBoxFiltrAktywna.Checked)
                {
                    checkBoxFiltrAktywna.Checked = true;
                }
            }
        }

        /// <summary>
        /// Same three-state rule as the Aktywna group, applied to the Fiskalizacja box and radios.
        /// </summary>
        private void checkBoxFiltrFiskalizacja_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxFiltrFiskalizacja.Checked)
            {
                if (!radioButtonFiltrFiskalizacjaTak.Checked && !radioButtonFiltrFiskalizacjaNie.Checked)
                {
                    radioButtonFiltrFiskalizacjaTak.Checked = true;
                    radioButtonFiltrFiskalizacjaNie.Checked = false;
                }
            }
            else
            {
                radioButtonFiltrFiskalizacjaTak.Checked = false;
                radioButtonFiltrFiskalizacjaNie.Checked = false;
            }
        }

        private void radioButtonFiltrFiskalizacja_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                if (!checkBoxFiltrFiskalizacja.Checked)
                {
                    checkBoxFiltrFiskalizacja.Checked = true;
                }
            }
        }

        /// <summary>
        /// Same three-state rule as the Aktywna group, applied to the Odczyt box and radios.
        /// </summary>
        private void checkBoxFiltrOdczyt_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxFiltrOdczyt.Checked)
            {
                if (!radioButtonFiltrOdczytTak.Checked && !radioButtonFiltrOdczytNie.Checked)
                {
                    radioButtonFiltrOdczytTak.Checked = true;
                    radioButtonFiltrOdczytNie.Checked = false;
                }
            }
            else
            {
                radioButtonFiltrOdczytTak.Checked = false;
                radioButtonFiltrOdczytNie.Checked = false;
            }
        }

        private void radioButtonFiltrOdczyt_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                if (!checkBoxFiltrOdczyt.Checked)
                {
                    checkBoxFiltrOdczyt.Checked = true;
                }
            }
        }

        /// <summary>
        /// Same three-state rule as the Aktywna group, applied to the Likwidacja box and radios.
        /// </summary>
        private void checkBoxFiltrLikwidacja_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxFiltrLikwidacja.Checked)
            {
                if (!radioButtonFiltrLikwidacjaTak.Checked && !radioButtonFiltrLikwidacjaNie.Checked)
                {
                    radioButtonFiltrLikwidacjaTak.Checked = true;
                    radioButtonFiltrLikwidacjaNie.Checked = false;
                }
            }
            else
            {
                radioButtonFiltrLikwidacjaTak.Checked = false;
                radioButtonFiltrLikwidacjaNie.Checked = false;
            }
        }

        private void radioButtonFiltrLikwidacja_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                if (!checkBoxFiltrLikwidacja.Checked)
                {
                    checkBoxFiltrLikwidacja.Checked = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs before each row is painted. Lp has no DataPropertyName, so its number exists only
        /// as the value written here.
        /// </summary>
        private void customDataGridViewKasy_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Lp is written at paint time, so it follows the order on screen after sorting or
                // filtering. Only a changed number is written: on Mono every write repaints the
                // grid, which otherwise never stops repainting and starves other windows.
                if (!Equals(customDataGridViewKasy["Lp", e.RowIndex].Value, e.RowIndex + 1))
                    customDataGridViewKasy["Lp", e.RowIndex].Value = e.RowIndex + 1;
                var kasa = customDataGridViewKasy.Rows[e.RowIndex].DataBoundItem as KasaModel;
                // Rows whose model has Aktywna equal to false are painted with an IndianRed
                // background.
                if (kasa.Aktywna is false)
                {
                    customDataGridViewKasy.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.IndianRed;
                }
            }
        }

        /// <summary>
        /// These fields carry state between BeginPrint and the PrintPage calls. The framework calls
        /// PrintPage once per page, and each call resumes where the last one stopped.
        /// </summary>
        private StringFormat strFormat; //Used to format the grid rows.
        /// <summary>
        /// Filled once, on the first page, with one entry per visible column, and reused on every
        /// later page. The two lists are indexed by position among visible columns.
        /// </summary>
        ArrayList arrColumnLefts = new ArrayList(); //Used to save left coordinates of columns
        ArrayList arrColumnWidths = new ArrayList(); //Used to save column widths
        /// <summary>
        /// Height of the row being printed: the grid row's height plus 5.
        /// </summary>
        int iCellHeight = 0; //Used to get/set the datagridview cell height
        /// <summary>
        /// Sum of the widths of the visible columns, used to scale columns to the page's margin
        /// width.
        /// </summary>
        int iTotalWidth = 0;
        /// <summary>
        /// Index of the next grid row to print. It is kept across pages so that the next page
        /// continues from it.
        /// </summary>
        int iRow = 0;//Used as counter
        /// <summary>
        /// While true, PrintPage computes the column geometry. It turns false at the first page
        /// break.
        /// </summary>
        bool bFirstPage = false; //Used to check whether we are printing first page
        /// <summary>
        /// When true, the title, date and column headers are drawn before the next row.
        /// </summary>
        bool bNewPage = false;// Used to check whether we are printing a new page
        int iHeaderHeight = 0; //Used for the header height
        /// <summary>
        /// Counter that prefixes the first column's printed value.
        /// </summary>
        int _RowCount = 0;

        #region Drukowanie
        /// <summary>
        /// Resets all paging state for a new print or preview run. Without it, a second run would
        /// start at the old iRow and add columns to the lists again.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            try
            {
                strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Near;
                strFormat.LineAlignment = StringAlignment.Center;
                strFormat.Trimming = StringTrimming.EllipsisCharacter;

                arrColumnLefts.Clear();
                arrColumnWidths.Clear();
                iCellHeight = 0;
                bFirstPage = true;
                bNewPage = true;

                // Calculating Total Widths
                iTotalWidth = 0;
                foreach (DataGridViewColumn dgvGridCol in customDataGridViewKasy.Columns)
                {
                    if (!dgvGridCol.Visible)
                        continue;
                    // For example, visible widths of 40, 100 and 70 give iTotalWidth 210.
                    iTotalWidth += dgvGridCol.Width;
                }
                iRow = 0;
                _RowCount = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Draws as many rows as fit on one page, starting at iRow, then sets HasMorePages if rows
        /// are left.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int iLeftMargin = e.MarginBounds.Left;
                int iTopMargin = e.MarginBounds.Top;
                bool bMorePagesToPrint = false;
                int iTmpWidth = 0;
                //For the first page to print set the cell width and header height
                if (bFirstPage)
                {
                    foreach (DataGridViewColumn GridCol in customDataGridViewKasy.Columns)
                    {
                        if (!GridCol.Visible)
                            continue;
                        // The expression reduces to Width × MarginBounds.Width / iTotalWidth,
                        // rounded down, so the visible columns together span the margin width. For
                        // example, a total of 1000, a margin width of 700 and a column of 100 give
                        // 70.
                        iTmpWidth = (int)Math.Floor((double)GridCol.Width / iTotalWidth * iTotalWidth * ((double)e.MarginBounds.Width / iTotalWidth));

                        // This is overwritten for every visible column, so the header height ends
                        // up as the last visible column's text height plus 11. The header cell's
                        // style is read: on Mono a column's InheritedStyle has no font or colour.
                        iHeaderHeight = (int)(e.Graphics.MeasureString(GridCol.HeaderText,
                                GridCol.HeaderCell.InheritedStyle.Font, iTmpWidth).Height) + 11;

                        // Save width and height of headres
                        arrColumnLefts.Add(iLeftMargin);
                        // Columns are laid out in Columns collection order. Cells are later
                        // printed by walking GridRow.Cells in that same order, so the two stay
                        // matched.
                        arrColumnWidths.Add(iTmpWidth);
                        iLeftMargin += iTmpWidth;
                    }
                }

                //Loop till all the grid rows not get printed
                while (iRow <= customDataGridViewKasy.Rows.Count - 1)
                {
                    // A row fits only if its bottom stays above MarginBounds.Bottom. For example,
                    // with Top 100 and Height 900 the limit is 1000, so a row at 980 with height
                    // 27 reaches 1007 and breaks the page. iRow is not advanced in that case, so
                    // the same row is the first one on the next page.
                    DataGridViewRow GridRow = customDataGridViewKasy.Rows[iRow];

                    //Set the cell height
                    iCellHeight = GridRow.Height + 5;
                    int iCount = 0;

                    //Check whether the current page settings allows more rows to print
                    if (iTopMargin + iCellHeight >= e.MarginBounds.Height + e.MarginBounds.Top)
                    {
                        bNewPage = true;
                        bFirstPage = false;
                        bMorePagesToPrint = true;
                        break;
                    }
                    else
                    {
                        // The title and date are placed above the top margin. The shaded header
                        // row starts at MarginBounds.Top, and the first data row goes below it, at
                        // iHeaderHeight.
                        if (bNewPage)
                        {
                            //Draw Header
                            e.Graphics.DrawString("Wydruk kas.", new Font(customDataGridViewKasy.Font, FontStyle.Bold),
                                   Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top -
                                   e.Graphics.MeasureString("Wykaz przeglądów", new Font(customDataGridViewKasy.Font, FontStyle.Bold),
                                   e.MarginBounds.Width).Height - 13);

                            // The date is right-aligned: its x is the left margin plus the margin
                            // width minus the measured width of the text.
                            String strDate = DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToShortTimeString();

                            //Draw Date
                            e.Graphics.DrawString(strDate, new Font(customDataGridViewKasy.Font, FontStyle.Bold),
                                   Brushes.Black, e.MarginBounds.Left +
                                      (e.MarginBounds.Width -
                                      e.Graphics.MeasureString(strDate, new Font(customDataGridViewKasy.Font, FontStyle.Bold),
                                      e.MarginBounds.Width).Width), e.MarginBounds.Top -
                                      e.Graphics.MeasureString("Wykaz przeglądów", new Font(customDataGridViewKasy.Font,
                                      FontStyle.Bold), e.MarginBounds.Width).Height - 13);


                            //Draw Columns                 
                            iTopMargin = e.MarginBounds.Top;
                            foreach (DataGridViewColumn GridCol in customDataGridViewKasy.Columns)
                            {
                                if (!GridCol.Visible)
                                    continue;
                                e.Graphics.FillRectangle(new SolidBrush(Color.LightGray),
                                    new Rectangle((int)arrColumnLefts[iCount], iTopMargin,
                                    (int)arrColumnWidths[iCount], iHeaderHeight));

                                e.Graphics.DrawRectangle(Pens.Black,
                                    new Rectangle((int)arrColumnLefts[iCount], iTopMargin,
                                    (int)arrColumnWidths[iCount], iHeaderHeight));

                                e.Graphics.DrawString(GridCol.HeaderText,
                                    GridCol.HeaderCell.InheritedStyle.Font, new SolidBrush(GridCol.HeaderCell.InheritedStyle.ForeColor),
                                    new RectangleF((int)arrColumnLefts[iCount], iTopMargin,
                                    (int)arrColumnWidths[iCount], iHeaderHeight), strFormat);
                                iCount++;
                            }
                            bNewPage = false;
                            iTopMargin += iHeaderHeight;
                        }
                        // iCount counts only visible cells, in the same order the column geometry
                        // was built, so each cell gets its own column's left edge and width.
                        iCount = 0;
                        //Draw Columns Contents
                        foreach (DataGridViewCell Cel in GridRow.Cells)
                        {
                            if (!Cel.Visible)
                                continue;
                            if (Cel.Value != null)
                            {
                                var value = Cel.Value.ToString();
                                // Column 0 is Lp. Its printed text becomes the running counter, a
                                // slash and the value, for example "3/3" for the third counted
                                // row. The counter rises only for rows whose first cell has a
                                // value.
                                if (Cel.ColumnIndex == 0)
                                {
                                    _RowCount++;
                                    value = _RowCount.ToString() + "/" + value;
                                }
                                // Each cell uses a 6-point font from its own font family and its
                                // own fore colour. Both are disposed after the cell is drawn.
                                using var font = new Font(Cel.InheritedStyle.Font.FontFamily, 6);
                                using var pedzel = new SolidBrush(Cel.InheritedStyle.ForeColor);
                                e.Graphics.DrawString(value, font, pedzel,
                                            new RectangleF((int)arrColumnLefts[iCount], iTopMargin,
                                            (int)arrColumnWidths[iCount], iCellHeight), strFormat);
                            }
                            //Drawing Cells Borders 
                            e.Graphics.DrawRectangle(Pens.Black, new Rectangle((int)arrColumnLefts[iCount], iTopMargin,
                                    (int)arrColumnWidths[iCount], iCellHeight));

                            iCount++;
                        }
                    }
                    // Reached only for rows that were drawn, because the page break leaves the
                    // loop first. It moves to the next row and down by this row's height.
                    iRow++;
                    iTopMargin += iCellHeight;
                }

                //If more lines exist, print another page.
                if (bMorePagesToPrint)
                    e.HasMorePages = true;
                else
                    e.HasMorePages = false;
            }
            catch (Exception ex)
            {
                // Any exception ends the page with a message box. HasMorePages keeps its default
                // of false, so no further page is requested.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion


        /// <summary>
        /// All active filters are combined with AND. They are deferred LINQ steps over Model and
        /// run once, at ToList. Text filters match substrings without regard to case, except the
        /// contractor code, which must match exactly.
        /// </summary>
        private void Szukaj()
        {
            if (Model is null)
            {
                PobierzTabele();
            }
            else
            {
                IEnumerable<KasaModel> dane = Model.AsEnumerable();

                if (!string.IsNullOrEmpty(textBoxFiltrNazwa.Text))
                {
                    // The contractor-name filter matches a substring of Kontrahent.Nazwa.
                    dane = dane.Where(w => w.Kontrahent.Nazwa.ToLower().Contains(textBoxFiltrNazwa.Text.ToLower()));
                }

                if (!string.IsNullOrEmpty(textBoxFiltrKod.Text))
                {
                    // An exact string match: the text "12" does not select code 123.
                    dane = dane.Where(w => w.KontrahentKod.ToString() == textBoxFiltrKod.Text);
                }

                if (!string.IsNullOrEmpty(textBoxFiltrAdres.Text))
                {
                    // A row is kept if the text appears in any of its three address fields.
                    dane = dane
                        .Where(w => w.AdresInstalacjiOld.ToLower().Contains(textBoxFiltrAdres.Text.ToLower())
                        || w.AdresInstalacjiText.ToLower().Contains(textBoxFiltrAdres.Text.ToLower())
                        || w.KontrahentAdres.ToLower().Contains(textBoxFiltrAdres.Text.ToLower()));
                }

                if (!string.IsNullOrEmpty(textBoxFiltrUnikatowy.Text))
                {
                    dane = dane.Where(w => w.NumerUnikatowy.ToLower().Contains(textBoxFiltrUnikatowy.Text.ToLower()));
                }

                if (!string.IsNullOrEmpty(textBoxFiltrFabryczny.Text))
                {
                    dane = dane.Where(w => w.NumerFabryczny.ToLower().Contains(textBoxFiltrFabryczny.Text.ToLower()));
                }
                if (!string.IsNullOrEmpty(textBoxNazwaKasy.Text))
                {
                    // With ?. and "is true", a row whose TypKasyNazwa is null is dropped instead
                    // of throwing.
                    dane = dane.Where(w => w.TypKasyNazwa?.ToLower().Contains(textBoxNazwaKasy.Text.ToLower()) is true);
                }

                if (!string.IsNullOrEmpty(textBoxFiltrProducent.Text))
                {
                    // A register type without a Producent is dropped in the same way.
                    dane = dane.Where(w => w.TypKasy.Producent?.Nazwa.ToLower().Contains(textBoxFiltrProducent.Text.ToLower()) is true);
                }

                if (checkBoxFiltrAktywna.Checked)
                {
                    // Tak keeps only active registers, and Nie keeps only inactive ones. The three
                    // filters that follow use the same pattern.
                    dane = dane.Where(w => w.Aktywna == radioButtonFiltrAktywnaTak.Checked);
                }

                if (checkBoxFiltrFiskalizacja.Checked)
                {
                    dane = dane.Where(w => w.Fiskalizacja == radioButtonFiltrFiskalizacjaTak.Checked);
                }

                if (checkBoxFiltrOdczyt.Checked)
                {
                    dane = dane.Where(w => w.Odczyt == radioButtonFiltrOdczytTak.Checked);
                }

                if (checkBoxFiltrLikwidacja.Checked)
                {
                    dane = dane.Where(w => w.Likwidacja == radioButtonFiltrLikwidacjaTak.Checked);
                }

                if (checkBoxPrzeterminowanePrzeglady.Checked)
                {
                    dane = dane.Where(w => w.PrzegladPrzeterminowany);
                }

                if (comboBoxFiltrDataPrzegladow.SelectedIndex > 0)
                {
                    // Index 1 tests PrzegladData, index 2 tests OstatniPrzeglad, and index 3 keeps
                    // a row if either date is in range. An unchecked picker drops that bound. For
                    // example, with only Od checked, index 1 keeps rows whose PrzegladData is on
                    // or after Od's day. Value.Date ignores the picker's time.
                    dane = dane.Where(w => (comboBoxFiltrDataPrzegladow.SelectedIndex != 2
                        && (!dateTimePickerFiltrPrzegladOd.Checked || w.PrzegladData >= dateTimePickerFiltrPrzegladOd.Value.Date)
                        && (!dateTimePickerFiltrPrzegladDo.Checked || w.PrzegladData <= dateTimePickerFiltrPrzegladDo.Value.Date))
                        || (comboBoxFiltrDataPrzegladow.SelectedIndex != 1
                        && (!dateTimePickerFiltrPrzegladOd.Checked || w.OstatniPrzeglad >= dateTimePickerFiltrPrzegladOd.Value.Date)
                        && (!dateTimePickerFiltrPrzegladDo.Checked || w.OstatniPrzeglad <= dateTimePickerFiltrPrzegladDo.Value.Date)));
                }

                // Index 0 ("Brak") and any other unlisted index leave the list unfiltered.
                switch (comboBoxFiltrTypOnline.SelectedIndex)
                {
                    case 0:
                        break;
                    case 1://online
                        dane = dane.Where(w => w.TypKasy.CzyOnline);
                        break;
                    case 2://offline
                        dane = dane.Where(w => !w.TypKasy.CzyOnline);
                        break;
                }

                if (!string.IsNullOrEmpty(textBoxFiltrBranza.Text))
                {
                    dane = dane
                        .Where(w => w.Branza.ToLower().Contains(textBoxFiltrBranza.Text.ToLower()));
                }

                // Building a new BindingList rebinds the grid each time, but its rows are the same
                // KasaModel instances held in Model.
                customDataGridViewKasy.DataSource = new BindingList<KasaModel>(dane.ToList());
            }
        }

        /// <summary>
        /// The first delegate replaces Model with KasyGet's result. The second runs Szukaj, so the
        /// current filters apply to the fresh list, and then resets the grid cursor.
        /// </summary>
        private void PobierzTabele()
        {
            Helper.RunWork(this, () => Model = Main.BazaDanych.KasyGet(), () =>
             {
                 Szukaj();
                 customDataGridViewKasy.Cursor = Cursors.Default;
             });
        }

        /// <summary>
        /// The only change between the two states is the grid's Name. It is set before
        /// GridyUstawKolumny runs, and AutoGenerateColumns is turned off again afterwards, as in
        /// the constructor.
        /// </summary>
        private void checkBoxWykazPrzegladow_CheckedChanged(object sender, EventArgs e)
        {

            if (checkBoxWykazPrzegladow.Checked)
            {
                customDataGridViewKasy.Name = "customDataGridViewKasyPrzeglad";
            }
            else
            {
                customDataGridViewKasy.Name = "customDataGridViewKasy";
            }

            Main.BazaDanych.GridyUstawKolumny(customDataGridViewKasy, Main.NrPrac);
            customDataGridViewKasy.AutoGenerateColumns = false;
        }
    }
}
