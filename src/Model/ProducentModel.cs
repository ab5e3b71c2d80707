namespace Bingo_New.Model
{
    public class ProducentModel
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }

        /// <summary>
        /// TypKasySzczegolyForm binds a text box to the producer itself, so it shows this text.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }
    }
}
