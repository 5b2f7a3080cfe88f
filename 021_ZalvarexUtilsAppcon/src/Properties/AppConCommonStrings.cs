/*
 * Supplies fixed English texts for a set of AM server error codes, each through its own static
 * property that returns a constant string, plus ErrStr_AM_Default as a general text. The class is
 * internal, so only this assembly and the assemblies named in InternalsVisibleTo can read it.
 */
namespace Zalvarex.Utils.AppConCommon1v10.Properties
{
    /// <summary>
    /// Texts for AM server error codes that the server gave no message for.
    /// </summary>
    internal static class AppConCommonStrings
    {
        /// <summary>
        /// Each getter returns the same literal on every call and builds nothing, so reading a text
        /// has no cost beyond the property call.
        /// </summary>
        internal static string ErrStr_AM_1000 { get { return "AM server error 1000."; } }
        internal static string ErrStr_AM_1001 { get { return "AM server error 1001."; } }
        internal static string ErrStr_AM_1005 { get { return "AM server error 1005."; } }
        internal static string ErrStr_AM_1006 { get { return "AM server error 1006."; } }
        internal static string ErrStr_AM_1010 { get { return "AM server error 1010."; } }
        internal static string ErrStr_AM_1011 { get { return "AM server error 1011."; } }
        internal static string ErrStr_AM_1015 { get { return "AM server error 1015."; } }
        internal static string ErrStr_AM_1016 { get { return "AM server error 1016."; } }
        internal static string ErrStr_AM_1017 { get { return "AM server error 1017."; } }
        internal static string ErrStr_AM_1020 { get { return "AM server error 1020."; } }
        internal static string ErrStr_AM_1040 { get { return "AM server error 1040."; } }
        internal static string ErrStr_AM_1050 { get { return "AM server error 1050."; } }
        /// <summary>
        /// The class holds no lookup by number, so choosing this text for a code without a property
        /// of its own is left to the code reading it.
        /// </summary>
        internal static string ErrStr_AM_Default { get { return "Unknown AM server error."; } }
    }
}

// Named only in a using line of SessionBase.cs.
namespace Zalvarex.Utils.RTSharedMegaLibrary.Misc { }
