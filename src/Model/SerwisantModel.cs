namespace Bingo_New.Model
{
    /// <summary>
    /// Only the element type of MySql.SerwisantLista, which returns no list.
    /// </summary>
    public class SerwisantModel
    {
    }
}
