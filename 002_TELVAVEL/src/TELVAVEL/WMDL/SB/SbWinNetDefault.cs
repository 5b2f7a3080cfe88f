/*
 * Adds only constructors that forward to the base, with or without a user.
 */
using NMDB;

namespace TELVAVEL.WMDL.SB
{
    internal class SbWinNetDefault : AbstractSbWinNetDefault
    {
        public SbWinNetDefault()
            : base()
        {
        }

        public SbWinNetDefault(User user) : base(user)
        { }
    }
}
