namespace Bingo_New.DataObjects
{
    /// <summary>
    /// The service firm for report headers, with the same details ZgloszenieSerwisuForm prints.
    /// </summary>
    public class SerwisDO
    {
        public string Nazwa { get; set; } = "OBLAVIK Sp.J.";
        public string Nip { get; set; } = "000-000-00-00";
    }
}
