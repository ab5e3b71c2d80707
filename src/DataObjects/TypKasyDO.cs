/*
 * Describes a register type as plain settable properties, with its producer's id and name carried
 * alongside.
 */
namespace Bingo_New.DataObjects
{
    public class TypKasyDO
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        public int IdProducenta { get; set; }
        public string NazwaProducenta { get; set; }
        public int IleRaportow { get; set; }
        public bool CzyOnline { get; set; }
    }
}
