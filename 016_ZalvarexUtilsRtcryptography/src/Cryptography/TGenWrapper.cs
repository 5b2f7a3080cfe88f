namespace Zalvarex.Utils.Rtcryptography.Cryptography
{
    /// <summary>
    /// Has no members.
    /// </summary>
    public class TGenWrapper
    {
    }
}
