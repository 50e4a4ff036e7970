namespace DRAVEVIO.DALI.Model
{
    /// <summary>
    /// Emergency test status 
    /// </summary>
    public enum EmergencyTestStatus
    {
        /// <summary>
        /// IdleEnded is 0, so a default status covers idle and ended alike.
        /// </summary>
        IdleEnded = 0,
        Pending = 1,
        Running = 2,
        Interrupted = 3
    }
}
