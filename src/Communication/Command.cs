#pragma warning disable 1591

namespace DRAVEVIO.DALI.Communication
{
    public enum CommandType
    {
        ReadSlavesOnOff = 0x06,
        RequestCommand = 0x07,
        ExecuteCommand = 0x08,

        ExecuteDoubleCommand = 0x9,
    }

    /// <summary>
    /// Byte-backed, so every value must fit 0 to 255, and casting any received byte succeeds even
    /// when no member has that value.
    /// </summary>
    public enum Command : byte
    {
        SwitchAddress = 1,
        RequestUsedAddresses = 2,
        RequestLampFailures = 3,
        RequestSlaveFailures = 4,
        RequestSlaveCompare = 5,
        ExecuteSingleCommand = 7,
        ExecuteCommand = 8,
        DoubleCommand = 9,
        SetDimmingMode = 13, // 0x0D
        ReadMemory = 14, // 0x0E
        SwitchBallastOnOff = 15, // 0x0F

        // Responses
        UsedAddresses = 130, // 0x82
        /// <summary>
        /// These response codes are their request's value plus 0x80, e.g. RequestLampFailures 3 +
        /// 128 = 131; UsedAddresses follows the same rule from RequestUsedAddresses 2.
        /// </summary>
        LampFailures = 131, // 0x83
        DeviceFailures = 132, // 0x84
        SlaveCompareResponse = 133, // 0x85
        SlavesOnOff = 134, // 0x86
        SlavesInGroup = 135, // 0x87
        FramingErrors = 138, // 0x8A
        ItemLevel = 139, // 0x8B
        ItemConfig = 140, // 0x8C
        ItemStatus = 141, // 0x8D
        /// <summary>
        /// Equal to SlavesInGroup, so ToString may print either name and a switch cannot list both
        /// as case labels.
        /// </summary>
        GroupMembership = 135, // 0x87
        SlaveConflicts = 137, // 0x89

        SetDeviceValueCommand = 0x85,

        SetChannelValue = 0xAD,
        SetGroupValueCommand = 0x99,


        SetBallastOperatingHours = 0x9B,

        // DaliDevice commands
        FunctionControl = 0xB4,
        StairControl = 0xB5,

        // Group level
        SetItemLevel = 0xBE,
        ActivateBurnIn = 0xBF,

        // DaliDevice level commands
        SetColorValue = 0xB9,

        // Gateway
        SetCentralValue = 0xCB,

        // Search
        SearchSlaves = 0xDA,
        SolveConflicts = 0xDB,

        // Emergency
        EmergencyCapable = 0xDC,
        EmergencyLevel = 0xDD,
        EmergencyCapabilities = 0xDE,
        EmergencyTestStatus = 0xDF,
        EmergencyTestResult = 0xE0,
        EmergencyConverterFailures = 0xE1,
        EmergencyScheduleTimings = 0xE2,
        ConvertersEnabled = 0xE3,

        SetEmergencyLevel = 0xE6,
        TriggerEmergencyTest = 0xE8,

        SlaveDeviceType = 0xEC,
        EnabledSlaves = 0xED,

        ResetBallast = 0xF0,

        StartNewAddressing = 0xF1,

        SetConfigurationMode = 0xF3,
        SetBallastSelectionMode = 0xF4,

        // Fault cleanup commands
        FaultAcknowledge = 0xF5,
        /// <summary>
        /// 0xF4 and 0xF5 are also the values of SetBallastSelectionMode and FaultAcknowledge.
        /// </summary>
        RequestItemName = 0xF4,
        DeviceTimers = 0xF5,
        ChannelStatus = 0xF6,

        // Responses
        WorkInProgressLong = 0x7D,
        WorkInProgress = 0x7E,

        // Gateway
        AddGroup = 10,
        RemoveGroup = 11,
        SetGroupLevel = 0xBE,
        RequestColorEnabled = 0xE4,
        RequestColorCapable = 0xE5,
        RequestColorConfig = 0xE6,
        RequestColorStatus = 0xE7,

        ReadAutomaticAddressing = 253,   // 0xFD Automatic Addressing
        ReadDeviceConfiguration = 254,   // 0xFE Read Device Configuration
        ReadEcu = 255,                   // 0xFF Read ECU Configuration
    }
}
