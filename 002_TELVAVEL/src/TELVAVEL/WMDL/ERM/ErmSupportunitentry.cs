/*
 * Concrete entry type that adds no members to AbstractErmSupportunitentry.
 */
using NMDB;

namespace TELVAVEL.WMDL.ERM
{
    class ErmSupportunitentry : AbstractErmSupportunitentry
    {

        
    }
}
