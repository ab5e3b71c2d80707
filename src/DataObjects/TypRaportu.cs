/*
 * Names the report and protocol document kinds; members take implicit integer values from zero.
 */
namespace Bingo_New.DataObjects
{
    public enum TypRaportu { ProtokolWymianyPamieciFiskalnej, ProtokolOdczytu, ZgloszenieKasySerwis, ZgloszenieKasyPodatnik, ZgloszenieKasy}
}
