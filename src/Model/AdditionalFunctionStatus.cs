/*
 * Status codes for an additional function; value 1 has no name here.
 */
namespace DRAVEVIO.DALI.Model
{
    public enum AdditionalFunctionStatus
    {
        Inactive = 0,
        Standby = 2,
        Active = 3,
        BasisBrightness = 4,
        Empty = 5,
        None = 6
    }
}
