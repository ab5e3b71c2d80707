namespace Bingo_New.DataObjects
{
    /// <summary>
    /// A customer as Kontrahent_Pobierz reads it from the kontrahenci table; the lower-case names
    /// follow its columns.
    /// </summary>
    public class KontrahentDO
    {
        public int ID { get; set; }
        public int KOD { get; set; }
        public string KodPocztowy { get; set; }
        public string Miasto { get; set; }
        public string Nazwa { get; set; }
        public string Nip { get; set; }
        public string Ulica { get; set; }
        public string Kto { get; set; }
        public string Kto1 { get; set; }
        public string Kto2 { get; set; }
        public string Telefon { get; set; }
        public string Fax { get; set; }
        public string Regon { get; set; }
        public string email { get; set; }
        public int kodpl { get; set; }
        public int kodd { get; set; }
    }
}
