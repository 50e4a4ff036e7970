/*
 * Whether a device is set up as an emergency device; 0 means irrelevant.
 */
namespace DRAVEVIO.DALI.Model
{
    public enum EmergencyConfiguration
    {
        Irrelevant = 0,
        ConfiguredToBeEmergencyDevice = 1,
        NotConfiguredToBeEmergencyDevice = 2
    }
}
