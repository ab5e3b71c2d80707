/*
 * A plain address record with no change notification, unlike models built on BaseModel. Only Id
 * and IdKontrahenta are ints; every other field, house and unit numbers included, is a string.
 */
namespace Bingo_New.Model
{
    public class AdresModel
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        public int IdKontrahenta { get; set; }
        public string KodPocztowy { get; set; }
        public string Poczta { get; set; }
        public string Miejscowosc { get; set; }
        public string Ulica { get; set; }
        public string NumerDomu { get; set; }
        public string NumerLokalu { get; set; }
        public string Telefon { get; set; }
        public string Faks { get; set; }
        public string Email { get; set; }
    }
}
