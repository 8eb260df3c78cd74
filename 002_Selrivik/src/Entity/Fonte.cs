namespace Selrivik.Entity
{
    /// <summary>
    /// Where a client came from.
    /// </summary>
    public class Fonte
    {
        /// <summary>
        /// Identificativo
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Nome fonte di provenienza
        /// </summary>
        public string Nome { get; set; }

        /// <summary>
        /// Shown by name in lists and combo boxes.
        /// </summary>
        public override string ToString()
        {
            return Nome;
        }
    }
}
