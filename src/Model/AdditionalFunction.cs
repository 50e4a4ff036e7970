/*
 * Lists additional function codes from 0 (None) to 4 (Staircase).
 */
namespace DRAVEVIO.DALI.Model
{
    public enum AdditionalFunction
    {
        None = 0,
        Slave = 0x01,
        Sequence = 0x02,
        LightController = 0x03,
        Staircase = 0x04
    }
}
