/*
 * Emergency test result codes 0 to 4, with 255, the top byte value, meaning no result.
 */
namespace DRAVEVIO.DALI.Model
{
    /// <summary>
    /// Emergency test result
    /// </summary>
    public enum EmergencyTestResult
    {
        Ended = 0,
        Error = 1,
        Timeout = 2,
        NotPassed = 3,
        BatteryOperatingLifeTooShort = 4,

        NoResult = 255
    }
}
