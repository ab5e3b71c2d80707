using Bingo_New.DataObjects;

namespace Bingo_New.Wydruki.ZgloszenieKasy
{
    public partial class FormPrintReportsZgloszenieKasyPodatnik : FormWydruki
    {
        public FormPrintReportsZgloszenieKasyPodatnik(ZgloszenieKasyPodatnikDO zgloszenie)
            : base("Bingo_New.Wydruki.ZgloszenieKasy.ZgloszenieKasyPodatnik.rdlc", 1, false)
        {
            InitializeComponent();
            // A report data set is a list of rows, so single objects go in as one-row arrays.
            AddDataSource("DataSetZgloszenie", new[] { new { zgloszenie.Miejscowosc, zgloszenie.Data } });
            AddDataSource("DataSetUrzad", new[] { zgloszenie.UrzadSkarbowy });
            AddDataSource("DataSetMiejsca", zgloszenie.Miejsca);
            AddDataSource("DataSetKlient", new[] { zgloszenie.Klient });
        }
    }
}
