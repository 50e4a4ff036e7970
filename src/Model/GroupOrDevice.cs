/*
 * Tells whether an address refers to a device (0) or a group (1).
 */
namespace DRAVEVIO.DALI.Model
{
    public enum GroupOrDevice
    {
        Device = 0,
        Group = 1
    }
}
