namespace DRAVEVIO.DALI.Model
{
    /// <summary>
    /// Emergency test of one emergency device
    /// </summary>
    public class EmergencyTestReportDataItem
    {
        public byte Output { get; set; }
        public byte DeviceIndex { get; set; }
        public EmergencyTestType TestType { get; set; }
        /// <summary>
        /// Status and Result are printed by enum member name, so renaming a member changes the
        /// report text.
        /// </summary>
        public EmergencyTestStatus Status { get; set; }
        public EmergencyTestResult Result { get; set; }
    }
}
