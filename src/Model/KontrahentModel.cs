namespace Bingo_New.Model
{
    public class KontrahentModel
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        public int Kod { get; set; }
        public string KodPocztowy { get; set; }
        public string Miasto { get; set; }
        public string Ulica { get; set; }
        public string Telefon { get; set; }
        public string Nip { get; set; }
        public string Fax { get; set; }
        public string Regon { get; set; }
        /// <summary>
        /// Never null: KontrahentGet hands it to KontrahenciSkarbowkaGet, which fills it in place.
        /// </summary>
        public UrzadSkarbowyModel Skarbowka { get; set; } = new UrzadSkarbowyModel();
    }
}
