namespace DRAVEVIO.DALI.Reports
{
    /// <summary>
    /// What the user enters for an emergency test log
    /// </summary>
    public class ReportAdditionalInformation
    {
        /// <summary>
        /// Each value follows its localized label in the emergency test report. Null prints as
        /// empty.
        /// </summary>
        public string Location { get; set; }
        public string Tester { get; set; }
        public string Remarks { get; set; }
    }
}
