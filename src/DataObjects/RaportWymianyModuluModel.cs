using System;

namespace Bingo_New.DataObjects
{
    /// <summary>
    /// One row of the module replacement report, built from a stored replacement protocol.
    /// </summary>
    public class RaportWymianyModuluModel
    {
        public int Lp { get; set; }
        public DateTime DATA_WYMIANY { get; set; }
        public string FIRMA { get; set; }
        public string NOWY_MOD { get; set; }
        public string NR_FABR { get; set; }
        public string STARY_MOD { get; set; }
        public string NR_ZLECENIA { get; set; }
        public string Urzadzenie { get; set; }
    }
}
