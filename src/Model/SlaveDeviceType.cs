/*
 * Flags enum with one bit per device type from 0x01 to 0x100, so types combine with bitwise OR,
 * e.g. EmergencyConverter | LedModules is 0x22.
 */
namespace DRAVEVIO.DALI.Model
{
    [System.Flags]
    public enum SlaveDeviceType
    {
        FluorescentLamp = 0x01, // 1
        EmergencyConverter = 0x02, // 2
        HighVoltageDischarge = 0x04, // 4
        LowVoltageHalogen = 0x08, // 8
        DcVoltageConverter = 0x10, // 16
        LedModules = 0x20, // 32
        Switching = 0x40, // 64
        ColourControl = 0x80, // 128
        Sequencer = 0x100, // 256
    }

}
