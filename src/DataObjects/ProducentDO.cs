/*
 * Plain settable properties with no logic or defaults, so strings stay null until a reader sets
 * them.
 */
namespace Bingo_New.DataObjects
{
    /// <summary>
    /// One row of sl_producentow_kas.
    /// </summary>
    public class ProducentDO
    {
        public int ID { get; set; }
        public string NAZWA { get; set; }
        public string ADRES { get; set; }
        public string MIASTO { get; set; }
        public string TELEFON { get; set; }
        public string FAX { get; set; }
    }
}
