/*
 * Integer codes naming five system roles, numbered one through five.
 */
namespace Mqtt_AGI
{
    internal enum systemID
    {
        /// <summary>
        /// No member is zero, so default(systemID) matches no named role.
        /// </summary>
        SERVER = 1,
        UI = 2,
        DEVICE = 3,
        AGI = 4,
        OAM = 5,
    }
}
