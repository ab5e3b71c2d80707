using System;

namespace Bingo_New.DataObjects
{
    /// <summary>
    /// The fiscal memory replacement protocol as stored in kasa_raporty (XmlSerializer), so its
    /// members are public and settable.
    /// </summary>
    public class ProtokolWymianyPamieciFiskalnejDO
    {
        public DateTime DataProtokolu { get; set; }
        public KasaDO Kasa { get; set; } = new KasaDO();
        public string NowyNumerUnikatowy { get; set; }
        public string NumerZlecenia { get; set; }
    }
}
