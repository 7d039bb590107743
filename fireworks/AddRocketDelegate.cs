/*
 * Signature of a callback that receives one rocket's LaunchParameters.
 */
namespace fireworks
{
    public delegate void AddRocketDelegate(LaunchParameters launchParameters);
}
