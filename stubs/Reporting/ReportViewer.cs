// Stand-in for Microsoft.Reporting.WinForms (Microsoft's report viewer, which no registry here serves),
// written from its callers here: ReportViewer loads the .rdlc named by LocalReport.ReportEmbeddedResource
// from the program's resources and shows each data source as a table under its name. It does not lay
// out the report.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        public string ReportEmbeddedResource { get; set; }
        public IList<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();
    }

    public class ReportViewer : UserControl
    {
        private readonly Panel panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };

        public ReportViewer()
        {
            Controls.Add(panel);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>
        /// Shows the report's name and its data sources. A report missing from the program, or a data
        /// set of the report with no data source, is shown in the viewer and thrown.
        /// </summary>
        public void RefreshReport()
        {
            foreach (var c in panel.Controls.Cast<Control>().ToList())
                c.Dispose();
            var nazwa = LocalReport.ReportEmbeddedResource;
            var zasob = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic && a.GetManifestResourceNames().Contains(nazwa))
                .Select(a => a.GetManifestResourceStream(nazwa)).FirstOrDefault();
            if (zasob == null)
                Blad($"Nie znaleziono raportu \"{nazwa}\" w programie.");
            var rdlc = new XmlDocument();
            using (zasob)
                rdlc.Load(zasob);
            foreach (XmlElement dataSet in rdlc.GetElementsByTagName("DataSet"))
                if (!LocalReport.DataSources.Any(d => d.Name == dataSet.GetAttribute("Name")))
                    Blad($"Raport \"{nazwa}\" nie dostał źródła danych \"{dataSet.GetAttribute("Name")}\".");

            // The title is the file name: Bingo_New.Folder.Raport.rdlc -> Raport.
            var czesci = nazwa.Split('.');
            var kontrolki = new List<Control> { Etykieta(czesci[czesci.Length - 2], 14) };
            foreach (var zrodlo in LocalReport.DataSources)
            {
                var tabela = Tabela(zrodlo.Value);
                var grid = new DataGridView
                {
                    Dock = DockStyle.Top,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    RowHeadersVisible = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                    DataSource = tabela
                };
                // Tall enough for every row, so the panel scrolls instead of the table.
                grid.Height = grid.ColumnHeadersHeight + (tabela.Rows.Count + 1) * grid.RowTemplate.Height + SystemInformation.HorizontalScrollBarHeight;
                kontrolki.Add(Etykieta(zrodlo.Name, 10));
                kontrolki.Add(grid);
            }
            // Docking to the top puts the last control added first at the top.
            kontrolki.Reverse();
            panel.Controls.AddRange(kontrolki.ToArray());
        }

        private void Blad(string komunikat)
        {
            panel.Controls.Add(new Label { Text = komunikat, Dock = DockStyle.Top, ForeColor = Color.Red, AutoSize = true });
            throw new InvalidOperationException(komunikat);
        }

        private Label Etykieta(string tekst, float rozmiar)
        {
            return new Label { Text = tekst, Dock = DockStyle.Top, AutoSize = true, Font = new Font(Font.FontFamily, rozmiar, FontStyle.Bold), Padding = new Padding(0, 8, 0, 4) };
        }

        // A DataTable as it is; a list as rows of its items' public properties; any other object as
        // one row of its public properties.
        private static DataTable Tabela(object value)
        {
            if (value is DataTable dataTable)
                return dataTable;
            var obiekty = value is IEnumerable lista && !(value is string) ? lista.Cast<object>().ToList() : new List<object> { value };
            var tabela = new DataTable();
            var typ = obiekty.FirstOrDefault(o => o != null)?.GetType();
            if (typ == null)
                return tabela;
            var wlasciwosci = typ.GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            foreach (var p in wlasciwosci)
                tabela.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (var o in obiekty.Where(o => o != null))
                tabela.Rows.Add(wlasciwosci.Select(p => p.GetValue(o) ?? DBNull.Value).ToArray());
            return tabela;
        }
    }
}
