namespace DRAVEVIO.DALI.Model
{
    /// <summary>
    /// DALI group of an output
    /// </summary>
    public class DaliGroup
    {
        /// <summary>
        /// The device report prints this after "Group". It is 0 unless set.
        /// </summary>
        public byte Index { get; set; }
        public string Name { get; set; }
    }
}
