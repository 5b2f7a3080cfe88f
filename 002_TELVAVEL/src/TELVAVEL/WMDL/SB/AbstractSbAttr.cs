namespace TELVAVEL.WMDL.SB
{
    /// <summary>
    /// Attribute ids the shared-buffer objects have in common.
    /// </summary>
    public abstract partial class AbstractSb
    {
        protected const int ID = 1;
        protected const int NAME = 16;
        protected const int DESCRIPTION = 1041;
        protected const int MANAGEDOBJECT = 16;
        protected const int NODEID = 8449;
        protected const int P_STATUS = 1376;
        protected const int P_ICON = 36870;
        protected const int P_TITLE = 37121;
        protected const int P_SHORTTITLE = 37122;
        protected const int P_ALIAS = 37123;
        protected const int P_MODUSER = 37124;
        protected const int P_MODDATE = 37125;
        // Attributes of the property entries of a managed object.
        protected const int P_NAME = 16;
        protected const int P_POROPERTY = 8492;
        protected const int P_VALUE_4 = 8493;
        protected const int P_OBJ_SOURCE = 8496;
    }
}
