/*
 * Chooses between setting a level (0) and switching on or off (1).
 */
namespace DRAVEVIO.DALI.Model
{
    public enum SetLevelOrSwitchMode
    {
        SetLevel = 0,
        SwitchOnOff = 1
    }
}
