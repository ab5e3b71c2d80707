using System;

namespace Bingo_New.DataObjects
{
    /// <summary>
    /// A printed document stored in kasa_raporty as XML. The notices belong to no single register,
    /// so IdKasy stays 0.
    /// </summary>
    public class RaportDO
    {
        public DateTime Data { get; }
        public int IdKasy { get; }
        public TypRaportu TypRaportu { get; }
        public string Xml { get; }

        public RaportDO(TypRaportu typRaportu, string xml)
        {
            Data = DateTime.Now;
            IdKasy = 0;
            TypRaportu = typRaportu;
            Xml = xml;
        }
    }
}
