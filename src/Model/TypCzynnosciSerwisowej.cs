/*
 * Holds the same five members as TYP_PRZEGLAD, in the same order, so their integer values match.
 */
namespace Bingo_New.Model
{
    public enum TypCzynnosciSerwisowej { FISKALIZACJA, PRZEGLAD, INTERWENCJA, ODCZYT, LIKWIDACJA }
}
