/*
 * A standalone class that does not derive from AmRemoteService, with a parameterless constructor
 * and sample members.
 */
namespace Zalvarex.Am.Appcon
{
    using Zalvarex.Utils.Appcon;

    using Zalvarex.Am;

    public class Session
    {

        //------------------------------------------------------------------------------
        public Session()
        {
        }

        public void Interfacetester() { }

        /// <summary>
        /// Returns the ErrStr_DefaultText value from AppConStrings unchanged.
        /// </summary>
        public string SampleCode()
        {

            string strMessage = AppConStrings.ErrStr_DefaultText;
            return strMessage;
        }

        //------------------------------------------------------------------------------

    }
}
