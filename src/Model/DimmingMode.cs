/*
 * Dimming mode codes: Switching 0, Dimming 1 and Blinking 2.
 */
namespace DRAVEVIO.DALI.Model
{
    public enum DimmingMode
    {
        Switching = 0,
        Dimming = 1,
        Blinking = 2,
    }
}
