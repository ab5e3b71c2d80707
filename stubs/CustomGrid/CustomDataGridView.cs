// Stand-in for CustomGrid.CustomDataGridView of the outside grid library (not available), written from
// its callers here (KasyForm, FormRaportPrzegladowUS, MySql.GridyUstaw/CustomGridSetColumns): a
// DataGridView whose column layout can be read out and applied, with a column-header menu that asks
// for the layout to be saved or reset to the default.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CustomGrid
{
    public class CustomDataGridView : DataGridView
    {
        private readonly ContextMenuStrip menuKolumn = new ContextMenuStrip();

        public CustomDataGridView()
        {
            menuKolumn.Items.Add("Zapisz układ kolumn", null, (s, e) => SaveColumnsMenuClicked?.Invoke(this, new ColumnSaveEventArgs()));
            menuKolumn.Items.Add("Układ domyślny", null, (s, e) => UlkadDomyslnyClicked?.Invoke(this, EventArgs.Empty));
        }

        /// <summary>
        /// A right click on a column header opens the layout menu.
        /// </summary>
        public bool MenuEnabled { get; set; }

        /// <summary>
        /// Enter does not move to the next row.
        /// </summary>
        public bool PreventEnterNextRow { get; set; }

        // Print settings of the original grid, set by the designers only; the forms print the grid
        // with PrintDocuments of their own.
        public string PrintHeader { get; set; }
        public bool WydrukNumeracja { get; set; }
        public bool WydrukPodsuma { get; set; }

        public event EventHandler<ColumnSaveEventArgs> SaveColumnsMenuClicked;
        public event EventHandler UlkadDomyslnyClicked;

        /// <summary>
        /// Applies the stored columns to the grid's columns of the same Name; a stored column the grid
        /// lacks is added. ukryjPozostale true hides the grid's columns that are not stored, false
        /// leaves them as they are. The order comes back from DisplayIndex.
        /// </summary>
        public void ColumnsSet(IEnumerable<CustomGridColumnDO> columns, bool ukryjPozostale)
        {
            var kolejnosc = new Dictionary<DataGridViewColumn, int>();
            foreach (var col in columns)
            {
                var c = Columns[col.Name] ?? Columns[Columns.Add(NowaKolumna(col))];
                kolejnosc[c] = col.DisplayIndex;
                c.HeaderText = col.Header;
                c.DataPropertyName = col.DataMember;
                if (col.Width > 0)
                    c.Width = col.Width;
                // 0 is Color.Empty: the column takes the grid's colours.
                c.DefaultCellStyle.ForeColor = col.ForeColor == 0 ? Color.Empty : Color.FromArgb(col.ForeColor);
                c.DefaultCellStyle.BackColor = col.BackColor == 0 ? Color.Empty : Color.FromArgb(col.BackColor);
                c.Visible = col.Visible;
                // A read-only grid makes every column read-only whatever the layout says.
                if (!ReadOnly)
                    c.ReadOnly = col.ReadOnly;
                c.DefaultCellStyle.Format = col.Format;
            }
            if (ukryjPozostale)
                foreach (DataGridViewColumn c in Columns)
                    if (!kolejnosc.ContainsKey(c))
                        c.Visible = false;

            UstawKolejnosc(Columns.Cast<DataGridViewColumn>()
                .OrderBy(c => kolejnosc.TryGetValue(c, out int i) ? i : c.DisplayIndex)
                .ThenBy(c => c.DisplayIndex)
                .ToList());
        }

        private static readonly bool NaMono = Type.GetType("Mono.Runtime") != null;

        // Moving every column to the end, in the wanted order, leaves them in that order. .NET
        // moves a column set to the last index to the end; Mono renumbers after each set and
        // breaks ties by the column's Index, so there only an index past the last one moves it
        // to the end (.NET refuses that index).
        private void UstawKolejnosc(List<DataGridViewColumn> porzadek)
        {
            int koniec = NaMono ? Columns.Count : Columns.Count - 1;
            foreach (var c in porzadek)
                c.DisplayIndex = koniec;
        }

        // Mono's DataGridView has AllowUserToOrderColumns but never lets a header be dragged, so
        // here (on Mono only) a header dropped on another one takes that column's place.
        private DataGridViewColumn przenoszona;
        private int przenoszonaSzerokosc;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var hit = HitTest(e.X, e.Y);
            przenoszona = NaMono && AllowUserToOrderColumns && e.Button == MouseButtons.Left
                && hit.Type == DataGridViewHitTestType.ColumnHeader ? Columns[hit.ColumnIndex] : null;
            przenoszonaSzerokosc = przenoszona?.Width ?? 0;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var hit = HitTest(e.X, e.Y);
            // A changed width means the drag resized the column instead.
            if (przenoszona != null && przenoszona.Width == przenoszonaSzerokosc
                && hit.Type == DataGridViewHitTestType.ColumnHeader && hit.ColumnIndex != przenoszona.Index)
            {
                var porzadek = Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
                porzadek.Remove(przenoszona);
                porzadek.Insert(Columns[hit.ColumnIndex].DisplayIndex, przenoszona);
                UstawKolejnosc(porzadek);
            }
            przenoszona = null;
        }

        /// <summary>
        /// The grid's columns in display order, as they are stored.
        /// </summary>
        public IEnumerable<CustomGridColumnDO> CustomColumnsGet()
        {
            return Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => new CustomGridColumnDO
            {
                DisplayIndex = c.DisplayIndex,
                Name = c.Name,
                Header = c.HeaderText,
                DataMember = c.DataPropertyName ?? "",
                Width = c.Width,
                ForeColor = c.DefaultCellStyle.ForeColor.ToArgb(),
                BackColor = c.DefaultCellStyle.BackColor.ToArgb(),
                Visible = c.Visible,
                Type = Typ(c),
                ReadOnly = c.ReadOnly,
                Format = c.DefaultCellStyle.Format ?? ""
            }).ToList();
        }

        // The column kind as stored: DataGridViewCheckBoxColumn -> "CheckBox" and so on.
        private static string Typ(DataGridViewColumn c)
        {
            return c.GetType().Name.Replace("DataGridView", "").Replace("Column", "");
        }

        private static DataGridViewColumn NowaKolumna(CustomGridColumnDO col)
        {
            DataGridViewColumn c;
            if (col.Type == "CheckBox")
                c = new DataGridViewCheckBoxColumn();
            else if (col.Type == "ComboBox")
            {
                var combo = new DataGridViewComboBoxColumn();
                combo.Items.AddRange(col.ComboData ?? new string[0]);
                c = combo;
            }
            else
                c = new DataGridViewTextBoxColumn();
            c.Name = col.Name;
            return c;
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            if (MenuEnabled && e.Button == MouseButtons.Right)
                menuKolumn.Show(Cursor.Position);
        }

        // Enter outside editing.
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (PreventEnterNextRow && e.KeyCode == Keys.Enter)
                return true;
            return base.ProcessDataGridViewKey(e);
        }

        // Enter while a cell is being edited: the edit ends, the current cell stays.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (PreventEnterNextRow && (keyData & Keys.KeyCode) == Keys.Enter && IsCurrentCellInEditMode)
            {
                EndEdit();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                menuKolumn.Dispose();
            base.Dispose(disposing);
        }
    }
}
