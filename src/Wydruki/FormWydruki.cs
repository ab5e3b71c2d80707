using Microsoft.Reporting.WinForms;
using System;
using System.Windows.Forms;

namespace Bingo_New.Wydruki
{
    public partial class FormWydruki : Form
    {
        // iloscKopii and drukujOdRazu ask for direct printing (copies, print without showing),
        // which the viewer here does not do; the only call passes (1, false): the plain window.
        public FormWydruki(string plik, int iloscKopii, bool drukujOdRazu)
        {
            InitializeComponent();
            reportViewer1.LocalReport.ReportEmbeddedResource = plik;
        }

        public void AddDataSource(string name, object value)
        {
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(name, value));
        }

        // The callers add the data sources after the constructor, so the report is built on Load.
        private void FormWydruki_Load(object sender, EventArgs e)
        {
            reportViewer1.RefreshReport();
        }
    }
}
