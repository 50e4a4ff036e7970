using System.Collections.Generic;
using DRAVEVIO.DALI.Model;

namespace DRAVEVIO.DALI.Interfaces
{
    /// <summary>
    /// Counts are exposed as byte, so outputs, ballasts per output and groups per output are each
    /// capped at 255.
    /// </summary>
    public interface IReportableDaliDevice
    {
        IEnumerable<DaliOutput> Outputs { get; }
        
        /// <summary>
        /// Device name
        /// </summary>
        string DeviceName { get; set; }

        /// <summary>
        /// Individual address of the device
        /// </summary>
        string IndividualAddress { get; }

        /// <summary>
        /// Number of DaliOutputs
        /// </summary>
        byte NumberOfDaliOutputs { get; }

        /// <summary>
        /// Number of ballasts per DaliOutput
        /// </summary>
        byte NumberOfBallastsPerOutput { get; }

        /// <summary>
        /// Number of groups per DaliOutput
        /// </summary>
        byte NumberOfGroupsPerOutput { get; }

        void ScheduleAllDataReadOperationsNeededForReportGeneration();

        IEnumerable<EmergencyTestReportDataItem> GetEmergencyTestsData();

        /// <summary>
        /// daliGroup is an out parameter, so implementers must assign it on every return, including
        /// when false is returned.
        /// </summary>
        bool CheckIfDeviceIsAssignedToSomeGroup(byte channel, byte deviceId, out DaliGroup daliGroup);

                
        bool CheckIfDeviceIsEmergencyDeviceDiscoveredInRuntime(byte output, byte deviceIndex);

        /// <summary>
        /// Both flags default to false, so callers must opt in to waiting and to scheduling a name
        /// read.
        /// </summary>
        string GetName(byte output, byte index, GroupOrDevice groupOrDevice, bool waitForOperationToEnd = false, bool scheduleNameReadIfNotReadYet = false);

        IEnumerable<int> GetEnabledSlaves(byte channel);

        IEnumerable<int> GetSlaveFailures(byte channel);
    }
}
