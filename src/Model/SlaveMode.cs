/*
 * Addressing mode codes: Irrelevant 0, SlaveAddressing 1, GroupAddressing 2.
 */
namespace DRAVEVIO.DALI.Model
{
    public enum SlaveMode
    {
        Irrelevant = 0,
        SlaveAddressing = 1,
        GroupAddressing = 2
    }
}
