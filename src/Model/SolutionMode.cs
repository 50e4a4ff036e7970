/*
 * Same names and values as ConflictsSolutionMode, but a distinct type, so converting between them
 * needs a cast.
 */
namespace DRAVEVIO.DALI.Model
{
    public enum SolutionMode
    {
        AcceptGatewayValues = 0,
        AcceptDeviceValues = 1
    }    
}
