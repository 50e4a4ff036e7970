/*
 * Color function codes: None 0, Dim2Warm 1 and HCL 2.
 */
namespace DRAVEVIO.DALI.Model
{
    public enum ColorFunction
    {
        None = 0,
        Dim2Warm = 0x01,
        HCL = 0x02
    }
}
