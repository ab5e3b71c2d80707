/*
 * Holds one address as plain settable properties with no logic, so every string starts null and
 * every int 0 until a reader fills them.
 */
namespace Bingo_New.DataObjects
{
    /// <summary>
    /// One row of sl_adresy.
    /// </summary>
    public class AdresDO
    {
        public int ID { get; set; }
        public string NAZWA { get; set; }
        /// <summary>
        /// The customer key is kept as a plain int, not as a KontrahentDO reference.
        /// </summary>
        public int ID_KONTRAHENTA { get; set; }
        public string KOD_POCZTOWY { get; set; }
        public string POCZTA { get; set; }
        public string MIEJSCOWOSC { get; set; }
        public string ULICA { get; set; }
        public string NUMER_DOMU { get; set; }
        public string NUMER_LOKALU { get; set; }
        public string TELEFON { get; set; }
        public string FAKS { get; set; }
        public string EMAIL { get; set; }
    }
}
