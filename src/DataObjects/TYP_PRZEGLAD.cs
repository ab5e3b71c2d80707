/*
 * Lists the kinds of service entry; members take implicit integer values from zero, in declaration
 * order.
 */
namespace Bingo_New.DataObjects
{
    public enum TYP_PRZEGLAD { FISKALIZACJA, PRZEGLAD, INTERWENCJA, ODCZYT, LIKWIDACJA }
}
