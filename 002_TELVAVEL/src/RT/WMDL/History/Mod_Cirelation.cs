/*
 * Internal concrete subclass of AbstractMod_Cirelation that adds only an empty constructor.
 */
namespace TELVAVEL.WMDL.History
{
    internal class Mod_Cirelation : AbstractMod_Cirelation
    {
        public Mod_Cirelation()
        {
        }
    }
}
