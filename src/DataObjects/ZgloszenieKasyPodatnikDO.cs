using System;
using System.Data;

namespace Bingo_New.DataObjects
{
    /// <summary>
    /// The notice of registers on behalf of the taxpayer. Stored as XML like the service notice,
    /// with the same table of registers and tax office.
    /// </summary>
    public class ZgloszenieKasyPodatnikDO
    {
        public UrzadSkarbowyZgloszenieDO UrzadSkarbowy { get; set; } = new UrzadSkarbowyZgloszenieDO();
        public DataTable Miejsca { get; set; } = ZgloszenieKasySerwisDO.NowaTabelaMiejsc();
        public KlientZgloszenieDO Klient { get; set; } = new KlientZgloszenieDO();
        public string Miejscowosc { get; set; }
        public DateTime Data { get; set; }
    }

    /// <summary>
    /// The taxpayer's details as the notice prints them.
    /// </summary>
    public class KlientZgloszenieDO
    {
        public string Nazwa { get; set; }
        public string Nip { get; set; }
        public string Regon { get; set; }
        public string Kraj { get; set; }
        public string Wojewodztwo { get; set; }
        public string Gmina { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }
        public string SkrzynkaPocztowa { get; set; }
        public string Telefon { get; set; }
        public string Email { get; set; }
    }
}
