using System;
using System.Collections.Generic;
using NMDB;
using TELVAVEL.WMDL;
using TELVAVEL.WMCL;

namespace TELVAVEL.WMDL
{
    /// <summary>
    /// This class connects to the text shared buffer and fills a dictionary.
    /// The possible languages are english, german, italian, spanish, catalanish,
    /// portuguese, french, japanese, turkish, hungarian, polish, greek, 
    /// czech, danish, swedish, dutch, and slovenian.
    /// 
    /// The texts are taken from the smcTDescription table and its textRef
    /// is looked up in the smcText-SB.
    /// The class can be accessed as a singleton. It reads all texts once
    /// when it is constructed.
    /// </summary>
    public sealed class TextBuffer
    {
        /// <summary>
        /// Returned when no text is found for a text id.
        /// </summary>
        public static String NO_TEXT = "Text not found!";        

        #region Language HashMaps
        /// <summary>
        /// Lock object for the double-checked creation in Instance.
        /// </summary>
        private static object syncRoot = new Object();		// For threadsafeness...
        /// <summary>
        /// Volatile, so a thread that skips the lock still sees a fully built instance.
        /// </summary>
        private static volatile TextBuffer instance = null;

        // Maps original ids to text ids.
        private static Dictionary<int, int> textOriginalIdTextId =
            new Dictionary<int, int>();

        /// <summary>
        /// Maps tDescription ids to original ids, filled together with textOriginalIdTextId.
        /// </summary>
        private static Dictionary<int, int> textTDescriptionRefOriginalId =
            new Dictionary<int, int>();

        // A global hashmap which contains all texts in all languages.
        private static Dictionary<int, Dictionary<int, string>> allTexts =
            new Dictionary<int, Dictionary<int, string>>();


        // Hash maps for single languages.
        private static Dictionary<int, string> textId1EN;
        private static Dictionary<int, string> textId2DE;
        private static Dictionary<int, string> textId3IT;
        private static Dictionary<int, string> textId5ES;
        private static Dictionary<int, string> textId6CAT;
        private static Dictionary<int, string> textId7PT;
        private static Dictionary<int, string> textId8FR;
        private static Dictionary<int, string> textId9JA;
        private static Dictionary<int, string> textId10TR;
        private static Dictionary<int, string> textId11HU;
        private static Dictionary<int, string> textId12PL;
        private static Dictionary<int, string> textId13EL;
        private static Dictionary<int, string> textId14CS;
        private static Dictionary<int, string> textId15DA;
        private static Dictionary<int, string> textId16SV;
        private static Dictionary<int, string> textId17NL;
        private static Dictionary<int, string> textId18SL;
        #endregion

        // Private constructor for Singleton-pattern
        private TextBuffer()
        {
            // The language dictionaries must be registered before FillText looks them up by
            // language.
            AddDict();
            FillText();
        }

        /// <summary>
        /// This property returns the singleton instance and create it if
        /// if it does not exist.
        /// </summary>
        public static TextBuffer Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                        {
                            instance = new TextBuffer();
                            Logger.Log.Info("Instance of TextBuffer created");
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// For a original id and a language reference the text is returned.
        /// If non is found "Text not found!" will be returned.
        /// </summary>
        /// <param name="originalId"></param>
        /// <param name="languageRef"></param>
        /// <returns></returns>
        public string GetTextByOriginalId(int originalId, int languageRef)
        {
            string retval = NO_TEXT;
            Boolean contains = textOriginalIdTextId.ContainsKey(originalId);

            // The non-short-circuit '&' evaluates both operands. That is harmless here because the
            // key check was already made above.
            if (originalId > 0 & contains)
                retval = GetTextByTextId(textOriginalIdTextId[originalId],
                    languageRef);
            else
                Logger.Log.Warn("Unknown original text Id: " + originalId);

            return retval;
        }

        /// <summary>
        /// Looks up the original id for the given description reference and
        /// returns the text for this description reference.
        /// </summary>
        /// <param name="tDescriptionRef"></param>
        /// <param name="languageRef"></param>
        /// <returns></returns>
        public string GetTextByTDescriptionRef(int tDescriptionRef, int languageRef)
        {
            string retval = NO_TEXT;
            if (tDescriptionRef > 0 && textTDescriptionRefOriginalId.ContainsKey(tDescriptionRef))
                retval = GetTextByOriginalId(textTDescriptionRefOriginalId[tDescriptionRef],
                    languageRef);
            else
                Logger.Log.Warn("Unknown tDescriptionRef: " + tDescriptionRef);

            return retval;
        }


        #region Private Methods

        /// <summary>
        /// This method fills the hash maps.
        /// </summary>
        private void FillText()
        {
            // Clears the maps and then reloads them, so texts that no longer exist do not remain.
            ClearAll();

            Server serv = Common.Connect();
            NMDB.SharedBuffer sb = SBErmTDescription.connect(serv);

            AttrGetFilter gf1 =
                new AttrGetFilter(0,
                    1735,
                    10003);

            AttrGetFilter gf2 =
                    new AttrGetFilter(0,
                        9516,
                        10174);
            gf1.set_subfilter(10174, gf2);

            AttrCndFilter cnd1 = new AttrCndFilter();
            // Only rows with a nonzero original id and the "RTC" value in attribute 9543 are
            // loaded.
            cnd1[1735].neq(0);
            cnd1[9543].eq("RTC");
            sb = sb.create_filter(cnd1);
            sb = sb.create_index(1735);
            AttrVector av = sb.get_objects(0, gf1);

            foreach (AttrObject ao in av)
            {
                int textRef = (int)ao[10003];

                try
                {
                    foreach (AttrObject ao_text in (AttrVector)ao[10174])
                    {
                        // An unknown language throws KeyNotFoundException, which is caught below.
                        // The texts for that row that come after it are then skipped.
                        Dictionary<int, string> aHash = allTexts[(int)ao_text[9516]];
                        if (aHash != null)
                        {
                            // A duplicate textRef in one language throws and is logged. The text
                            // added first is kept.
                            aHash.Add(textRef, (string)ao_text[10174]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log.Error("Exception 1 in filling texts. textid: " + textRef, ex);
                }

                int originalId = (int)ao[1735];
                // These three adds are in separate try blocks, so a duplicate in one map does not
                // stop the other maps from being filled.
                try
                {
                    textTDescriptionRefOriginalId.Add((int)ao[1], originalId);
                }
                catch (Exception ex)
                {
                    Logger.Log.Error("Exception 2 in filling texts. tdescriptionref: "
                        + (int)ao[1] + ", originalid: " + originalId, ex);
                }

                try
                {
                    textOriginalIdTextId.Add(originalId, textRef);
                }
                catch (Exception ex)
                {
                    string msg = "Exception 3 in filling texts. Originalid: " + originalId +
                        ", textref: " + textRef;
                    Logger.Log.Error(msg, ex);
                }
            }
        }


        /// <summary>
        /// Instantiates the several language dictionaries.
        /// </summary>
        private void AddDict()
        {
            textId1EN = new Dictionary<int, string>();
            textId2DE = new Dictionary<int, string>();
            textId3IT = new Dictionary<int, string>();
            textId5ES = new Dictionary<int, string>();
            textId6CAT = new Dictionary<int, string>();
            textId7PT = new Dictionary<int, string>();
            textId8FR = new Dictionary<int, string>();
            textId9JA = new Dictionary<int, string>();
            textId10TR = new Dictionary<int, string>();
            textId11HU = new Dictionary<int, string>();
            textId12PL = new Dictionary<int, string>();
            textId13EL = new Dictionary<int, string>();
            textId14CS = new Dictionary<int, string>();
            textId15DA = new Dictionary<int, string>();
            textId16SV = new Dictionary<int, string>();
            textId17NL = new Dictionary<int, string>();
            textId18SL = new Dictionary<int, string>();

            allTexts.Add(1, textId1EN);
            allTexts.Add(2, textId2DE);
            allTexts.Add(3, textId3IT);
            allTexts.Add(5, textId5ES);
            allTexts.Add(6, textId6CAT);
            allTexts.Add(7, textId7PT);
            allTexts.Add(8, textId8FR);
            allTexts.Add(9, textId9JA);
            allTexts.Add(10, textId10TR);
            allTexts.Add(11, textId11HU);
            allTexts.Add(12, textId12PL);
            allTexts.Add(13, textId13EL);
            allTexts.Add(14, textId14CS);
            allTexts.Add(15, textId15DA);
            allTexts.Add(16, textId16SV);
            allTexts.Add(17, textId17NL);
            allTexts.Add(18, textId18SL);


        }

        /// <summary>
        /// This method clears all hash tables.
        /// </summary>
        private void ClearAll()
        {
            textOriginalIdTextId.Clear();
            textTDescriptionRefOriginalId.Clear();
            foreach (int langid in allTexts.Keys)
            {
                allTexts[langid].Clear();
            }

        }

        /// <summary>
        /// For a text id and a language reference this method returns the
        /// text. If non is found "Text not found!" will be returned.
        /// </summary>
        /// <param name="textId"></param>
        /// <param name="languageRef"></param>
        /// <returns></returns>
        private string GetTextByTextId(int textId, int languageRef)
        {
            // A text id of 0 is treated as "no text".
            if (textId == 0)
                return NO_TEXT;

            string retval = string.Empty;
            try
            {
                // An unregistered languageRef throws here rather than returning null, so the
                // lookup goes through the catch and falls back to English.
                Dictionary<int, string> dict = allTexts[languageRef];
                if (dict == null)
                    dict = textId1EN;

                retval = dict[textId];
            }
            catch (Exception)
            {
                // Falls back to English first, and gives NO_TEXT only if English is missing too.
                Logger.Log.Warn("Text missing: " + textId);
                try
                {
                    retval = textId1EN[textId];
                }
                catch (Exception)
                {
                    retval = NO_TEXT;
                    Logger.Log.Warn("Missing also english text: " + textId);
                }
            }

            return retval;
        }
        #endregion
    }
}
