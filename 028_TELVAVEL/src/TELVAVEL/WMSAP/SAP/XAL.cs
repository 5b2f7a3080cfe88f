/*
 * Wraps one connector proxy to the system monitoring and XMI function modules, plus a table read
 * and an equipment detail call, and returns their results as the generated structure and table
 * types. The constructor runs Init, which builds the proxy from the logon parameters and calls
 * Logon; Status and ErrorMessage report how that went, since the constructor does not rethrow.
 * Each query method creates empty result objects, calls one proxy function with the fixed _user,
 * and hands the BAPIRET2 return to CheckReturn, which turns an error or abort return into an
 * exception. Methods differ in which exceptions they log and swallow and which reach the caller.
 * Logoff ends the session and drops the proxy, so it must be the last call on an instance.
 */
using System;

namespace TELVAVEL.WMSAP.SAP
{
    /// <summary>
    /// All methods share one proxy and one logged-on session, so an instance serves one connection
    /// from Init to Logoff.
    /// </summary>
    public class XAL
    {
        /// <summary>
        /// Set in Init and set to null by Logoff. It stays null if building the proxy threw, and
        /// any later query then fails on it.
        /// </summary>
        private SAPProxy1 _proxy;
        /// <summary>
        /// Becomes true only when Init finished both the proxy construction and Logon without an
        /// exception.
        /// </summary>
        private bool _status;
        /// <summary>
        /// Holds the message of the exception caught in Init. It stays empty after a successful
        /// logon.
        /// </summary>
        private string _errorMessage = "";
        /// <summary>
        /// Filled by the out argument of the logon call in Logon.
        /// </summary>
        private string _sessionId = "";
        /// <summary>
        /// Passed as the user argument of every monitoring call. It is separate from the user given
        /// to the constructor, which only goes into the connection string.
        /// </summary>
        private string _user = "xal_user";        

        /// <summary>
        /// A failed logon does not throw from here, so callers must check Status, and ErrorMessage
        /// on false, before using the other methods.
        /// </summary>
        public XAL(string user, string password, string host, string client, string systemnr, string trace)
        {
            Init(user, password, host, client, systemnr, trace);            
        }
        
        public String ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                _errorMessage = value;
            }
        }

        public bool Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }        
        /// <summary>
        /// The call fills many outputs, but only the actual alert data is returned. If the call
        /// itself fails the empty object created below is returned, not null; an error or abort
        /// return is raised to the caller.
        /// </summary>
        public BAPIALDATA GetActualAlertDataForMTE(BAPITID tid)
        {
            // Every output local gets an object first. All of them are passed as out arguments,
            // and only Actual_Alert_Data is read afterwards.
            BAPIRET2 Ret = new BAPIRET2();
            BAPIAID Actual_Alert = new BAPIAID();
            BAPIALDATA Actual_Alert_Data = new BAPIALDATA();
            BAPITLDEF Analyze_Tool_Def = new BAPITLDEF();
            BAPITLDEF Collection_Tool_Def = new BAPITLDEF();
            BAPITLRUN Collection_Tool_Run = new BAPITLRUN();
            BAPIMTEGEN General_Info = new BAPIMTEGEN();
            BAPIMTEPRP General_Properties = new BAPIMTEPRP();
            BAPIMTEVAL General_Values = new BAPIMTEVAL();
            BAPIAID Highest_Alert = new BAPIAID();
            BAPIALDATA Highest_Alert_Data = new BAPIALDATA();
            BAPIALDATE Last_Value_Time = new BAPIALDATE();
            BAPITLDEF Onalert_Tool_Def = new BAPITLDEF();
            BAPITLRUN Onalert_Tool_Run = new BAPITLRUN();
            BAPIPARENT Parent_Data = new BAPIPARENT();
            BAPITID Parent_Tid = new BAPITID();
            try
            {
                this._proxy.Bapi_System_Mte_Getgenprop(
                    this._user,
                    tid,
                    out Actual_Alert,
                    out Actual_Alert_Data,
                    out Analyze_Tool_Def,
                    out Collection_Tool_Def,
                    out Collection_Tool_Run,
                    out General_Info,
                    out General_Properties,
                    out General_Values,
                    out Highest_Alert,
                    out Highest_Alert_Data,
                    out Last_Value_Time,
                    out Onalert_Tool_Def,
                    out Onalert_Tool_Run,
                    out Parent_Data,
                    out Parent_Tid,
                    out Ret);
            }
            catch (Exception ex)
            {
                // Logs the identifying fields of the tid that failed, so the exact monitoring
                // element appears in the log next to the exception.
                Logger.Log.Error("Extindex: " + tid.Extindex + " Mtclass: " + tid.Mtclass + " Mtindex: " + tid.Mtindex + " Mtcname: " + tid.Mtmcname + " Mtnumrange: " + tid.Mtnumrange + " Msysid: " + tid.Mtsysid + " Mtuid: " + tid.Mtuid);
                Logger.Log.Error("XAL::GetActualAlertDataForMTE", ex);
            }
            // Sits outside the try. An exception thrown by the call is logged and swallowed, while
            // an error or abort return still reaches the caller as an exception.
            this.CheckReturn(Ret);
            return Actual_Alert_Data;
        }

        /// <summary>
        /// Has no try block, so exceptions from the proxy and from CheckReturn both go to the
        /// caller. The timestamps, history and last values are passed through unchanged.
        /// </summary>
        public BAPIALEXTTable GetAlertData(BAPITNDEXTTable treeNodes, Decimal startTimestamp, Decimal endTimestamp, string history, int last)
        {
            BAPIRET2 Ret = new BAPIRET2();
            BAPIALEXTTable Alert_Extract = new BAPIALEXTTable();
            ALGLOBTIDTable Tid_Extract = new ALGLOBTIDTable();
            // The tree nodes are sent as input, and the alert and tid extract tables are filled by
            // reference.
            this._proxy.Bapi_System_Mt_Getalertdata(
                endTimestamp, 
                this._user, 
                history, 
                last, 
                startTimestamp, 
                out Ret, 
                ref Alert_Extract, 
                ref Tid_Extract, 
                ref treeNodes);
            this.CheckReturn(Ret);
            return Alert_Extract;
        }
        /// <summary>
        ///   Bapi_System_Mte_Getalerts
        /// 
        ///   Functionality: 
        ///   Returns the alerts for a MTE.
        ///   Export the alert data for the alert analysis (in a second step)
        ///   from one managed resource.
        /// 
        ///   Note that for each MTE, all existing alerts are returned, even if
        ///   the alerts are not active.
        /// </summary>
        /// <returns></returns>
        public BAPIAIDTable GetAlertDataforMTE(BAPITID tid)
        {
            // Created before the try block, so even after an exception in the call the caller gets
            // an empty table, never null.
            BAPIAIDTable Alert_Tables = new BAPIAIDTable();
            BAPIRET2 Ret = new BAPIRET2();
            try
            {
                this._proxy.Bapi_System_Mte_Getalerts(
                    this._user, 
                    tid, 
                    out Ret, 
                    ref Alert_Tables);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Extindex: " + tid.Extindex + " Mtclass: " + tid.Mtclass + " Mtindex: " + tid.Mtindex + " Mtcname: " + tid.Mtmcname + " Mtnumrange: " + tid.Mtnumrange + " Msysid: " + tid.Mtsysid + "Mtuid: " + tid.Mtuid);
                Logger.Log.Error("XAL::GetAlertDataforMTE", ex);                
            }
            // Outside the try, as in GetActualAlertDataForMTE. An error return from the call
            // throws to the caller, but an exception from the call itself does not.
            this.CheckReturn(Ret);
            return Alert_Tables;
        }

        public AlertDetail GetAlertDetails(BAPIAID aid)
        {
            // Each part of the detail is created before the call, so a call that throws still
            // returns an object whose members are not null.
            AlertDetail ad = new AlertDetail();        
            BAPIRET2 Ret = new BAPIRET2();
            try
            {                        
                ad.alert = new BAPIALERT();
                ad.tid = new BAPITID();
                ad.time = new BAPIALDATE();
                ad.data = new BAPIALDATA();
                ad.message = new BAPIXMIEXT();
                ad.rawmessage = new BAPIXMIRAW();
                
                // The two empty strings are passed as they stand, and the six detail parts are
                // filled through out arguments.
                _proxy.Bapi_System_Alert_Getdetails(aid, _user, "", "", out ad.alert, out Ret, out ad.tid, out ad.time, out ad.data, out ad.message, out ad.rawmessage);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("XAL::GetAlertDetails", ex);                
            }
            // Checked after the catch, so an error or abort return throws even though exceptions
            // from the call were caught.
            CheckReturn(Ret);
            return ad;
        }

        /// <summary>
        /// Has no try, so any exception, including one from CheckReturn, goes to the caller.
        /// </summary>
        public BAPIMSNAMETable GetAllMonitorSets()
        {
            BAPIRET2 GetList_Output = new BAPIRET2();
            BAPIMSNAMETable GetList_MonSetTable = new BAPIMSNAMETable();
            
            _proxy.Bapi_System_Ms_Getlist(_user, out GetList_Output, ref GetList_MonSetTable);

            this.CheckReturn(GetList_Output);

            return GetList_MonSetTable;
        }
    
        public BAPIMNNAMETable GetAllMonitorsOfMonitorSet(BAPIMSNAME monitorSetName)
        {
            BAPIRET2 GetList_Output = new BAPIRET2();
            BAPIMNNAMETable MON_TABLE = new BAPIMNNAMETable();
            try
            {
                _proxy.Bapi_System_Mon_Getlist(_user, monitorSetName, out GetList_Output, ref MON_TABLE);
                // Inside the try, so an error return is logged with the monitor set name and
                // swallowed. The caller then gets MON_TABLE as it stood, and no exception.
                this.CheckReturn(GetList_Output);

            }
            catch (Exception ex)
            {
                Logger.Log.Error("Monitorset Name: " + monitorSetName.Name);
                Logger.Log.Error("XAL::GetAllMonitorsOfMonitorSet", ex);
            }
            return MON_TABLE;
        }
        
        /// <summary>
        /// This makes the same call as GetActualAlertDataForMTE but keeps all outputs. Every member
        /// is set first, so a call that throws leaves empty objects rather than nulls.
        /// </summary>
        public MTEData GetDataForMTE(BAPITID tid)
        {
            BAPIRET2 Ret = new BAPIRET2();
            MTEData mteData = new MTEData();
            mteData.Actual_Alert = new BAPIAID();
            mteData.Actual_Alert_Data = new BAPIALDATA();
            mteData.Analyze_Tool_Def = new BAPITLDEF();
            mteData.Collection_Tool_Def = new BAPITLDEF();
            mteData.Collection_Tool_Run = new BAPITLRUN();
            mteData.General_Info = new BAPIMTEGEN();
            mteData.General_Properties = new BAPIMTEPRP();
            mteData.General_Values = new BAPIMTEVAL();
            mteData.Highest_Alert = new BAPIAID();
            mteData.Highest_Alert_Data = new BAPIALDATA();
            mteData.Last_Value_Time = new BAPIALDATE();
            mteData.Onalert_Tool_Def = new BAPITLDEF();
            mteData.Onalert_Tool_Run = new BAPITLRUN();
            mteData.Parent_Data = new BAPIPARENT();
            mteData.Parent_Tid = new BAPITID();

            try
            {
                this._proxy.Bapi_System_Mte_Getgenprop(
                    this._user, 
                    tid, 
                    out mteData.Actual_Alert, 
                    out mteData.Actual_Alert_Data, 
                    out mteData.Analyze_Tool_Def, 
                    out mteData.Collection_Tool_Def, 
                    out mteData.Collection_Tool_Run, 
                    out mteData.General_Info, 
                    out mteData.General_Properties, 
                    out mteData.General_Values, 
                    out mteData.Highest_Alert, 
                    out mteData.Highest_Alert_Data, 
                    out mteData.Last_Value_Time, 
                    out mteData.Onalert_Tool_Def, 
                    out mteData.Onalert_Tool_Run, 
                    out mteData.Parent_Data, 
                    out mteData.Parent_Tid, 
                    out Ret);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("XAL::GetAlertDataforMTE", ex);
            }
            this.CheckReturn(Ret);
            return mteData;
        }

        /// <summary>
        /// Results come back in the tables passed in. The return table is checked entry by entry
        /// after the call, and the first error or abort entry throws to the caller.
        /// </summary>
        public void GetEquipmentDetail(RTC_IM_IF_BAPI_CTRL_STable control, RSPARAMSTable rsparams, Z1EQUI01STable z1equi01s, BAPIRET2Table ret)
        {
            try
            {
                _proxy.Z_Api_Equi_Get_Detail(
                    ref control, 
                    ref ret, 
                    ref rsparams, 
                    ref z1equi01s);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("XAL::GetEquipmentDetail", ex);
            }
            this.CheckReturn(ret);
        }

        /// <summary>
        /// Like GetPerfData: exceptions from the call are logged with the set name, and error
        /// returns throw to the caller.
        /// </summary>
        public BAPIMSPROP GetMonitorSetProperties(BAPIMSNAME monitorSetName)
        {
            BAPIRET2 Ret = new BAPIRET2();
            BAPIMSPROP Ms_Prop = new BAPIMSPROP();

            try
            {
                this._proxy.Bapi_System_Ms_Getdetails(_user, monitorSetName, out Ms_Prop, out Ret);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Monitorset Name: " + monitorSetName.Name);
                Logger.Log.Error("XAL::GetMonitorSetProperties", ex);
            }
            this.CheckReturn(Ret);
            return Ms_Prop;
        }

        /// <summary>
        /// Has no try. The tree depth and the fixed 100 are passed straight to the proxy, and the
        /// nodes come back in the table passed by reference.
        /// </summary>
        public BAPITNDEXTTable GetMonitorTree(BAPIMNNAME monitorName, int treeDepth)
        {
            BAPIRET2 Ret = new BAPIRET2();
            BAPITNDEXTTable nodes = new BAPITNDEXTTable();
            this._proxy.Bapi_System_Mon_Gettree(
                this._user, 
                treeDepth, 
                monitorName, 
                100, 
                out Ret, 
                ref nodes);
            this.CheckReturn(Ret);
            return nodes;
        }

        /// <summary>
        /// A call that throws is logged with the tid fields, and PerfData is then returned as the
        /// empty object created here.
        /// </summary>
        public BAPIPACVAL GetPerfData(BAPITID tid)
        {            
            BAPIRET2 Ret = new BAPIRET2();
            BAPIPACVAL PerfData = new BAPIPACVAL();

            try
            {
                this._proxy.Bapi_System_Mte_Getperfcurval(_user, tid, out PerfData, out Ret);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Extindex: " + tid.Extindex + " Mtclass: " + tid.Mtclass + " Mtindex: " + tid.Mtindex + " Mtcname: " + tid.Mtmcname + " Mtnumrange: " + tid.Mtnumrange + " Msysid: " + tid.Mtsysid + "Mtuid: " + tid.Mtuid);
                Logger.Log.Error("XAL::GetPerfData", ex);
            }
            this.CheckReturn(Ret);
            return PerfData;
        }

        /// <summary>
        /// Has no try, so any exception reaches the caller. The request table is passed by
        /// reference along with the result table.
        /// </summary>
        public BAPIPAHISTable GetPerfDataHistory(BAPITID tid, BAPIPAREQTable requests)
        {
            BAPIRET2 Ret = new BAPIRET2();
            BAPIPAHISTable perfTable = new BAPIPAHISTable();

            this._proxy.Bapi_System_Mte_Getperfhis(_user, tid, out Ret, ref perfTable, ref requests);
            this.CheckReturn(Ret);
            return perfTable;
        }

        /// <summary>
        /// Follows the same pattern as GetPerfData: call exceptions are logged and swallowed, and
        /// an error return throws to the caller.
        /// </summary>
        public BAPIPAPROP GetPerfProp(BAPITID tid)
        {
            BAPIRET2 Ret = new BAPIRET2();
            BAPIPAPROP PerfProp = new BAPIPAPROP();

            try
            {
                this._proxy.Bapi_System_Mte_Getperfprop(_user, tid, out PerfProp, out Ret);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Extindex: " + tid.Extindex + " Mtclass: " + tid.Mtclass + " Mtindex: " + tid.Mtindex + " Mtcname: " + tid.Mtmcname + " Mtnumrange: " + tid.Mtnumrange + " Msysid: " + tid.Mtsysid + "Mtuid: " + tid.Mtuid);
                Logger.Log.Error("XAL::GetPerfProp", ex);
            }
            this.CheckReturn(Ret);
            return PerfProp;
        }

        /// <summary>
        /// CheckReturn is inside the try, so a lookup that returns an error is only logged. The
        /// caller gets Tid as the call left it, or the new empty BAPITID if the call threw before
        /// assigning it.
        /// </summary>
        public BAPITID GetTidByName(string contextName, string mteName, string objectName, string systemId)
        {
            BAPIRET2 Ret = new BAPIRET2();
            BAPITID Tid = new BAPITID();

            try
            {
                this._proxy.Bapi_System_Mte_Gettidbyname(contextName, _user, mteName, objectName, systemId, out Ret, out Tid);
                this.CheckReturn(Ret);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Context Name: " + contextName + " MTE Name: " + mteName + " System ID: " + systemId + " Object Name: " + objectName);
                Logger.Log.Error("XAL::GetTidByName", ex);
            }
            
            return Tid;
        }

        /// <summary>
        /// The proxy is cleared only after a successful logoff return. If CheckReturn throws,
        /// _proxy is kept.
        /// </summary>
        public void Logoff()
        {
            Logger.Log.Info("XAL::Logoff: ");
            BAPIRET2 Ret = new BAPIRET2();
            _proxy.Bapi_Xmi_Logoff("XAL", out Ret);
            this.CheckReturn(Ret);
            this._proxy = null;
        }

        /// <summary>
        /// No return structure is checked here. Exceptions are logged and swallowed, and results
        /// are left in the data, fields and options tables passed in.
        /// </summary>
        public void ReadTable(string query_table, TAB512Table data, RFC_DB_FLDTable fields, RFC_DB_OPTTable options, string delimiter, string no_data, int rowcount, int rowskips)            
        {
            try
            {
                this._proxy.Rfc_Read_Table(delimiter, no_data, query_table, rowcount, rowskips, ref data, ref fields, ref options);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("XAL::ReadTable", ex);
            }
        }

        /// <summary>
        /// Only an exact "E" or "A" type throws. A return of type "W", "S" or an empty type passes
        /// with no effect, for example.
        /// </summary>
        private void CheckReturn(BAPIRET2 ret)
        {
            // An error ("E") or abort ("A") message is raised with its text, so the caller's catch
            // block sees the failure.
            if ((ret.Type == "E") | (ret.Type == "A"))
            {
                throw new Exception(ret.Message);
            }
        }

        private void CheckReturn(BAPIRET2Table ret)
        {
            // Each entry is checked in turn. An empty table raises nothing.
            foreach (BAPIRET2 tmpTable in ret)
            {
                this.CheckReturn(tmpTable);
            }
        }

        /// <summary>
        /// The log line writes asterisks in place of the password, while the connection string
        /// built below holds the real one. The client, trace and systemnr values are converted with
        /// ToString before the try, so a null in any of them throws out of the constructor.
        /// </summary>
        private void Init(string user, string password, string host, string client, string systemnr, string trace)
        {
            Logger.Log.Info("XAL::Init: " + "CLIENT=" + client.ToString() + 
                " USER=" + user + 
                " PASSWD=**** TRACE=" + trace.ToString() + 
                " ASHOST=" + host +
                " SYSNR=" + systemnr.ToString());
            try
            {
                _proxy = new SAPProxy1("CLIENT=" + client.ToString() + 
                    " USER=" + user + 
                    " PASSWD=" + password + 
                    " TRACE=" + trace.ToString() + 
                    " ASHOST=" + host +
                    " SYSNR=" + systemnr.ToString());
                this.Logon();
                // Status becomes true only after both the proxy is built and Logon returns. A
                // logon error return is raised by CheckReturn and makes Status false.
                _status = true;
            }
            catch (Exception exc)
            {
                Logger.Log.Error("XAL::Init", exc);
                _errorMessage = exc.Message;
                _status = false;
            }
        }

        /// <summary>
        /// The string arguments are passed as they stand. An error return throws here and is caught
        /// by Init, which then sets Status to false.
        /// </summary>
        private void Logon()
        {
            Logger.Log.Info("XAL::Logon: ");
            BAPIRET2 Ret = new BAPIRET2();

            _proxy.Bapi_Xmi_Logon("ZALVAREX", "SMC 6.1", "XAL", "1.0", out Ret, out _sessionId);
            this.CheckReturn(Ret);
        }
    }
}
