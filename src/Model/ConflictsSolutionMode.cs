/*
 * Picks gateway values (0) or device values (1); SolutionMode has identical members.
 */
namespace DRAVEVIO.DALI.Model
{
    public enum ConflictsSolutionMode
    {
        AcceptGatewayValues = 0,
        AcceptDeviceValues = 1 
    }
}
