using System;

namespace Bingo_New.DataObjects
{
    /// <summary>
    /// One row of SL_PRZEGLADOW. A new one is an inspection dated today with empty texts, so a
    /// date picker can show it and Przeglad_Zapisz never sends a null text.
    /// </summary>
    public class PrzegladDO
    {
        public int ID { get; set; }
        public int ID_KASY { get; set; }
        public DateTime DATA_PRZEGLADU { get; set; } = DateTime.Today;
        public int ID_SERWISANTA { get; set; }
        public string SERWISANT { get; set; } = "";
        public string UZYTE_CZESCI { get; set; } = "";
        public string WYKONANE_NAPRAWY { get; set; } = "";
        public string NUMER_RAPORTU { get; set; } = "";
        public TYP_PRZEGLAD TYP { get; set; } = TYP_PRZEGLAD.PRZEGLAD;
    }
}
