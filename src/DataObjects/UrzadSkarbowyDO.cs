/*
 * Plain settable properties for a tax office, with no logic, so strings stay null until set.
 */
namespace Bingo_New.DataObjects
{
    /// <summary>
    /// One row of sl_urz_skarbowych.
    /// </summary>
    public class UrzadSkarbowyDO
    {
        public int ID { get; set; }
        public string NAZWA { get; set; }
        public string ADRES { get; set; }
        /// <summary>
        /// The house number is kept apart from ADRES, like NrDomu in UrzadSkarbowyZgloszenieDO.
        /// </summary>
        public string NR_DOMU { get; set; }
        public string MIASTO { get; set; }
        public string KOD_POCZTOWY { get; set; }
        public string NIP { get; set; }
        public string TELEFON { get; set; }
        public string EMAIL { get; set; }
    }
}
