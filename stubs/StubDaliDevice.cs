// Stand-in for the DALI gateway device, which the full program reads over the bus.
using System.Collections.Generic;
using System.Linq;
using DRAVEVIO.DALI.Interfaces;
using DRAVEVIO.DALI.Model;

namespace DRAVEVIO.DALI.Stubs
{
    /// <summary>
    /// In-memory stand-in for the DALI gateway device
    /// </summary>
    public class StubDaliDevice : IReportableDaliDevice
    {
        public List<DaliOutput> OutputList = new();
        public Dictionary<(byte Output, byte Index, GroupOrDevice Kind), string> Names = new();
        public Dictionary<(byte, byte), DaliGroup> GroupAssignments = new();
        public HashSet<(byte, byte)> EmergencyDevices = new();
        public HashSet<(byte Output, byte Device)> Failures = new();
        public List<EmergencyTestReportDataItem> EmergencyTests = new();
        public bool ReadsScheduled;

        public IEnumerable<DaliOutput> Outputs => OutputList;
        public string DeviceName { get; set; }
        public string IndividualAddress { get; set; }
        public byte NumberOfDaliOutputs => (byte)OutputList.Count;
        public byte NumberOfBallastsPerOutput => 64;
        public byte NumberOfGroupsPerOutput => 16;

        public void ScheduleAllDataReadOperationsNeededForReportGeneration() => ReadsScheduled = true;

        public IEnumerable<EmergencyTestReportDataItem> GetEmergencyTestsData() => EmergencyTests;

        public bool CheckIfDeviceIsAssignedToSomeGroup(byte channel, byte deviceId, out DaliGroup daliGroup) =>
            GroupAssignments.TryGetValue((channel, deviceId), out daliGroup);

        public bool CheckIfDeviceIsEmergencyDeviceDiscoveredInRuntime(byte output, byte deviceIndex) => EmergencyDevices.Contains((output, deviceIndex));

        public string GetName(byte output, byte index, GroupOrDevice groupOrDevice, bool waitForOperationToEnd = false, bool scheduleNameReadIfNotReadYet = false) =>
            Names.GetValueOrDefault((output, index, groupOrDevice), "");

        public IEnumerable<int> GetEnabledSlaves(byte channel) =>
            Names.Keys.Where(k => k.Output == channel && k.Kind == GroupOrDevice.Device).Select(k => (int)k.Index).Order();

        public IEnumerable<int> GetSlaveFailures(byte channel) => Failures.Where(f => f.Output == channel).Select(f => (int)f.Device);
    }
}
