using System;
using System.ComponentModel;
using System.Data;

namespace Bingo_New.DataObjects
{
    /// <summary>
    /// The notice of registers sent by the service to the tax office. It is stored as XML
    /// (XmlSerializer), so every member is public and settable, and the table has a name.
    /// </summary>
    public class ZgloszenieKasySerwisDO
    {
        public UrzadSkarbowyZgloszenieDO UrzadSkarbowy { get; set; } = new UrzadSkarbowyZgloszenieDO();
        public DataTable Miejsca { get; set; } = NowaTabelaMiejsc();
        public BindingList<SerwisGlownyDO> Producenci { get; set; } = new BindingList<SerwisGlownyDO>();
        public string Miejscowosc { get; set; }
        public DateTime Data { get; set; }

        /// <summary>
        /// The columns in the order in which ZgloszenieKasySerwisForm adds a register's values.
        /// The form's grid binds NrUnikatowy, NrFabryczny and Adres.
        /// </summary>
        internal static DataTable NowaTabelaMiejsc()
        {
            DataTable miejsca = new DataTable("Miejsca");
            miejsca.Columns.Add("Lp", typeof(int));
            miejsca.Columns.Add("Kontrahent", typeof(string));
            miejsca.Columns.Add("Adres", typeof(string));
            miejsca.Columns.Add("NazwaKasy", typeof(string));
            miejsca.Columns.Add("NrUnikatowy", typeof(string));
            miejsca.Columns.Add("NrFabryczny", typeof(string));
            miejsca.Columns.Add("DataFiskalizacji", typeof(DateTime));
            // Left empty by the form; the tax office's code comes here, as in
            // MiejscaInstalacjiModel (between the fiscalisation date and the register number).
            miejsca.Columns.Add("KodUrzeduSkarbowego", typeof(string));
            miejsca.Columns.Add("NrEwidencyjny", typeof(string));
            return miejsca;
        }
    }

    /// <summary>
    /// The tax office a notice is addressed to, shared by both notices of the form.
    /// </summary>
    public class UrzadSkarbowyZgloszenieDO
    {
        public string Naczelnik { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
    }
}
