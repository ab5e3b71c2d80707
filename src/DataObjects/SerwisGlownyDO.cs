namespace Bingo_New.DataObjects
{
    /// <summary>
    /// A producer row of the service's register notice (L.p., producer name, type/model). The
    /// parameterless constructor is for XmlSerializer.
    /// </summary>
    public class SerwisGlownyDO
    {
        public int Lp { get; set; }
        public string Nazwa { get; set; }
        public string TypModel { get; set; }

        public SerwisGlownyDO()
        {
        }

        public SerwisGlownyDO(int lp, string nazwa, string typModel)
        {
            Lp = lp;
            Nazwa = nazwa;
            TypModel = typModel;
        }
    }
}
