using Bingo_New.DataObjects;

namespace Bingo_New.Wydruki.ZgloszenieKasy
{
    public partial class FormPrintReportsZgloszenieKasySerwis : FormWydruki
    {
        public FormPrintReportsZgloszenieKasySerwis(ZgloszenieKasySerwisDO zgloszenie)
            : base("Bingo_New.Wydruki.ZgloszenieKasy.ZgloszenieKasySerwis.rdlc", 1, false)
        {
            InitializeComponent();
            // A report data set is a list of rows, so single objects go in as one-row arrays.
            AddDataSource("DataSetZgloszenie", new[] { new { zgloszenie.Miejscowosc, zgloszenie.Data } });
            AddDataSource("DataSetUrzad", new[] { zgloszenie.UrzadSkarbowy });
            AddDataSource("DataSetMiejsca", zgloszenie.Miejsca);
            AddDataSource("DataSetProducenci", zgloszenie.Producenci);
        }
    }
}
