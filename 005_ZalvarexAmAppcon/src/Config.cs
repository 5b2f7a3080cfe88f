namespace Zalvarex.Am.Appcon
{
    //------------------------------------------------------------------------------
    // Global AM Funktionen (Konfiguration)
    //------------------------------------------------------------------------------

    public class Config
    {

        /// <summary>
        /// Setzt die Kultur der Applikation
        /// </summary>
        /// <param name="strCulture"></param>
        public static void SetCulture(string strCulture)
        {
            // Sets the UI culture of the calling thread only, so other threads keep theirs. An
            // unknown culture name makes CultureInfo throw.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(strCulture);
        }


    }
}
