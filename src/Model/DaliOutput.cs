namespace DRAVEVIO.DALI.Model
{
    /// <summary>
    /// DALI output of the gateway
    /// </summary>
    public class DaliOutput
    {
        /// <summary>
        /// This is the channel used for all group, device and failure lookups of the output.
        /// </summary>
        public byte Index { get; set; }
        public string Name { get; set; }
    }
}
