/*
 * Item kinds with implicit values: Group 0, DaliDevice 1, EmergencyDevice 2.
 */
namespace DRAVEVIO.DALI.Model
{
    public enum ItemType
    {
        Group,
        DaliDevice,
        EmergencyDevice
    }
}
