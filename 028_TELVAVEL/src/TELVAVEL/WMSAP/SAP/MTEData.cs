namespace TELVAVEL.WMSAP.SAP
{
    /// <summary>
    /// All outputs of BAPI_SYSTEM_MTE_GETGENPROP for one MTE, as XAL.GetDataForMTE fills them.
    /// </summary>
    public class MTEData
    {
        public BAPIAID Actual_Alert;
        public BAPIALDATA Actual_Alert_Data;
        public BAPITLDEF Analyze_Tool_Def;
        public BAPITLDEF Collection_Tool_Def;
        public BAPITLRUN Collection_Tool_Run;
        public BAPIMTEGEN General_Info;
        public BAPIMTEPRP General_Properties;
        public BAPIMTEVAL General_Values;
        public BAPIAID Highest_Alert;
        public BAPIALDATA Highest_Alert_Data;
        public BAPIALDATE Last_Value_Time;
        public BAPITLDEF Onalert_Tool_Def;
        public BAPITLRUN Onalert_Tool_Run;
        public BAPIPARENT Parent_Data;
        public BAPITID Parent_Tid;
    }

    /// <summary>
    /// The outputs of BAPI_SYSTEM_ALERT_GETDETAILS for one alert, as XAL.GetAlertDetails fills them.
    /// </summary>
    public class AlertDetail
    {
        public BAPIALERT alert;
        public BAPITID tid;
        public BAPIALDATE time;
        public BAPIALDATA data;
        public BAPIXMIEXT message;
        public BAPIXMIRAW rawmessage;
    }
}
