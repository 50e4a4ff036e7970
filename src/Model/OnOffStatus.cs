/*
 * On/off state with Off 0 and On 1, so a 0/1 bit casts straight across.
 */
namespace DRAVEVIO.DALI.Model
{
    public enum OnOffStatus
    {
        Off = 0,
        On = 1
    }
}
