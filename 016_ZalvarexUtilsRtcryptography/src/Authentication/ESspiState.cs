/*
 * Four int-backed outcome states, 0 to 3, from success through failure.
 */
namespace Zalvarex.Utils.Rtcryptography.Authentication
{
    public enum ESspiState : int
    {
        SUCCEEDED = 0,
        SUCCEEDED_LAST_TOKEN = 1,
        CONTINUE_NEEDED = 2,
        FAILED = 3
    }
}
