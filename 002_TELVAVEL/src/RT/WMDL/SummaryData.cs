/*
 * Builds the data behind the node summary charts. It counts inventory nodes by a managed-object
 * property value (operating system, processor, memory, storage, installed software, port speed and
 * port network type), by discovery age, by group and by source. All queries go through the NMDB
 * server connection opened in the constructor. GetNodesByMO picks a SQL template for the chart
 * type, fills in the class and property ids and turns the rows into a DataTable. Display ranges,
 * device node ids and the per-chart aggregates are fetched on first use and cached in fields.
 * Because of this, one instance never re-reads them, and a new instance is needed to see changed
 * data.
 */
using System;
using System.Collections.Generic;
using NMDB;
using SB = TELVAVEL.WMDL.SB;
using System.Data;
using System.Globalization;

#pragma warning disable 1591 // call docs

namespace TELVAVEL.WMDL {
    /// <summary>
    /// Each instance keeps its own lazily filled caches: the SQL templates, the display ranges, the
    /// device node ids and the DB*Summary vectors. Nothing here is static, so these caches are
    /// never shared between instances.
    /// </summary>
    public class SummaryData {

        /// <summary>
        /// 通用类型
        /// </summary>
        public enum ChartType : int {
            /// <summary>
            /// 操作系统-MO
            /// </summary>
            OS_MO = 1,
            /// <summary>
            /// 约定CPU-MO
            /// </summary>
            PROCESSOR_MO,
            /// <summary>
            /// 内存-MO
            /// </summary>
            MEMORY_MO,
            /// <summary>
            /// 存储-MO
            /// </summary>
            STORAGE_MO,
            /// <summary>
            /// 已安装软件-MO
            /// </summary>
            SOFTWARE_INST_MO,
            /// <summary>
            /// 接口速率-MO
            /// </summary>
            PORT_MO_SPEED,
            /// <summary>
            /// 接口网络类型-MO
            /// </summary>
            PORT_MO_NET,

            /// <summary>
            /// CC 组设备分布
            /// </summary>
            CC_GROUP,
            /// <summary>
            /// 地点组设备分布
            /// </summary>
            LOC_GROUP,
            /// <summary>
            /// 部门组设备分布
            /// </summary>
            DEPT_GROUP,
            /// <summary>
            /// 功能组设备分布
            /// </summary>
            FUNC_GROUP,
            /// <summary>
            /// 节点按发现时间分布
            /// </summary>
            PERIOD,
            /// <summary>
            /// 节点按来源分布
            /// </summary>
            SOURCE,

            // names the summary page uses
            GroupCC = CC_GROUP,
            GroupLoc = LOC_GROUP,
            GroupDpt = DEPT_GROUP,
            GroupFnc = FUNC_GROUP,
            MO_Os = OS_MO,
            MO_Processor = PROCESSOR_MO,
            MO_Memory = MEMORY_MO,
            /// <summary>
            /// MO_Hw is SOURCE + 1, which is 14, and MO_Model, MO_Vendor and MO_Site follow as 15,
            /// 16 and 17. The aliases above reuse existing values. A switch on MO_Os, for example,
            /// therefore lands in the OS_MO case, and duplicate case labels for an alias and its
            /// target would not compile.
            /// </summary>
            MO_Hw = SOURCE + 1,
            MO_Model,
            MO_Vendor,
            MO_Site,
        }

        /// <summary>
        /// Name of the DataTable column that holds the node count. It matches the [count] alias in
        /// the SQL templates, but GetNodesByMO reads query results by position, not by this name.
        /// </summary>
        public const string COUNT_COL = "count";

        /// <summary>
        /// Name of the DataTable column that holds the grouped value or range label. It matches the
        /// [moc] alias in the SQL templates.
        /// </summary>
        public const string MOC_COL = "moc";

        /// <summary>
        /// MIN_COL and MAX_COL name the optional range-bound columns. GetNodesByMO adds them only
        /// when the first result row carries a fourth value, that is, for templates that select
        /// min(lowervalue) and max(uppervalue).
        /// </summary>
        public const string MIN_COL = "min";

        public const string MAX_COL = "max";

        /// <summary>
        /// The user supplies the language id used for column captions and is passed to SharedBuffer
        /// and SbGroupFactory for names and icons.
        /// </summary>
        private User _user;
        private int _langId;
        private TextBuffer _textBuffer;
        private NMDB.Server _srv;

        /// <summary>
        /// Opens the server connection once per instance. Every later query, including the raw SQL
        /// run through WPSystem, uses this same _srv.
        /// </summary>
        public SummaryData(User user)
        {
            _user = user;
            _langId = _user.Languageref;
            _textBuffer = TextBuffer.Instance;
            _srv = Common.Connect();
        }

        /// <summary>
        /// Returns the id attribute of every node that is neither deleted nor one of the failover,
        /// visualize-only or reserved kinds. It is a plain NMDB get with no caching, so each call
        /// queries again.
        /// </summary>
        public AttrVector GetTotalNumberOfNodes()
        {
            AttrGetFilter flt = new AttrGetFilter((int)ObjectType.NMNODE, new ValueType[] { (int)AttrID.NMNODE__ID });
            AttrCndFilter filter = new AttrCndFilter();
            // is_not_in excludes three reserved kinds. Combined with the deleted check on the next
            // line, a node must pass both conditions to be returned.
            filter[AttrID.NMNODERESERVED].is_not_in((int)ND.FAILOVER, (int)ND.VISUALIZE_ONLY, (int)ND.RESERVED);
            filter[AttrID.NMNODEDELETED].eq((int)ND.NOT_DELETED);
            AttrVector vNodes = _srv.get(flt, filter);
            return vNodes;
        }

        /// <summary>
        /// Maps each chart type that has a SQL template to that template. It is built once by
        /// fillSQLStrings. Only the seven MO chart types get an entry.
        /// </summary>
        private Dictionary<ChartType,string> queryStr;
        /// <summary>
        /// Fills the template dictionary on the first call and does nothing afterwards. In every
        /// template, {1} stands for the MO class id and {2} for the property id; SqlExecuteSummary
        /// replaces both with plain string substitution.
        /// </summary>
        private void fillSQLStrings(){
            if (queryStr == null) {
                 queryStr = new Dictionary<ChartType, string>();

                 // For each non-deleted node, the template uses only the subtype record with the
                 // smallest nmsource, and within it only the property row with the earliest date.
                 // A null date is treated as 1899-01-01, so it counts as earliest. Values starting
                 // with CPU or equal to Processor Summary are skipped. Distinct nodes are counted
                 // per value. The UNION adds an N/A row for nodes outside classes 2, 3 and 4 that
                 // have no subtype of the class. Rows come back ordered by count descending, then
                 // by label.
                 queryStr.Add(ChartType.OS_MO, "select [nmvalue]  AS [moc], count(distinct nmname.nmid) as [count] " +
                                        "from nmname " +
                                        "inner JOIN nmsubtype ON nmnoderef = nmname.nmid and nmsubtype.nmsource = (select min(nmst.nmsource) from nmsubtype nmst where nmst.nmsubtype = {1} and nmst.nmnoderef = nmname.nmid) " +
                                        "inner JOIN nmsubtypeprop ON nmsubtypeprop.nmsubtyperef = nmsubtype.nmid " +
                                        "AND ISNULL(nmsubtypeprop.nmdate, '18990101') = (select min(ISNULL(prp.nmdate, '18990101')) from nmsubtypeprop prp where prp.nmpropertyref = {2} AND prp.nmsubtyperef = nmsubtype.nmid AND nmvalue not like 'CPU%' AND nmvalue not like 'Processor Summary' ) " +
                                        "WHERE nmdeleted=0 and nmsubtype = {1} AND nmsubtypeprop.nmpropertyref = {2} AND nmvalue not like 'CPU%' AND nmvalue not like 'Processor Summary' " + 
                                        "GROUP BY [nmvalue] " +
                                        "UNION select 'N/A' AS [moc], count(distinct nmname.nmid) as [count] " + // 5.23修改，按照最早日期采集的类型OS类型进行统计
                                        "from nmname " +
                                        "WHERE nmdeleted=0 and nmclassref not in (2, 3, 4) and not exists (select 1 from nmsubtype where nmsubtype = {1} AND nmnoderef = nmname.nmid) " +
                                        "ORDER BY [count] DESC, [moc]");
                 // Same structure and filters as the operating-system template. Only the class and
                 // property ids substituted for {1} and {2} differ.
                 queryStr.Add(ChartType.PROCESSOR_MO, "select [nmvalue]  AS [moc], count(distinct nmname.nmid) as [count] " +
                                        "from nmname " +
                                        "inner JOIN nmsubtype ON nmnoderef = nmname.nmid and nmsubtype.nmsource = (select min(nmst.nmsource) from nmsubtype nmst where nmst.nmsubtype = {1} and nmst.nmnoderef = nmname.nmid) " +
                                        "inner JOIN nmsubtypeprop ON nmsubtypeprop.nmsubtyperef = nmsubtype.nmid " +
                                        "AND ISNULL(nmsubtypeprop.nmdate, '18990101') = (select min(ISNULL(prp.nmdate, '18990101')) from nmsubtypeprop prp where prp.nmpropertyref = {2} AND prp.nmsubtyperef = nmsubtype.nmid AND nmvalue not like 'CPU%' AND nmvalue not like 'Processor Summary' ) " +
                                        "WHERE nmdeleted=0 and nmsubtype = {1} AND nmsubtypeprop.nmpropertyref = {2} AND nmvalue not like 'CPU%' AND nmvalue not like 'Processor Summary' " +
                                        "GROUP BY [nmvalue] " +
                                        "UNION select 'N/A' AS [moc], count(distinct nmname.nmid) as [count] " +
                                        "from nmname " +
                                        "WHERE nmdeleted=0 and nmclassref not in (2, 3, 4) and not exists (select 1 from nmsubtype where nmsubtype = {1} AND nmnoderef = nmname.nmid) " +
                                        "ORDER BY [count] DESC, [moc]");
                 // Bins the numeric raw value, taken from the earliest-dated property row of the
                 // lowest-source subtype, into the ErmDisplayRange row of memory type whose
                 // lower..upper interval contains it. Rows are grouped by that range's display
                 // value, and min(lowervalue) and max(uppervalue) give the bounds. A value that
                 // falls in no range has a null display value and is labelled as an empty string
                 // by ISNULL. The N/A row carries 0 for both bounds.
                 queryStr.Add(ChartType.MEMORY_MO, "select ISNULL(displayvalue, '') AS [moc], count(distinct nmname.nmid) as [count], min(lowervalue), max(uppervalue) " +
                                        "from nmname " +
                                        "inner JOIN nmsubtype ON nmnoderef = nmname.nmid and nmsubtype.nmsource = (select min(nmst.nmsource) from nmsubtype nmst where nmst.nmsubtype = {1} and nmst.nmnoderef = nmname.nmid) " +
                                        "inner JOIN nmsubtypeprop ON nmsubtypeprop.nmsubtyperef = nmsubtype.nmid " +
                                        "AND ISNULL(nmsubtypeprop.nmdate, '18990101') = (select min(ISNULL(prp.nmdate, '18990101')) from nmsubtypeprop prp where prp.nmpropertyref = {2} AND prp.nmsubtyperef = nmsubtype.nmid) " +
                                        "AND ISNUMERIC(nmvalueraw) = 1 " +
                                        "LEFT JOIN ErmDisplayRange ON CASE ISNUMERIC(nmvalueraw) WHEN 1 THEN CAST(ISNULL(nmvalueraw, 0) AS FLOAT) END BETWEEN lowervalue AND uppervalue AND ermtype="+ ((int)SB.ERM.TYPE.MEMORY).ToString()+
                                        " WHERE nmdeleted=0 and nmsubtype = {1} AND nmsubtypeprop.nmpropertyref = {2} " +
                                        "GROUP BY displayvalue " +
                                        "UNION select 'N/A' AS [moc], count(distinct nmname.nmid) as [count], 0 as lower, 0 as upper " +
                                        " from nmname " +
                                        "WHERE nmdeleted=0 and nmclassref not in (2, 3, 4) and not exists (select 1 from nmsubtype where nmsubtype = {1} AND nmnoderef = nmname.nmid) " +
                                        "ORDER BY [count] DESC, [moc]");
                 // Same binning as the memory template, but against storage-type ranges. There is
                 // no ISNULL on displayvalue here, so values that fall outside every range form a
                 // group with a null label.
                 queryStr.Add(ChartType.STORAGE_MO, "select displayvalue AS [moc], count(distinct nmname.nmid) as [count], min(lowervalue), max(uppervalue) " +
                                        "from nmname " +
                                        "inner JOIN nmsubtype ON nmnoderef = nmname.nmid and nmsubtype.nmsource = (select min(nmst.nmsource) from nmsubtype nmst where nmst.nmsubtype = {1} and nmst.nmnoderef = nmname.nmid) " +
                                        "inner JOIN nmsubtypeprop ON nmsubtypeprop.nmsubtyperef = nmsubtype.nmid " +
                                        "AND ISNULL(nmsubtypeprop.nmdate, '18990101') = (select min(ISNULL(prp.nmdate, '18990101')) from nmsubtypeprop prp where prp.nmpropertyref = {2} AND prp.nmsubtyperef = nmsubtype.nmid) " +
                                        "AND ISNUMERIC(nmvalueraw) = 1 " +
                                        "LEFT JOIN ErmDisplayRange ON CASE ISNUMERIC(nmvalueraw) WHEN 1 THEN CAST(ISNULL(nmvalueraw, 0) AS FLOAT) END BETWEEN lowervalue AND uppervalue AND ermtype=" + ((int)SB.ERM.TYPE.STORAGE).ToString() +
                                        " WHERE nmdeleted=0 and nmsubtype = {1} AND nmsubtypeprop.nmpropertyref = {2} " +
                                        "GROUP BY displayvalue " +
                                        "UNION select 'N/A' AS [moc], count(distinct nmname.nmid) as [count], 0 as lower, 0 as upper " +
                                        " from nmname " +
                                        "WHERE nmdeleted=0 and nmclassref not in (2, 3, 4) and not exists (select 1 from nmsubtype where nmsubtype = {1} AND nmnoderef = nmname.nmid) " +
                                        "ORDER BY [count] DESC, [moc]");
                // Uses every subtype record of the node, with no lowest-source restriction. A node
                // with several installed packages is therefore counted once under each distinct
                // name. Empty names are grouped under the literal label [Emty Name]. The WHERE
                // conditions on nmsubtype and the property id require a matching row, so only
                // nodes that have the property appear in the value rows.
                queryStr.Add(ChartType.SOFTWARE_INST_MO, "select case WHEN LEN(nmvalue) = 0 THEN '[Emty Name]' ELSE [nmvalue] END AS [moc], count(distinct nmname.nmid) as [count] " +
                                        "from nmname " +
                                        "LEFT JOIN nmsubtype ON nmnoderef = nmname.nmid " +
                                        "LEFT JOIN nmsubtypeprop ON nmsubtypeprop.nmsubtyperef = nmsubtype.nmid " +
                                        "AND ISNULL(nmsubtypeprop.nmdate, '18990101') = (select min(ISNULL(prp.nmdate, '18990101')) from nmsubtypeprop prp where prp.nmpropertyref = {2} AND prp.nmsubtyperef = nmsubtype.nmid) " +
                                        "WHERE nmdeleted=0 and nmsubtype = {1} AND nmsubtypeprop.nmpropertyref = {2} " +
                                        "GROUP BY case WHEN LEN(nmvalue) = 0 THEN '[Emty Name]' ELSE [nmvalue] END " +
                                        "UNION select 'N/A' AS [moc], count(distinct nmname.nmid) as [count] " +
                                        "from nmname " +
                                        "WHERE nmdeleted=0 and nmclassref not in (2, 3, 4) and not exists (select 1 from nmsubtype where nmsubtype = {1} AND nmnoderef = nmname.nmid) " +
                                        "ORDER BY [count] DESC, [moc] ");
                // Like the memory template, but binned against network-speed ranges. The extra
                // joins on the port-type and size property rows (nmtype, nmsize) can repeat a node
                // many times. count(distinct nmname.nmid) keeps each node to one count per display
                // value.
                queryStr.Add(ChartType.PORT_MO_SPEED, "select displayvalue AS [moc], count(distinct nmname.nmid) as [count], min(lowervalue), max(uppervalue) " +
                                        "from nmname " +
                                        "inner JOIN nmsubtype ON nmnoderef = nmname.nmid and nmsubtype.nmsource = (select min(nmst.nmsource) from nmsubtype nmst where nmst.nmsubtype = {1} and nmst.nmnoderef = nmname.nmid) " +
                                        //根据nmsubtype 找出nmsubtypeprop 中 端口名和端口大小
                                        "INNER JOIN NMSubtypeProp nmtype ON nmtype.nmsubtyperef=NMSubtype.nmid AND nmtype.nmpropertyref=" + Convert.ToInt32(Const.SBSSubtypeProp.PortTypes) + " " +
                                        "INNER JOIN NMSubtypeProp nmsize ON nmsize.nmsubtyperef=NMSubtype.nmid " +
                                        "inner JOIN nmsubtypeprop ON nmsubtypeprop.nmsubtyperef = nmsubtype.nmid " +
                                        "AND ISNULL(nmsubtypeprop.nmdate, '18990101') = (select min(ISNULL(prp.nmdate, '18990101')) from nmsubtypeprop prp where prp.nmpropertyref = {2} AND prp.nmsubtyperef = nmsubtype.nmid) " +
                                        "AND ISNUMERIC(nmsubtypeprop.nmvalueraw) = 1 " +
                                        "LEFT JOIN ErmDisplayRange ON CASE ISNUMERIC(nmsubtypeprop.nmvalueraw) WHEN 1 THEN CAST(ISNULL(nmsubtypeprop.nmvalueraw, 0) AS FLOAT) END BETWEEN lowervalue AND uppervalue AND ermtype=" + ((int)SB.ERM.TYPE.NET_SPEED).ToString() +
                                        " WHERE nmdeleted=0 and nmsubtype = {1} AND nmsubtypeprop.nmpropertyref = {2} " +
                                        "GROUP BY displayvalue " +
                                        "UNION select 'N/A' AS [moc], count(distinct nmname.nmid) as [count], 0 as lower, 0 as upper " +
                                        "from nmname " +
                                        "WHERE nmdeleted=0 and nmclassref not in (2, 3, 4) and not exists (select 1 from nmsubtype where nmsubtype = {1} AND nmnoderef = nmname.nmid) " +
                                        "ORDER BY [count] DESC, [moc]");
                // Counts distinct nodes per raw property value across all subtype records of the
                // class. A node with ports of several network types is counted once under each
                // type, plus the usual N/A row for nodes without the class.
                queryStr.Add(ChartType.PORT_MO_NET, "select [nmvalue] AS [moc], count(distinct nmname.nmid) as [count] " +
                                        "from nmname " +
                                        "LEFT JOIN nmsubtype ON nmnoderef = nmname.nmid " +
                                        "LEFT JOIN nmsubtypeprop ON nmsubtypeprop.nmsubtyperef = nmsubtype.nmid " +
                                        "AND ISNULL(nmsubtypeprop.nmdate, '18990101') = (select min(ISNULL(prp.nmdate, '18990101')) from nmsubtypeprop prp where prp.nmpropertyref = {2} AND prp.nmsubtyperef = nmsubtype.nmid) " +
                                        "WHERE nmdeleted=0 and nmsubtype = {1} AND nmsubtypeprop.nmpropertyref = {2} " +
                                        "GROUP BY [nmvalue] " +
                                        "UNION select 'N/A' AS [moc], count(distinct nmname.nmid) as [count] " +
                                        "from nmname " +
                                        "WHERE nmdeleted=0 and nmclassref not in (2, 3, 4) and not exists (select 1 from nmsubtype where nmsubtype = {1} AND nmnoderef = nmname.nmid) " +
                                        "ORDER BY [count] DESC, [moc] ");
            }
        }

        /// <summary>
        /// Answers the MO charts. The type selects both the SQL template and the class/property
        /// ids. iconName and caption come from the class, and the result table has moc and count
        /// columns, plus min and max columns when the query returns range bounds. Only the seven
        /// types with a template are accepted; for any other type, the dictionary lookup throws
        /// KeyNotFoundException.
        /// </summary>
        public DataTable GetNodesByMO(ChartType type, out string iconName, out string caption, out int count)
        {
            // The templates must exist before the queryStr[type] lookup below.
            fillSQLStrings();

            // Both ids are substituted into the template. For a non-MO type they would be
            // int.MinValue, but the lookup in the dictionary fails first.
            int OidPropClass = GetPropClassByChartType(type);
            int OidClass = GetMOClassByChartType(type);
            iconName = SharedBuffer.GetMOClassIcon(OidClass, _user);
            caption = SharedBuffer.GetMOClassName(OidClass, _user);
            // This method sets count to 0 and never changes it afterwards.
            count = 0;

            AttrVector vSpeed = new AttrVector();
            // vSpeed is passed in empty and filled by WPSystem.execute. Its rows keep the SELECT
            // column order, so index 0 is the label and index 1 is the count.
            SqlExecuteSummary(ref vSpeed, queryStr[type], OidClass, OidPropClass);

            // If the query returns no rows, the loop never runs and the returned table has no
            // columns at all.
            DataTable table = new DataTable();
            bool mocColumnAdded = false;
            // Columns are created while the first row is processed, so the table's shape follows
            // that first row. The caption for the count column is looked up by text id in the
            // user's language.
            foreach (AttrObject obj in vSpeed) {
                DataRow row = table.NewRow();
                if (!mocColumnAdded) {
                    DataColumn column = new DataColumn(MOC_COL, typeof(string));
                    column.Caption = caption;
                    table.Columns.Add(column);
                    column = new DataColumn(COUNT_COL, typeof(int));
                    column.Caption = _textBuffer.GetTextByOriginalId(10658, _langId);
                    table.Columns.Add(column);
                }
                // Results are read by position: label first, then count as an int.
                row[0] = obj[0].ToString();
                row[1] = (int)obj[1];
                // A fourth value is present only for the range templates (memory, storage, port
                // speed). When it is there, the bounds are stored as strings in columns 2 and 3.
                if (obj[3] != null) {
                    if (!mocColumnAdded) {
                        table.Columns.Add(new DataColumn(MIN_COL, typeof(string)));
                        table.Columns.Add(new DataColumn(MAX_COL, typeof(string)));
                    }
                    row[2] = obj[2].ToString();
                    row[3] = obj[3].ToString();
                }

                // Set after the first row so that the column-adding branches above run exactly
                // once.
                mocColumnAdded = true;
                table.Rows.Add(row);
            }

            return table;
        }

        /// <summary>
        /// 节点按发现时间分布
        /// </summary>
        /// <param name="periods"></param>
        /// <param name="counts"></param>
        public void GetNodesByPeriod(out string[] periods, out int[] counts)
        {
            // Empty arrays are the result when there are no device nodes.
            periods = new string[0];
            counts = new int[0];

            AttrCndFilter filter = new AttrCndFilter();
            // Limits the query to DeviceNodes, the non-deleted nodes that have an OBJECT-source
            // subtype. That list is loaded on first use.
            filter[AttrID.NMNODE__ID].eq(DeviceNodes);
            AttrGetFilter flt = new AttrGetFilter((int)ObjectType.NMNODE, new ValueType[]
                                                                {
                                                                    (int)AttrID.NMDATE,
                                                                    (int)AttrID.RA_DATES__ADD_TIME,
                                                                    (int)AttrID.RA_DATES__LAST_UPDATE,
                                                                    (int)AttrID.RA_DATES__LAST_SEEN
                                                                });
            AttrVector vInv = _srv.get(flt, filter);

            // DispRange is sorted by type, then by lower value, so i1 ends at the first TIME
            // range. If no TIME range exists, i1 ends equal to DispRange.size().
            int i1 = 0;
            for (; i1 < DispRange.size(); i1++) {
                if ((int)DispRange[i1][AttrID.ERM_DISPLAY__TYPE] == (int)SB.ERM.TYPE.TIME)
                    break;
            }

            // The node's date is the first non-null of NMDATE, add time, last update and last
            // seen, checked in that order. If all four are DBNull, the current time is used, which
            // gives an age of about zero.
            foreach (AttrObject dv in vInv) {
                DateTime dt;
                if (Type.GetTypeCode(dv[AttrID.NMDATE].GetType()) == TypeCode.DBNull)
                    if (Type.GetTypeCode(dv[AttrID.RA_DATES__ADD_TIME].GetType()) == TypeCode.DBNull)
                        if (Type.GetTypeCode(dv[AttrID.RA_DATES__LAST_UPDATE].GetType()) == TypeCode.DBNull)
                            if (Type.GetTypeCode(dv[AttrID.RA_DATES__LAST_SEEN].GetType()) == TypeCode.DBNull)
                                dt = DateTime.Now;
                            else
                                dt = (DateTime)dv[AttrID.RA_DATES__LAST_SEEN];
                        else
                            dt = (DateTime)dv[AttrID.RA_DATES__LAST_UPDATE];
                    else
                        dt = (DateTime)dv[AttrID.RA_DATES__ADD_TIME];
                else
                    dt = (DateTime)dv[AttrID.NMDATE];

                // The age in fractional days. A date in the future gives a negative value.
                double days = DateTime.Now.Subtract(dt).TotalDays;

                int i2 = i1;
                // Walks forward through the TIME ranges while the age exceeds each range's lower
                // value, then steps back one. For example, with lower values 0, 30 and 90 and an
                // age of 45 days, i2 stops at the 90 range and --i2 selects the 30 range. A
                // positive age relies on some TIME range having a lower value below it.
                while (i2 < DispRange.size() && (int)DispRange[i2][AttrID.ERM_DISPLAY__TYPE] == (int)SB.ERM.TYPE.TIME && days > (double)DispRange[i2][AttrID.ERM_DISPLAY__LOWER_VALUE])
                    i2++;
                // An age of zero or less gets an empty label. In that case i2 is not decremented,
                // so the next line stores the lower value of the range where the walk stopped.
                dv[AttrID.NMVALUE] = days > 0 ? (string)DispRange[--i2][AttrID.ERM_DISPLAY__DISPLAY_VALUE] : "";
                // The lower bound is kept only as a sort key. Sorting by it puts the periods in
                // age order instead of label order.
                dv[AttrID.ERM_DISPLAY__LOWER_VALUE] = (double)DispRange[i2][AttrID.ERM_DISPLAY__LOWER_VALUE];
            }

            // After this sort, nodes with the same label sit next to each other, because each
            // label belongs to one TIME range with one lower value.
            ObjectPred pred2 = new ObjectPred(AttrID.ERM_DISPLAY__LOWER_VALUE, PRED_TYPE.LESS);
            vInv.sort(pred2);

            AttrVector v2 = new AttrVector();
            // Counts each run of equal labels into one entry. For example, labels A, A, B become
            // A=2 and B=1. The outer loop advances only through the inner while, which always
            // consumes at least the current row.
            for (int j = 0; j < vInv.size(); ) {
                AttrObject obj = new AttrObject();
                obj[AttrID.NMVALUE] = (string)vInv[j][AttrID.NMVALUE];
                string val = (string)vInv[j][AttrID.NMVALUE];
                obj[AttrID.NMCOUNT] = 0;
                while (j < vInv.size() && ((string)vInv[j][AttrID.NMVALUE] == val)) {
                    obj[AttrID.NMCOUNT] = (int)obj[AttrID.NMCOUNT] + 1;
                    j++;
                }
                v2.push_back(obj);
            }

            // Copies the grouped entries into parallel arrays in ascending lower-bound order.
            // Index i of periods matches index i of counts.
            periods = new string[v2.size()];
            counts = new int[v2.size()];
            int i = 0;
            foreach (AttrObject obj in v2) {
                periods[i] = (string)obj[AttrID.NMVALUE];
                counts[i] = (int)obj[AttrID.NMCOUNT];
                i++;
            }
        }

        /// <summary>
        /// 节点按组分布
        /// </summary>
        public void GetNodesByGroup(int rootId, out string rootName, out string[] groupNames, out int[] counts, out int[] groupIds)
        {
            // The defaults returned when rootId matches no group and has no children.
            rootName = "";
            groupNames = new string[0];
            counts = new int[0];
            groupIds = new int[0];
            AttrCndFilter fltCmn = new AttrCndFilter();
            fltCmn[AttrID.NMGROUPREFSPARENT].eq(rootId);

            AttrCndFilter fltRoot = new AttrCndFilter();
            fltRoot[AttrID.NMGROUPS__ID].eq(rootId);

            // One query fetches the root, whose name is returned, together with its direct
            // children, one chart entry each.
            AttrCndFilter filter = fltCmn.OR(fltRoot);

            AttrGetFilter flt = new AttrGetFilter((int)ObjectType.NMGROUPS,
                                                    new ValueType[] {
                                                            (int)AttrID.NMGROUPS__ID,
                                                            (int)AttrID.NMGROUPS__NAME
                                                    });
            AttrVector dt = _srv.get(flt, filter);
            // 收集结果数据
            AttrVector vGroups = new AttrVector();
            // The root row only supplies rootName. Every other row is a direct child whose node
            // count covers its whole subtree.
            foreach (AttrObject obj in dt) {
                if ((int)obj[AttrID.NMGROUPS__ID] == rootId) {
                    rootName = (string)obj[AttrID.NMGROUPS__NAME];
                } else {
                    AttrObject rstObj = new AttrObject();
                    rstObj[AttrID.NMGROUPS__NAME] = obj[AttrID.NMGROUPS__NAME];
                    rstObj[AttrID.NMGROUPS__ID] = obj[AttrID.NMGROUPS__ID];

                    // Collects the child's id and all its descendants breadth-first. Each pass
                    // queries the groups whose parent is in the previous layer. The loop ends only
                    // when a layer has no children, so the parent links must not form a cycle.
                    AttrVector vLstLayer = new AttrVector();
                    vLstLayer.push_back(obj[AttrID.NMGROUPS__ID]);
                    AttrCndFilter childFlt = new AttrCndFilter();
                    childFlt[AttrID.NMGROUPREFSPARENT].eq((int)obj[AttrID.NMGROUPS__ID]);
                    AttrVector vThis = _srv.get((int)AttrID.NMGROUPS__ID, (int)ObjectType.NMGROUPS, childFlt);
                    while (vThis.size() > 0) {
                        foreach (int id in vThis) {
                            vLstLayer.push_back(id);
                        }
                        childFlt = new AttrCndFilter();
                        childFlt[AttrID.NMGROUPREFSPARENT].eq(vThis);
                        vThis = _srv.get((int)AttrID.NMGROUPS__ID, (int)ObjectType.NMGROUPS, childFlt);
                    }

                    // 取得以前递归找出的所有的节点组对节点的引用
                    AttrCndFilter ndFlt = new AttrCndFilter();
                    // Looks up node references of NODE type held by any group in the subtree. A
                    // node placed in several of these groups can appear more than once in v.
                    ndFlt[AttrID.NMGROUP_PARENTS__TYPE].eq((int)SB.Group.REF_TYPE.NODE);
                    ndFlt[AttrID.NMGROUP_PARENTS__GROUPREF].eq(vLstLayer);
                    AttrVector v = _srv.get((int)AttrID.NMGROUP_PARENTS__NODEREF, (int)ObjectType.NMGROUP_PARENTS, ndFlt);

                    // Re-queries the node table for the referenced ids, applying the deleted and
                    // reserved-kind exclusions. Each node row matches once, so vNodes.size() is
                    // the count used for the chart.
                    AttrCndFilter nodeFlt = new AttrCndFilter();
                    nodeFlt[AttrID.NMNODEDELETED].eq((int)ND.NOT_DELETED);
                    nodeFlt[AttrID.NMNODERESERVED].is_not_in((int)ND.FAILOVER, (int)ND.VISUALIZE_ONLY, (int)ND.RESERVED);
                    nodeFlt[AttrID.NMNODE__ID].eq(v);
                    AttrVector vNodes = _srv.get((int)AttrID.NMNODE__ID, (int)ObjectType.NMNODE, nodeFlt);
                    rstObj[AttrID.NMNODECOUNT] = vNodes.size();
                    // Groups whose subtree has no counted node are left out of the chart.
                    if ((int)rstObj[AttrID.NMNODECOUNT] > 0)
                        vGroups.push_back(rstObj);
                }
            }
            // The output arrays are sorted by group name, and the three arrays share the same
            // index.
            ObjectPred pred = new ObjectPred(AttrID.NMGROUPS__NAME, PRED_TYPE.LESS);
            vGroups.sort(pred);

            groupNames = new string[vGroups.size()];
            groupIds = new int[vGroups.size()];
            counts = new int[vGroups.size()];
            int i = 0;
            foreach (AttrObject obj in vGroups) {
                groupNames[i] = (string)obj[AttrID.NMGROUPS__NAME];
                groupIds[i] = (int)obj[AttrID.NMGROUPS__ID];
                counts[i] = (int)obj[AttrID.NMNODECOUNT];
                i++;
            }
        }

        /// <summary>
        /// The group list comes from SbGroupFactory.GetSbGroupsAdm instead of NMDB queries. Every
        /// non-root group returned gets a count of 1, so the counts here do not reflect node
        /// numbers, and the top parameter is not used.
        /// </summary>
        public void GetNodesByGroup2(int rootId, out string rootName, out string[] groupNames, out int[] counts, out int[] groupIds, int top)
        {
            rootName = "";
            // 已经指定减去了的 CC，写入结果个数
            int j = 0;

            List<SB.SbGroup> vGroups = new List<SB.SbGroup>();
            SB.SbGroupFactory fact = new SB.SbGroupFactory(_user);
            // GetSbGroupsAdm appends groups to the vGroups list that is passed in.
            fact.GetSbGroupsAdm(rootId, vGroups);
            // The arrays are sized to every returned group, including the root. When the root is
            // in the list, the final slot stays null for the name and 0 for the id and count.
            int layerCount = vGroups.Count;
            groupNames = new string[layerCount];
            groupIds = new int[layerCount];
            counts = new int[layerCount];

            foreach (SB.SbGroup group in vGroups) {
                if (group.Id == rootId) {
                    rootName = group.Name;
                } else {
                    groupNames[j] = group.Name;
                    groupIds[j] = group.Id;
                    counts[j] = 1;
                    j++;
                }
            }
        }

        /// <summary>
        /// Counts subtype records of non-deleted, non-reserved nodes, grouped by source. Each
        /// source number is turned into display text through SharedBuffer.GetSouceAsString.
        /// </summary>
        public void GetNodesBySource(out string[] sources, out int[] counts)
        {
            sources = new string[0];
            counts = new int[0];
            AttrCndFilter filter = new AttrCndFilter();
            // This condition restricts the records to the OBJECT source, so grouping by source
            // yields at most one entry.
            filter[AttrID.NMSUBTYPES__SOURCE].eq((int)SB.Node.SUBTYPE_SOURCE.OBJECT);
            AttrGetFilter flt = new AttrGetFilter((int)ObjectType.NMSUBTYPES,
                                                    new ValueType[] {
                                                            (int)AttrID.NMNODEREF,
                                                            (int)AttrID.NMSUBTYPES__SOURCE
                                                    });
            AttrCndFilter nodeFilter = new AttrCndFilter();
            nodeFilter[AttrID.NMNODEDELETED].eq((int)ND.NOT_DELETED);
            nodeFilter[AttrID.NMNODERESERVED].is_not_in((int)ND.FAILOVER, (int)ND.VISUALIZE_ONLY, (int)ND.RESERVED);

            // Fetches the ids of nodes that are not deleted and not of a reserved kind, and uses
            // them to filter the subtype records below.
            AttrVector nodeIds = _srv.get((int)AttrID.NMNODE__ID, (int)ObjectType.NMNODE, nodeFilter);
            filter[AttrID.NMNODEREF].eq(nodeIds);
            // The filter now returns COUNT of node references per source group instead of raw
            // rows. Reading index NMNODEREF below therefore yields that count.
            flt[AttrID.NMNODEREF] = AGGR.COUNT;
            flt[AttrID.NMSUBTYPES__SOURCE] = AGGR.GROUP;
            AttrVector vInv = _srv.get(flt, filter);
            // Orders the sources by number using the INT_GREAT predicate.
            vInv.sort(new ObjectPred(AttrID.NMSUBTYPES__SOURCE, PRED_TYPE.INT_GREAT));
            sources = new string[vInv.size()];
            counts = new int[vInv.size()];
            int i = 0;
            foreach (AttrObject obj in vInv) {
                int source = (int)obj[AttrID.NMSUBTYPES__SOURCE];
                sources[i] = SharedBuffer.GetSouceAsString(source);
                counts[i] = (int)obj[AttrID.NMNODEREF];
                i++;
            }
        }

        /// <summary>
        /// Maps an MO chart type to its managed-object class id. Both port chart types share the
        /// port class. Group, period and source charts return int.MinValue.
        /// </summary>
        public int GetMOClassByChartType(ChartType type)
        {
            switch (type) {
                case ChartType.OS_MO:
                    return (int)CFG.MOC.OPSYS;
                case ChartType.PROCESSOR_MO:
                    return (int)CFG.MOC.CPU;
                case ChartType.MEMORY_MO:
                    return (int)CFG.MOC.MEMORY;
                case ChartType.STORAGE_MO:
                    return (int)CFG.MOC.STORAGE;
                case ChartType.SOFTWARE_INST_MO:
                    return (int)CFG.MOC.SW_INVENTORY;
                case ChartType.PORT_MO_SPEED:
                case ChartType.PORT_MO_NET:
                    return (int)CFG.MOC.PORT;
                default:
                    return int.MinValue;
            }
        }

        /// <summary>
        /// Maps an MO chart type to the property id whose value is charted. Port speed uses the
        /// PortTypes property, matching the nmtype join in its SQL template. Other types return
        /// int.MinValue.
        /// </summary>
        public int GetPropClassByChartType(ChartType type)
        {
            switch (type) {
                case ChartType.OS_MO:
                    return (int)Const.SBSSubtypeProp.OsName;
                case ChartType.PROCESSOR_MO:
                    return (int)Const.SBSSubtypeProp.ProcessorName;
                case ChartType.MEMORY_MO:
                    return (int)Const.SBSSubtypeProp.MemorySize;
                case ChartType.STORAGE_MO:
                    return (int)Const.SBSSubtypeProp.StorageSize;
                case ChartType.SOFTWARE_INST_MO:
                    return (int)Const.SBSSubtypeProp.InstalledSoftwareName;
                case ChartType.PORT_MO_SPEED:
                    return (int)Const.SBSSubtypeProp.PortTypes;
                case ChartType.PORT_MO_NET:
                    return (int)Const.SBSSubtypeProp.PortNetType;
                default:
                    return int.MinValue;
            }
        }

        /// <summary>
        /// Every display range row, cached on first access through DispRange.
        /// </summary>
        private NMDB.AttrVector _dispRange;

        /// <summary>
        /// Loads the ranges on first read. The binning loops rely on this order: they find the
        /// first row of a type, then walk forward while the type stays the same.
        /// </summary>
        private NMDB.AttrVector DispRange
        {
            get
            {
                if (_dispRange == null)
                    BufferErmDisplayRange();
                return _dispRange;
            }
        }

        /// <summary>
        /// Fetches all ERM display ranges with an empty condition filter, sorted first by type and
        /// then by lower value. This is the order that DispRange users depend on.
        /// </summary>
        private void BufferErmDisplayRange()
        {
            AttrGetFilter flt = new AttrGetFilter();
            flt.ObjectType = (int)ObjectType.ERM_DISPLAYRANGE;
            AttrCndFilter filter = new AttrCndFilter();
            flt.add_to_sortlist((int)AttrID.ERM_DISPLAY__TYPE);
            flt.add_to_sortlist(AttrID.ERM_DISPLAY__LOWER_VALUE);
            _dispRange = _srv.get(flt, filter);
        }

        /// <summary>
        /// 从NMDB中取得用户下所有的节点
        /// </summary>
        private NMDB.AttrVector _vNdId;
        /// <summary>
        /// The ids of non-deleted nodes that have at least one OBJECT-source subtype, loaded once
        /// per instance. Unlike other node filters in this class, it does not exclude the reserved
        /// node kinds.
        /// </summary>
        private NMDB.AttrVector DeviceNodes
        {
            get
            {
                if (_vNdId == null)
                    BufferNodeIds();
                return _vNdId;
            }
        }

        /// <summary>
        /// 从NMDB中取得用户下所有的节点
        /// </summary>
        private void BufferNodeIds()
        {
            // Takes two steps: first the node references of every OBJECT-source subtype, then the
            // node table restricted to those ids and to non-deleted nodes. The second query also
            // removes duplicate references.
            AttrCndFilter filter2 = new AttrCndFilter();
            filter2[(int)AttrID.NMSUBTYPES__SOURCE].eq((int)SB.Node.SUBTYPE_SOURCE.OBJECT);
            AttrVector vNNdId = _srv.get(
                                    (int)AttrID.NMNODEREF,
                                    (int)ObjectType.NMSUBTYPES,
                                    filter2);

            AttrCndFilter filter3 = new AttrCndFilter();
            filter3[(int)AttrID.NMNODE__ID].eq(vNNdId);
            filter3[(int)AttrID.NMNODEDELETED].eq((int)ND.NOT_DELETED);

            _vNdId = _srv.get(
                                (int)AttrID.NMNODE__ID,
                                (int)ObjectType.NMNODE,
                                filter3);
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        private void SqlExecuteSummary(ref NMDB.AttrVector v, string queryStr, int classref, int propertyref)
        {
            // Substitutes the class and property ids into the query text and runs it through
            // WPSystem against the System database, filling v in place.
            int i;
            WPSystem primary = new WPSystem(_srv);
            // Replaces the first "?" with the class id and the next one with the property id. A
            // "?" at position 0 is not replaced, because the check is i > 0. The templates in
            // queryStr use {1} and {2} instead.
            i = queryStr.IndexOf("?");
            if (i > 0) {
                queryStr = queryStr.Substring(0, i) + classref.ToString() + queryStr.Substring(i + 1);
            }
            i = queryStr.IndexOf("?");
            if (i > 0) {
                queryStr = queryStr.Substring(0, i) + propertyref.ToString() + queryStr.Substring(i + 1);
            }
            // Replaces every {1} and {2}. Plain Replace is used because string.Format would also
            // try to read the other braces as format items.
            queryStr = queryStr.Replace("{1}", classref.ToString());
            queryStr = queryStr.Replace("{2}", propertyref.ToString());
            // execute appends the result rows to v. GetNodesByMO reads them by column position.
            primary.execute("System", queryStr, v);
        }

        /// <summary>
        /// The cached CPU speed summary. Once set, later calls return it no matter which subtype
        /// and property ids they pass.
        /// </summary>
        private AttrVector vCpu;
        /// <summary>
        /// DECIMAL
        /// </summary>
        private void DBCpuSummary(ref AttrVector vSpeed, int subtypeId, int propertyId)
        {
            // First call only. Steps: find the subtype records of the device nodes for the given
            // subtype id, read their values, bin the joined raw value into CPU_SPEED ranges, and
            // count each (value, range) pair.
            if (vCpu == null) {
                AttrCndFilter filter = new AttrCndFilter();
                filter[(int)AttrID.NMNODEREF].eq(DeviceNodes);
                filter[(int)AttrID.NMSUBTYPE].eq(subtypeId);
                AttrVector vNNdId = _srv.get(
                                            (int)AttrID.NMNODEID,
                                            (int)ObjectType.NMSUBTYPES,
                                            filter);
                int propObjType = (int)ObjectType.NMSUBTYPEPROP;
                AttrGetFilter flt = new AttrGetFilter(propObjType, new ValueType[]{
                                                                (int)AttrID.NMVALUE,
                                                                (int)AttrID.NMSUBTYPE
                                                                });
                int rawObjType = (int)ObjectType.NMSUBTYPEPROP;
                AttrGetFilter flt2 = new AttrGetFilter(rawObjType, new ValueType[]{
                                                                (int)AttrID.NMVALUERAW,
                                                                (int)AttrID.NMSUBTYPE
                                                                });
                // The main rows are the UnitSpeed property of each subtype, and their NMVALUE
                // becomes the label. The joined side uses propertyId, and its raw value decides
                // the speed range.
                AttrCndFilter fil = new AttrCndFilter();
                fil[(int)AttrID.NMPROPERTYREF].eq(propertyId);
                AttrCndFilter filter2 = new AttrCndFilter();
                filter2[(int)AttrID.NMSUBTYPE].eq(vNNdId);
                filter2[(int)AttrID.NMPROPERTYREF].eq((int)Const.SBSSubtypeProp.UnitSpeed);

                // Attaches the matching propertyId rows, joined on the subtype id, to each main
                // row under NMSUBTYPES__MYSQLSUBTYPES. Only the first joined row is read below.
                flt.join((int)AttrID.NMSUBTYPES__MYSQLSUBTYPES, (int)AttrID.NMSUBTYPE, flt2, (int)AttrID.NMSUBTYPE, fil, true);

                AttrVector vInv = _srv.get(flt, filter2);

                AttrVector vDate = new AttrVector();
                #region 从上下限取得相应的显示值
                // Finds the first CPU_SPEED range. The sort order of DispRange groups all ranges
                // of that type after this index.
                int i = 0;
                for (; i < DispRange.size(); i++) {
                    if ((int)DispRange[i][AttrID.ERM_DISPLAY__TYPE] == (int)SB.ERM.TYPE.CPU_SPEED)
                        break;
                }
                foreach (AttrObject obj in vInv) {
                    AttrObject obj2 = new AttrObject();
                    obj2[AttrID.NMVALUE] = obj[AttrID.NMVALUE];
                    double val;
                    // Parses with the invariant culture. If parsing fails, val stays 0, and the
                    // node lands in the empty-label bucket below.
                    Double.TryParse(((AttrObject)((AttrVector)obj[AttrID.NMSUBTYPES__MYSQLSUBTYPES])[0])[AttrID.NMVALUERAW].ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out val);
                    int j = i;
                    // For example, with CPU_SPEED lower values 0, 1000 and 2000 and val 1500, j
                    // stops at the 2000 row, and --j selects the 1000 range with its display value
                    // and both bounds.
                    while (j < DispRange.size() && (int)DispRange[j][AttrID.ERM_DISPLAY__TYPE] == (int)SB.ERM.TYPE.CPU_SPEED && val > (double)DispRange[j][AttrID.ERM_DISPLAY__LOWER_VALUE])
                        j++;
                    // Values of zero or less, or values that could not be parsed, get an empty
                    // range label and bounds of "0" and "".
                    if (val > 0) {
                        obj2[AttrID.NMGROUP] = (string)DispRange[--j][AttrID.ERM_DISPLAY__DISPLAY_VALUE];
                        obj2[AttrID.ERM_DISPLAY__LOWER_VALUE] = DispRange[j][AttrID.ERM_DISPLAY__LOWER_VALUE].ToString();
                        obj2[AttrID.ERM_DISPLAY__UPPER_VALUE] = DispRange[j][AttrID.ERM_DISPLAY__UPPER_VALUE].ToString();
                    } else {
                        obj2[AttrID.NMGROUP] = "";
                        obj2[AttrID.ERM_DISPLAY__LOWER_VALUE] = "0";
                        obj2[AttrID.ERM_DISPLAY__UPPER_VALUE] = "";
                    }
                    vDate.push_back(obj2);
                }
                #endregion

                // Sorts by value and then by range label, so identical (value, range) pairs are
                // adjacent for the counting loop.
                ObjectPred pred = new ObjectPred(AttrID.NMVALUE, PRED_TYPE.LESS);
                pred.push_back(new ObjectPred(AttrID.NMGROUP, PRED_TYPE.LESS));
                vDate.sort(pred);
                vCpu = new AttrVector();
                // Collapses each run of equal value and range label into one entry with its count.
                // For example, two rows with value X in range R become one entry X/R with count 2.
                for (int j = 0; j < vDate.size(); ) {
                    AttrObject obj = new AttrObject();
                    obj[AttrID.NMVALUE] = (string)vDate[j][AttrID.NMVALUE];
                    string val = (string)vDate[j][AttrID.NMVALUE];
                    obj[AttrID.NMGROUP] = (string)vDate[j][AttrID.NMGROUP];
                    string grp = (string)vDate[j][AttrID.NMGROUP];
                    obj[AttrID.ERM_DISPLAY__LOWER_VALUE] = (string)vDate[j][AttrID.ERM_DISPLAY__LOWER_VALUE];
                    obj[AttrID.ERM_DISPLAY__UPPER_VALUE] = (string)vDate[j][AttrID.ERM_DISPLAY__UPPER_VALUE];
                    obj[AttrID.NMCOUNT] = 0;
                    while (j < vDate.size() && ((string)vDate[j][AttrID.NMGROUP] == grp) && ((string)vDate[j][AttrID.NMVALUE] == val)) {
                        obj[AttrID.NMCOUNT] = (int)obj[AttrID.NMCOUNT] + 1;
                        j++;
                    }
                    vCpu.push_back(obj);
                }
                // Final order: highest count first, ties broken by value.
                ObjectPred pred2 = new ObjectPred(AttrID.NMCOUNT, PRED_TYPE.INT_GREAT);
                pred2.push_back(new ObjectPred(AttrID.NMVALUE, PRED_TYPE.LESS));
                vCpu.sort(pred2);
            }
            // Hands the cached vector itself to the caller, so changes made through vSpeed also
            // change vCpu.
            vSpeed = vCpu;
        }

        private AttrVector vMem;
        /// <summary>
        /// Cached in vMem after the first call. Bins each raw memory value of the device nodes into
        /// MEMORY ranges and counts nodes per range label. Unlike the CPU and storage summaries, it
        /// does not split by value text.
        /// </summary>
        private void DBMemSummary(ref AttrVector vM, int subtypeId, int propertyId)
        {
            if (vMem == null) {
                AttrCndFilter filter = new AttrCndFilter();
                filter[(int)AttrID.NMNODEREF].eq(DeviceNodes);
                filter[(int)AttrID.NMSUBTYPE].eq(subtypeId);
                AttrVector vNNdId = _srv.get(
                                            (int)AttrID.NMNODEID,
                                            (int)ObjectType.NMSUBTYPES,
                                            filter);

                // Only the raw value is read, because the label comes entirely from the range.
                AttrGetFilter flt = new AttrGetFilter((int)ObjectType.NMSUBTYPEPROP,
                                                        new ValueType[]{(int)AttrID.NMVALUERAW});

                AttrCndFilter filter2 = new AttrCndFilter();
                filter2[(int)AttrID.NMSUBTYPE].eq(vNNdId);
                filter2[(int)AttrID.NMPROPERTYREF].eq(propertyId);
                AttrVector vInv = _srv.get(flt, filter2);
                #region 从上下限取得相应的显示值
                int i = 0;
                for (; i < DispRange.size(); i++) {
                    if ((int)DispRange[i][AttrID.ERM_DISPLAY__TYPE] == (int)SB.ERM.TYPE.MEMORY)
                        break;
                }
                foreach (AttrObject obj in vInv) {
                    double val;
                    // A value that cannot be parsed, or that is zero or less, gets the empty
                    // label. It forms its own group with bounds "0" and "".
                    Double.TryParse(obj[AttrID.NMVALUERAW].ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out val);
                    int j = i;
                    while (j < DispRange.size() && (int)DispRange[j][AttrID.ERM_DISPLAY__TYPE] == (int)SB.ERM.TYPE.MEMORY && val > (double)DispRange[j][AttrID.ERM_DISPLAY__LOWER_VALUE])
                        j++;
                    if (val > 0) {
                        obj[AttrID.NMGROUP] = (string)DispRange[--j][AttrID.ERM_DISPLAY__DISPLAY_VALUE];
                        obj[AttrID.ERM_DISPLAY__LOWER_VALUE] = DispRange[j][AttrID.ERM_DISPLAY__LOWER_VALUE].ToString();
                        obj[AttrID.ERM_DISPLAY__UPPER_VALUE] = DispRange[j][AttrID.ERM_DISPLAY__UPPER_VALUE].ToString();
                    } else {
                        obj[AttrID.NMGROUP] = "";
                        obj[AttrID.ERM_DISPLAY__LOWER_VALUE] = "0";
                        obj[AttrID.ERM_DISPLAY__UPPER_VALUE] = "";
                    }
                }
                #endregion
                // Sorting by range label makes equal labels adjacent, so the loop below can count
                // them in one pass.
                ObjectPred pred = new ObjectPred(AttrID.NMGROUP, PRED_TYPE.LESS);
                vInv.sort(pred);
                vMem = new AttrVector();
                for (int j = 0; j < vInv.size(); ) {
                    AttrObject obj = new AttrObject();
                    obj[AttrID.NMGROUP] = (string)vInv[j][AttrID.NMGROUP];
                    obj[AttrID.ERM_DISPLAY__LOWER_VALUE] = (string)vInv[j][AttrID.ERM_DISPLAY__LOWER_VALUE];
                    obj[AttrID.ERM_DISPLAY__UPPER_VALUE] = (string)vInv[j][AttrID.ERM_DISPLAY__UPPER_VALUE];
                    string grp = (string)vInv[j][AttrID.NMGROUP];
                    obj[AttrID.NMCOUNT] = 0;
                    // Counts one run of equal labels. The bounds are taken from the run's first
                    // row, which are the same for every row of one range.
                    while (j < vInv.size() && ((string)vInv[j][AttrID.NMGROUP] == grp)) {
                        obj[AttrID.NMCOUNT] = (int)obj[AttrID.NMCOUNT] + 1;
                        j++;
                    }
                    vMem.push_back(obj);
                }
                ObjectPred pred2 = new ObjectPred(AttrID.NMCOUNT, PRED_TYPE.INT_GREAT);
                vMem.sort(pred2);
            }
            vM = vMem;
        }

        private AttrVector vStorage;
        /// <summary>
        /// BIGINT
        /// </summary>
        private void DBStorageSummary(ref AttrVector vSize, int subtypeId, int propertyId)
        {
            // Cached in vStorage after the first call. Works like the CPU summary but bins against
            // STORAGE ranges.
            if (vStorage == null) {
                AttrCndFilter filter = new AttrCndFilter();
                filter[(int)AttrID.NMNODEREF].eq(DeviceNodes);
                filter[(int)AttrID.NMSUBTYPE].eq(subtypeId);
                AttrVector vNNdId = _srv.get(
                                            (int)AttrID.NMNODEID,
                                            (int)ObjectType.NMSUBTYPES,
                                            filter);
                int propObjType = (int)ObjectType.NMSUBTYPEPROP;
                AttrGetFilter flt = new AttrGetFilter(propObjType, new ValueType[]{
                                                                (int)AttrID.NMVALUE,
                                                                (int)AttrID.NMSUBTYPE
                                                                });
                int rawObjType = (int)ObjectType.NMSUBTYPEPROP;
                AttrGetFilter flt2 = new AttrGetFilter(rawObjType, new ValueType[]{
                                                                (int)AttrID.NMVALUERAW,
                                                                (int)AttrID.NMSUBTYPE
                                                                });
                AttrCndFilter fil = new AttrCndFilter();
                fil[(int)AttrID.NMPROPERTYREF].eq(propertyId);
                AttrCndFilter filter2 = new AttrCndFilter();
                filter2[(int)AttrID.NMSUBTYPE].eq(vNNdId);
                // The main rows are fixed to the StorageSize property, which supplies the label,
                // while the joined rows use propertyId for the raw size. When propertyId is
                // StorageSize, both sides come from the same property.
                filter2[(int)AttrID.NMPROPERTYREF].eq((int)Const.SBSSubtypeProp.StorageSize);

                flt.join((int)AttrID.NMSUBTYPES__MYSQLSUBTYPES, (int)AttrID.NMSUBTYPE, flt2, (int)AttrID.NMSUBTYPE, fil, true);

                AttrVector vInv = _srv.get(flt, filter2);

                AttrVector vDate = new AttrVector();
                #region 从上下限取得相应的显示值
                int i = 0;
                for (; i < DispRange.size(); i++) {
                    if ((int)DispRange[i][AttrID.ERM_DISPLAY__TYPE] == (int)SB.ERM.TYPE.STORAGE)
                        break;
                }
                foreach (AttrObject obj in vInv) {
                    AttrObject obj2 = new AttrObject();
                    obj2[AttrID.NMVALUE] = obj[AttrID.NMVALUE];
                    double val;
                    // The size is read from the first joined row. A failed parse leaves 0, and the
                    // row goes to the empty-label bucket.
                    Double.TryParse(((AttrObject)((AttrVector)obj[AttrID.NMSUBTYPES__MYSQLSUBTYPES])[0])[AttrID.NMVALUERAW].ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out val);
                    int j = i;
                    while (j < DispRange.size() && (int)DispRange[j][AttrID.ERM_DISPLAY__TYPE] == (int)SB.ERM.TYPE.STORAGE && val > (double)DispRange[j][AttrID.ERM_DISPLAY__LOWER_VALUE])
                        j++;
                    if (val > 0) {
                        obj2[AttrID.NMGROUP] = (string)DispRange[--j][AttrID.ERM_DISPLAY__DISPLAY_VALUE];
                        obj2[AttrID.ERM_DISPLAY__LOWER_VALUE] = DispRange[j][AttrID.ERM_DISPLAY__LOWER_VALUE].ToString();
                        obj2[AttrID.ERM_DISPLAY__UPPER_VALUE] = DispRange[j][AttrID.ERM_DISPLAY__UPPER_VALUE].ToString();
                    } else {
                        obj2[AttrID.NMGROUP] = "";
                        obj2[AttrID.ERM_DISPLAY__LOWER_VALUE] = "0";
                        obj2[AttrID.ERM_DISPLAY__UPPER_VALUE] = "";
                    }
                    vDate.push_back(obj2);
                }
                #endregion

                ObjectPred pred = new ObjectPred(AttrID.NMVALUE, PRED_TYPE.LESS);
                pred.push_back(new ObjectPred(AttrID.NMGROUP, PRED_TYPE.LESS));
                vDate.sort(pred);
                vStorage = new AttrVector();
                for (int j = 0; j < vDate.size(); ) {
                    AttrObject obj = new AttrObject();
                    obj[AttrID.NMVALUE] = (string)vDate[j][AttrID.NMVALUE];
                    string val = (string)vDate[j][AttrID.NMVALUE];
                    obj[AttrID.NMGROUP] = (string)vDate[j][AttrID.NMGROUP];
                    string grp = (string)vDate[j][AttrID.NMGROUP];
                    obj[AttrID.ERM_DISPLAY__LOWER_VALUE] = (string)vDate[j][AttrID.ERM_DISPLAY__LOWER_VALUE];
                    obj[AttrID.ERM_DISPLAY__UPPER_VALUE] = (string)vDate[j][AttrID.ERM_DISPLAY__UPPER_VALUE];
                    obj[AttrID.NMCOUNT] = 0;
                    while (j < vDate.size() && ((string)vDate[j][AttrID.NMGROUP] == grp) && ((string)vDate[j][AttrID.NMVALUE] == val)) {
                        obj[AttrID.NMCOUNT] = (int)obj[AttrID.NMCOUNT] + 1;
                        j++;
                    }
                    vStorage.push_back(obj);
                }
                ObjectPred pred2 = new ObjectPred(AttrID.NMCOUNT, PRED_TYPE.INT_GREAT);
                pred2.push_back(new ObjectPred(AttrID.NMVALUE, PRED_TYPE.LESS));
                vStorage.sort(pred2);
            }
            vSize = vStorage;
        }

        private AttrVector vSw;
        /// <summary>
        /// Cached in vSw after the first call. Returns, for each subtype record of the device
        /// nodes, a COUNT of its rows for the given property, sorted by subtype id ascending. The
        /// result is not binned into ranges.
        /// </summary>
        private void DBSwSummary(ref AttrVector v, int subtypeId, int propertyId)
        {
            if (vSw == null) {
                AttrCndFilter filter = new AttrCndFilter();
                filter[(int)AttrID.NMNODEREF].eq(DeviceNodes);
                filter[(int)AttrID.NMSUBTYPE].eq(subtypeId);
                AttrGetFilter flt = new AttrGetFilter((int)ObjectType.NMSUBTYPEPROP,
                                        new ValueType[] {
                                                            (int)AttrID.NMVALUE,
                                                            (int)AttrID.NMSUBTYPE
                                        });
                AttrVector vNNdId = _srv.get(
                                            (int)AttrID.NMNODEID,
                                            (int)ObjectType.NMSUBTYPES,
                                            filter);
                AttrCndFilter filter2 = new AttrCndFilter();
                filter2[(int)AttrID.NMSUBTYPE].eq(vNNdId);
                filter2[(int)AttrID.NMPROPERTYREF].eq(propertyId);
                // Setting aggregates on the get filter turns the query into a per-subtype count of
                // NMVALUE. It is then grouped by NMSUBTYPE.
                flt[(int)AttrID.NMVALUE] = AGGR.COUNT;
                flt[(int)AttrID.NMSUBTYPE] = AGGR.GROUP;
                flt.add_to_sortlist((int)AttrID.NMSUBTYPE, SORT.ASC);
                flt.add_to_sortlist(AttrID.NMVALUE);
                vSw = _srv.get(flt, filter2);
            }
            v = vSw;
        }

        private AttrVector vPort;
        /// <summary>
        /// Cached in vPort after the first call. Same pattern as the CPU summary, except that the
        /// label and the raw speed both come from the same propertyId row. Speeds are binned into
        /// NET_SPEED ranges.
        /// </summary>
        private void DBPortSummary(ref AttrVector vPortSpeed, int subtypeId, int propertyId)
        {
            if (vPort == null) {
                AttrCndFilter filter = new AttrCndFilter();
                filter[(int)AttrID.NMNODEREF].eq(DeviceNodes);
                filter[(int)AttrID.NMSUBTYPE].eq(subtypeId);
                AttrVector vNNdId = _srv.get(
                                            (int)AttrID.NMNODEID,
                                            (int)ObjectType.NMSUBTYPES,
                                            filter);
                int propObjType = (int)ObjectType.NMSUBTYPEPROP;
                // Value, raw value and subtype are fetched together, so no join is needed here.
                AttrGetFilter flt = new AttrGetFilter(propObjType, new ValueType[]{
                                                                (int)AttrID.NMVALUE,
                                                                (int)AttrID.NMVALUERAW,
                                                                (int)AttrID.NMSUBTYPE
                                                                });
                AttrCndFilter filter2 = new AttrCndFilter();
                filter2[(int)AttrID.NMSUBTYPE].eq(vNNdId);
                filter2[(int)AttrID.NMPROPERTYREF].eq(propertyId);
                AttrVector vInv = _srv.get(flt, filter2);

                AttrVector vDate = new AttrVector();
                #region 从上下限取得相应的显示值
                int i = 0;
                for (; i < DispRange.size(); i++) {
                    if ((int)DispRange[i][AttrID.ERM_DISPLAY__TYPE] == (int)SB.ERM.TYPE.NET_SPEED)
                        break;
                }
                foreach (AttrObject obj in vInv) {
                    AttrObject obj2 = new AttrObject();
                    obj2[AttrID.NMVALUE] = obj[AttrID.NMVALUE];

                    double val;
                    // A raw speed that cannot be parsed becomes 0, which puts the port in the
                    // empty-label group with bounds "0" and "".
                    Double.TryParse(obj[(int)AttrID.NMVALUERAW].ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out val);
                    int j = i;
                    while (j < DispRange.size() && (int)DispRange[j][AttrID.ERM_DISPLAY__TYPE] == (int)SB.ERM.TYPE.NET_SPEED && val > (double)DispRange[j][AttrID.ERM_DISPLAY__LOWER_VALUE])
                        j++;
                    if (val > 0) {
                        obj2[AttrID.NMGROUP] = (string)DispRange[--j][AttrID.ERM_DISPLAY__DISPLAY_VALUE];
                        obj2[AttrID.ERM_DISPLAY__LOWER_VALUE] = DispRange[j][AttrID.ERM_DISPLAY__LOWER_VALUE].ToString();
                        obj2[AttrID.ERM_DISPLAY__UPPER_VALUE] = DispRange[j][AttrID.ERM_DISPLAY__UPPER_VALUE].ToString();
                    } else {
                        obj2[AttrID.NMGROUP] = "";
                        obj2[AttrID.ERM_DISPLAY__LOWER_VALUE] = "0";
                        obj2[AttrID.ERM_DISPLAY__UPPER_VALUE] = "";
                    }
                    vDate.push_back(obj2);
                }
                #endregion
                ObjectPred pred = new ObjectPred(AttrID.NMVALUE, PRED_TYPE.LESS);
                pred.push_back(new ObjectPred(AttrID.NMGROUP, PRED_TYPE.LESS));
                vDate.sort(pred);
                vPort = new AttrVector();
                for (int j = 0; j < vDate.size(); ) {
                    AttrObject obj = new AttrObject();
                    obj[AttrID.NMVALUE] = (string)vDate[j][AttrID.NMVALUE];
                    obj[AttrID.ERM_DISPLAY__LOWER_VALUE] = (string)vDate[j][AttrID.ERM_DISPLAY__LOWER_VALUE];
                    obj[AttrID.ERM_DISPLAY__UPPER_VALUE] = (string)vDate[j][AttrID.ERM_DISPLAY__UPPER_VALUE];
                    string val = (string)vDate[j][AttrID.NMVALUE];
                    obj[AttrID.NMGROUP] = (string)vDate[j][AttrID.NMGROUP];
                    string grp = (string)vDate[j][AttrID.NMGROUP];
                    obj[AttrID.NMCOUNT] = 0;
                    while (j < vDate.size() && ((string)vDate[j][AttrID.NMGROUP] == grp) && ((string)vDate[j][AttrID.NMVALUE] == val)) {
                        obj[AttrID.NMCOUNT] = (int)obj[AttrID.NMCOUNT] + 1;
                        j++;
                    }
                    vPort.push_back(obj);
                }
                ObjectPred pred2 = new ObjectPred(AttrID.NMCOUNT, PRED_TYPE.INT_GREAT);
                pred2.push_back(new ObjectPred(AttrID.NMVALUE, PRED_TYPE.LESS));
                vPort.sort(pred2);
            }
            vPortSpeed = vPort;
        }

        private AttrVector vPortNet;
        /// <summary>
        /// Cached in vPortNet after the first call. It uses the same aggregated query shape as
        /// DBSwSummary, with the given property: a count per subtype id, sorted ascending.
        /// </summary>
        private void DBPortNetSummary(ref AttrVector v, int subtypeId, int propertyId)
        {
            if (vPortNet == null) {
                AttrCndFilter filter = new AttrCndFilter();
                filter[(int)AttrID.NMNODEREF].eq(DeviceNodes);
                filter[(int)AttrID.NMSUBTYPE].eq(subtypeId);
                AttrGetFilter flt = new AttrGetFilter((int)ObjectType.NMSUBTYPEPROP,
                                        new ValueType[] {
                                                            (int)AttrID.NMVALUE,
                                                            (int)AttrID.NMSUBTYPE
                                        });

                AttrVector vNNdId = _srv.get(
                                            (int)AttrID.NMNODEID,
                                            (int)ObjectType.NMSUBTYPES,
                                            filter);
                AttrCndFilter filter2 = new AttrCndFilter();
                filter2[(int)AttrID.NMSUBTYPE].eq(vNNdId);
                filter2[(int)AttrID.NMPROPERTYREF].eq(propertyId);
                // The COUNT aggregate on NMVALUE and the grouping on NMSUBTYPE mean each result
                // row holds a subtype id and its property-row count.
                flt[(int)AttrID.NMVALUE] = AGGR.COUNT;
                flt[(int)AttrID.NMSUBTYPE] = AGGR.GROUP;
                flt.add_to_sortlist(AttrID.NMSUBTYPE, SORT.ASC);
                flt.add_to_sortlist(AttrID.NMVALUE);
                vPortNet = _srv.get(flt, filter2);
            }
            v = vPortNet;
        }
    }
}

#pragma warning restore 1591
