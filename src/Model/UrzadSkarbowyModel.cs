/*
 * Holds one record as an int Id and eight settable strings, with no checks, so each string stays
 * null until set.
 */
namespace Bingo_New.Model
{
    public class UrzadSkarbowyModel
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        public string Telefon { get; set; }
        /// <summary>
        /// Nip is a plain string, so no digit or length rule applies to it here.
        /// </summary>
        public string Nip { get; set; }
        public string Adres { get; set; }
        public string NumerDomu { get; set; }
        public string Miasto { get; set; }
        public string KodPocztowy { get; set; }
        public string Email { get; set; }
    }
}
