/*
 * Concrete subclass of AbstractSbUserdata with no members of its own, used as the user's nested
 * Userdata.
 */
namespace TELVAVEL.WMDL.SB
{
    class SbUserdata : AbstractSbUserdata
    {
    }
}
