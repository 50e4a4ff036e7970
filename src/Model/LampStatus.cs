/*
 * Item state codes from 0 (None) to 5 (Lost), covering on, off and failure states.
 */
namespace DRAVEVIO.DALI.Model
{
    /// <summary>
    /// Item state
    /// </summary>
    public enum LampStatus
    {
        None = 0,
        On = 1,          
        Off = 2,         
        LampFailure = 3,    
        SlaveFailure = 4,   
        Lost = 5
    }
}
