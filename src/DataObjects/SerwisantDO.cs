using System;

namespace Bingo_New.DataObjects
{
    /// <summary>
    /// One row of sl_serwisantow with the name of the producer that issued the permit.
    /// </summary>
    public class SerwisantDO
    {
        public int ID { get; set; }
        public string IMIE { get; set; }
        public string NAZWISKO { get; set; }
        public string NUMER { get; set; }
        public DateTime DATA_WYDANIA { get; set; }
        public DateTime TERMIN_WAZNOSCI { get; set; }
        public int ID_PRODUCENTA { get; set; }
        public string PRODUCENT { get; set; }
    }
}
