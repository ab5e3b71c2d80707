using System;

namespace Bingo_New.DataObjects
{
    /// <summary>
    /// A register as one row of SL_KASY. It is also stored as XML inside the fiscal memory
    /// replacement protocol, so every member is public, settable and XmlSerializer-friendly.
    /// </summary>
    public class KasaDO
    {
        public int ID { get; set; }
        public int ID_KASY { get; set; }
        public int ID_KONTRAHENTA { get; set; }
        public int ID_TYP_KASY { get; set; }
        public int ID_ADRES { get; set; }
        public string NAZWA_KASY { get; set; }
        public string ADRES_INSTALACJI { get; set; }
        public string NUMER_FABRYCZNY { get; set; }
        public string NUMER_UNIKATOWY { get; set; }
        public string NUMER_EWIDENCYJNY { get; set; }
        public DateTime? DATA_FISKALIZACJI { get; set; }
        public DateTime? DATA_ODCZYTU { get; set; }
        public bool AKTYWNA { get; set; }
        public bool FISKALIZACJA { get; set; }
        public bool ODCZYT { get; set; }
        public bool LIKWIDACJA { get; set; }
        public bool CZY_PRZEGLAD_CO_2_LATA { get; set; }
        public double GPS_SZEROKOSC { get; set; }
        public double GPS_DLUGOSC { get; set; }
        public string KOMENTARZ { get; set; }
        public string OKRAG { get; set; }
        public string DaneKontrahenta { get; set; }
        /// <summary>
        /// Created with the register because Kasa_Pobierz fills its fields directly.
        /// </summary>
        public PlanowanyPrzegladDO PlanowanyPrzeglad { get; set; } = new PlanowanyPrzegladDO();
    }

    /// <summary>
    /// The planned inspection date of a register, with who set it and why.
    /// </summary>
    public class PlanowanyPrzegladDO
    {
        public DateTime? PLANOWANA_DATA_PRZEGLADU { get; set; }
        public string PLANOWANA_DATA_MODYFIKOWAL { get; set; }
        public string PLANOWANA_DATA_POWOD { get; set; }
    }
}
