/*
 * Prints a one-page technical-inspection report for one cash register picked by the user. Choosing
 * a register opens a database connection, loads the register record, its contractor and its
 * inspection list into fields, then closes the connection. The print button hands printDocument1
 * to a preview dialog, and the PrintPage handler draws the whole form from those cached fields
 * without touching the database. A register must therefore be chosen before printing, and the
 * check on _IdKasy enforces that order. Every position on the page is an offset from the page's
 * margin bounds.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Bingo_New.DataObjects;

namespace Bingo_New.Raporty
{
	public partial class RaportPrzegladuTechnicznegoForm : Form
	{
		/// <summary>
		/// Zero means no register has been chosen yet, and buttonDrukuj_Click refuses to print
		/// while it stays zero.
		/// </summary>
		int _IdKasy = 0;
		/// <summary>
		/// A single instance is passed to Kasa_Pobierz on every selection and its fields are read
		/// afterwards, so choosing a second register reuses this same object.
		/// </summary>
		KasaDO _KasaDO = new KasaDO();
		/// <summary>
		/// Null until a register is chosen. The print handler reads its members without a null
		/// check and relies on the _IdKasy guard in buttonDrukuj_Click.
		/// </summary>
		KontrahentDO _Kontrahent;
		/// <summary>
		/// Inspection rows for the chosen register. The print handler fills at most twelve of them,
		/// in the order the table holds them.
		/// </summary>
		System.Data.DataTable _Przeglady;
		public RaportPrzegladuTechnicznegoForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Opens the register picker and, on OK, caches everything the report needs so that
		/// printing needs no database access.
		/// </summary>
		private void buttonWybierzKase_Click(object sender, EventArgs e)
		{
			Kasy.KasyForm frm = new Kasy.KasyForm(true, 0);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				_IdKasy = frm.IdKasy;
				var db = Main.BazaDanych;
				// All three reads below run inside this one open/close pair, and the connection is
				// closed before the text box is updated.
				db.OtworzPolaczenie("");
				db.Kasa_Pobierz(_IdKasy, _KasaDO);
				// The contractor is looked up by the ID_KONTRAHENTA read from the register record
				// that was just loaded, so this call must come after Kasa_Pobierz.
				_Kontrahent = db.Kontrahent_Pobierz(_KasaDO.ID_KONTRAHENTA);
				_Przeglady = db.Przeglad_Lista(_IdKasy, false);
				db.ZamknijPolaczenie();
				// Shows the unique and factory numbers so the user can see which register the
				// report will cover.
				textBoxKasa.Text = "Nr unik: " + _KasaDO.NUMER_UNIKATOWY + ", nr fabr: " + _KasaDO.NUMER_FABRYCZNY;
			}
		}
		/// <summary>
		/// Collects error text from the checks, and any non-empty text shows a message box instead
		/// of the preview. The only check is the register choice.
		/// </summary>
		private void buttonDrukuj_Click(object sender, EventArgs e)
		{
			string s = "";
			if (_IdKasy == 0) s += "Nie wybrano kasy.\n";
			if (s != "")
			{
				MessageBox.Show(s, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
			else
			{
				// A new preview dialog is created on each click, while the same printDocument1 and
				// its cached data are reused.
				System.Windows.Forms.PrintPreviewDialog frm = new PrintPreviewDialog();
				// The preview renders through printDocument1_PrintPage. Printing from the preview
				// calls that handler again with the same data. Mono's preview keeps the document's
				// controller from an earlier preview and then shows no page: each preview starts
				// from a plain one.
				printDocument1.PrintController = new StandardPrintController();
				frm.Document = printDocument1;
				frm.ShowDialog();
			}
		}

		private void buttonZamknij_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Draws the single report page. HasMorePages is never set, so the document ends after this
		/// page. The header rows form a grid 30 units high, starting 50 below the top margin. The
		/// text in each cell is drawn 5 below the cell top, and labels are inset 30 from the left
		/// edge.
		/// </summary>
		private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			//nagłówek
			e.Graphics.DrawString("RAPORT PRZEGLĄDU TECHNICZNEGO KASY FISKALNEJ", new Font(Font.FontFamily, 16, FontStyle.Bold | FontStyle.Underline),
				Brushes.Black,
				e.MarginBounds.Left + e.MarginBounds.Width / 2
					- e.Graphics.MeasureString("RAPORT PRZEGLĄDU TECHNICZNEGO KASY FISKALNEJ", new Font(Font.FontFamily, 16, FontStyle.Bold | FontStyle.Underline)).Width / 2,
					e.MarginBounds.Top
				);
			//dane podstawowe firma, kto
			//pola firma
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + 50, e.MarginBounds.Width / 3, 30);
			// The label column spans the first third of the margin width. For example, with a
			// width of 650 it is 216 wide, because the division is integer.
			e.Graphics.DrawString("Firma", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 30, e.MarginBounds.Top + 55);
			// The value cell starts at one third and is two thirds wide. With a width of 650 it
			// runs from Left+216 and is 433 wide.
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3, e.MarginBounds.Top + 50, e.MarginBounds.Width * 2 / 3, 30);
			e.Graphics.DrawString(_Kontrahent.Kto, new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3 + 30, e.MarginBounds.Top + 55);
			//pola osoba
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + 80, e.MarginBounds.Width / 3, 30);
			e.Graphics.DrawString("Imię i nazwisko", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 30, e.MarginBounds.Top + 85);
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3, e.MarginBounds.Top + 80, e.MarginBounds.Width * 2 / 3, 30);
			e.Graphics.DrawString(_Kontrahent.Kto1, new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3 + 30, e.MarginBounds.Top + 85);
			//Kod
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + 110, e.MarginBounds.Width / 3, 30);
			// The label cell holds both the caption and the contractor code, separated by tab
			// characters, while the value cell on its right shows Kto2.
			e.Graphics.DrawString("Kod\t/\t" + _Kontrahent.KOD, new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 30, e.MarginBounds.Top + 115);
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3, e.MarginBounds.Top + 110, e.MarginBounds.Width * 2 / 3, 30);
			e.Graphics.DrawString(_Kontrahent.Kto2, new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3 + 30, e.MarginBounds.Top + 115);
			//Adres /uwagi
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + 140, e.MarginBounds.Width / 3, 30);
			e.Graphics.DrawString("Adres / uwagi", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 30, e.MarginBounds.Top + 145);
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3, e.MarginBounds.Top + 140, e.MarginBounds.Width * 2 / 3, 30);
			e.Graphics.DrawString(_Kontrahent.Miasto + " " + _Kontrahent.Ulica, new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3 + 30, e.MarginBounds.Top + 145);
			//Data fiskalizacji
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + 170, e.MarginBounds.Width / 3, 30);
			e.Graphics.DrawString("Data fiskalizacji", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 30, e.MarginBounds.Top + 175);
			// From the row at Top+170 onward, the value cells are only one third wide, which
			// leaves the right third for the contact box.
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3, e.MarginBounds.Top + 170, e.MarginBounds.Width / 3, 30);
			// The null-conditional operator yields a null string when the register has no
			// fiscalisation date, and a date prints as year-month-day.
			e.Graphics.DrawString(_KasaDO.DATA_FISKALIZACJI?.ToString("yyyy-MM-dd"), new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3 + 30, e.MarginBounds.Top + 175);
			//Nazwa kasy
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + 200, e.MarginBounds.Width / 3, 30);
			e.Graphics.DrawString("Kasa (typ)", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 30, e.MarginBounds.Top + 205);
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3, e.MarginBounds.Top + 200, e.MarginBounds.Width / 3, 30);
			e.Graphics.DrawString(_KasaDO.NAZWA_KASY, new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3 + 30, e.MarginBounds.Top + 205);
			//Nr fabr
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + 230, e.MarginBounds.Width / 3, 30);
			e.Graphics.DrawString("Nr fabryczny", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 30, e.MarginBounds.Top + 235);
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3, e.MarginBounds.Top + 230, e.MarginBounds.Width / 3, 30);
			e.Graphics.DrawString(_KasaDO.NUMER_FABRYCZNY, new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3 + 30, e.MarginBounds.Top + 235);
			//Nr uni
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + 260, e.MarginBounds.Width / 3, 30);
			e.Graphics.DrawString("Nr unikatowy", new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + 30, e.MarginBounds.Top + 265);
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3, e.MarginBounds.Top + 260, e.MarginBounds.Width / 3, 30);
			e.Graphics.DrawString(_KasaDO.NUMER_UNIKATOWY, new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width / 3 + 30, e.MarginBounds.Top + 265);
			//Kontakt ramka i tabelka
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left + e.MarginBounds.Width * 2 / 3, e.MarginBounds.Top + 170, e.MarginBounds.Width / 3, 120);
			// The contact box covers Top+170 to Top+290, beside the four one-third-wide rows. Its
			// three lines are spaced 30 apart, starting 10 below the box top.
			e.Graphics.DrawString("Tel. " + _Kontrahent.Telefon, new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width * 2 / 3 + 10, e.MarginBounds.Top + 180);
			e.Graphics.DrawString("Fax. " + _Kontrahent.Fax, new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width * 2 / 3 + 10, e.MarginBounds.Top + 210);
			e.Graphics.DrawString("(regon) " + _Kontrahent.Regon, new Font(Font.FontFamily, 12), Brushes.Black, e.MarginBounds.Left + e.MarginBounds.Width * 2 / 3 + 10, e.MarginBounds.Top + 240);
			//---Serwisanci---
			e.Graphics.DrawString("Serwisanci:", new Font(Font.FontFamily, 12, FontStyle.Underline), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 300);
			// The service table's column widths are 0.05, 0.15, 0.2, 0.2, 0.15 and 0.25 of the
			// margin width, which add up to the full width. Each column's x position is the
			// running sum of the widths before it.
			e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + 320, (int)(e.MarginBounds.Width * 0.05), 30);
			e.Graphics.DrawString("Nr", new Font(this.Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 325);
			e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.05), e.MarginBounds.Top + 320, (int)(e.MarginBounds.Width * 0.15), 30);
			e.Graphics.DrawString("Data", new Font(this.Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left + (int)(e.MarginBounds.Width * 0.05), e.MarginBounds.Top + 325);
			e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.2), e.MarginBounds.Top + 320, (int)(e.MarginBounds.Width * 0.2), 30);
			e.Graphics.DrawString("Kod serwisanta", new Font(this.Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left + (int)(e.MarginBounds.Width * 0.2), e.MarginBounds.Top + 325);
			e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.4), e.MarginBounds.Top + 320, (int)(e.MarginBounds.Width * 0.2), 30);
			e.Graphics.DrawString("Podpis", new Font(this.Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left + (int)(e.MarginBounds.Width * 0.4), e.MarginBounds.Top + 325);
			e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.6), e.MarginBounds.Top + 320, (int)(e.MarginBounds.Width * 0.15), 30);
			e.Graphics.DrawString("Ost. rap. dob.", new Font(this.Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left + (int)(e.MarginBounds.Width * 0.6), e.MarginBounds.Top + 325);
			e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.75), e.MarginBounds.Top + 320, (int)(e.MarginBounds.Width * 0.25), 30);
			e.Graphics.DrawString("Uwagi", new Font(this.Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left + (int)(e.MarginBounds.Width * 0.75), e.MarginBounds.Top + 325);
			// Draws twelve empty numbered rows below the header row. Row i has its top at
			// Top+320+i*30, so the last row ends at Top+710, exactly where the next section's
			// heading is drawn.
			for (int i = 1; i < 13; i++)
			{
				e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + 320 + i * 30, (int)(e.MarginBounds.Width * 0.05), 30);
				e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.05), e.MarginBounds.Top + 320 + i * 30, (int)(e.MarginBounds.Width * 0.15), 30);
				e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.2), e.MarginBounds.Top + 320 + i * 30, (int)(e.MarginBounds.Width * 0.2), 30);
				e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.4), e.MarginBounds.Top + 320 + i * 30, (int)(e.MarginBounds.Width * 0.2), 30);
				e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.6), e.MarginBounds.Top + 320 + i * 30, (int)(e.MarginBounds.Width * 0.15), 30);
				e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.75), e.MarginBounds.Top + 320 + i * 30, (int)(e.MarginBounds.Width * 0.25), 30);
				// The row number goes in the first column, using the same 5-unit text offset as
				// the header.
				e.Graphics.DrawString(i.ToString(), new Font(this.Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 325 + i * 30);
			}
			// lp matches the loop index i above, so the first inspection lands in row 1 and the
			// text lines up with the drawn cells.
			int lp = 1;
			foreach (System.Data.DataRow row in _Przeglady.Rows)
			{
				// Stops after twelve rows, because only twelve cells exist and any further rows
				// would overwrite the next section.
				if (lp > 12) break;
				// The cast requires DATA_PRZEGLADU to hold a DateTime in every printed row. Only
				// the date and the SERWISANT column are filled in, and the other cells are left
				// blank on the form.
				e.Graphics.DrawString(((DateTime)row["DATA_PRZEGLADU"]).ToString("yyyy-MM-dd"), new Font(this.Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left + (int)(e.MarginBounds.Width * 0.05), e.MarginBounds.Top + 325 + lp * 30);
				e.Graphics.DrawString(row["SERWISANT"].ToString(), new Font(this.Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left + (int)(e.MarginBounds.Width * 0.2), e.MarginBounds.Top + 325 + lp * 30);
				lp++;
			}
			//---opis stanu technicznego---
			e.Graphics.DrawString("Opis stanu technicznego:", new Font(this.Font.FontFamily, 12, FontStyle.Underline), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 710);
			// Draws ten rows 20 high, from Top+730 to Top+930. Each row has a 0.4-wide label
			// column and ten columns of 0.06 width, and 0.4 plus ten times 0.06 equals the full
			// width.
			for (int i = 1; i < 11; i++)
			{
				e.Graphics.DrawRectangle(Pens.Black, e.MarginBounds.Left, e.MarginBounds.Top + 710 + i * 20, (int)(e.MarginBounds.Width * 0.4), 20);
				e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.40), e.MarginBounds.Top + 710 + i * 20, (int)(e.MarginBounds.Width * 0.06), 20);
				e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.46), e.MarginBounds.Top + 710 + i * 20, (int)(e.MarginBounds.Width * 0.06), 20);
				e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.52), e.MarginBounds.Top + 710 + i * 20, (int)(e.MarginBounds.Width * 0.06), 20);
				e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.58), e.MarginBounds.Top + 710 + i * 20, (int)(e.MarginBounds.Width * 0.06), 20);
				e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.64), e.MarginBounds.Top + 710 + i * 20, (int)(e.MarginBounds.Width * 0.06), 20);
				e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.70), e.MarginBounds.Top + 710 + i * 20, (int)(e.MarginBounds.Width * 0.06), 20);
				e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.76), e.MarginBounds.Top + 710 + i * 20, (int)(e.MarginBounds.Width * 0.06), 20);
				e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.82), e.MarginBounds.Top + 710 + i * 20, (int)(e.MarginBounds.Width * 0.06), 20);
				e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.88), e.MarginBounds.Top + 710 + i * 20, (int)(e.MarginBounds.Width * 0.06), 20);
				e.Graphics.DrawRectangle(Pens.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * 0.94), e.MarginBounds.Top + 710 + i * 20, (int)(e.MarginBounds.Width * 0.06), 20);
			}
			// The labels sit 5 below their row tops. This one is in row 1 (Top+730), which also
			// carries the column numbers.
			e.Graphics.DrawString("Uszkodzenia mechaniczne", new Font(Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 735);
			e.Graphics.DrawString("obudowa", new Font(Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 755);
			e.Graphics.DrawString("głowica", new Font(Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 775);
			e.Graphics.DrawString("mikro przełącznik", new Font(Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 795);
			e.Graphics.DrawString("mechanizm drukujący", new Font(Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 815);
			// Row 6 (Top+830) gets no label, so the labels jump from +815 to +855.
			e.Graphics.DrawString("ustawienia czasu", new Font(Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 855);
			e.Graphics.DrawString("firmowa taśma barwiąca", new Font(Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 875);
			e.Graphics.DrawString("papier firmowy", new Font(Font.FontFamily, 10), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + 895);
			// Numbers the ten narrow columns on the first grid row.
			for (int i = 1; i < 11; i++)
			{
				// The x position is Left + Width*(0.36+i*0.06), which places number i 0.02 of the
				// width inside column i. For example, i=1 gives 0.42, inside the column that spans
				// 0.40 to 0.46.
				e.Graphics.DrawString(i.ToString(), new Font(Font.FontFamily, 10), Brushes.Black, (int)(e.MarginBounds.Left + e.MarginBounds.Width * (0.36 + i * 0.06)), e.MarginBounds.Top + 735);
			}
		}
	}
}
