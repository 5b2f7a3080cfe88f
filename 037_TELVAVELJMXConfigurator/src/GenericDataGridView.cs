/*
 * A DataGridView subclass that, once bound to rows with a fixed set of named columns, swaps one
 * column for a combo box filled from the NMWS web service's performance property list, then
 * reorders and hides columns by name. AddCombo checks the license, fetches the list, adds a "-"
 * entry and keeps the result in data2 for PerformanceProperties and the new column. The edit and
 * click overrides keep a row's NMProperty, Selection, NMAvailability and NMPropertyId cells in
 * step, and report Selection edits to the MainForm given at construction. Header clicks sort the
 * grid and toggle direction on repeated clicks of one column. Data errors are reported once per
 * grid.
 */
#region using
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TELVAVEL.JMX.Configurator.NMWebReference;
using log4net;
#endregion

namespace TELVAVEL.JMX.Configurator {
    public class GenericDataGridView : DataGridView {
        public enum ValidationStyle { NumericInt, NumericDouble, Email, Date };
        private MainForm _mainForm;
        /// <summary>
        /// Set after the first data error, so OnDataError reports only once for the life of the
        /// grid; later errors are dropped without logging and without calling the base handler.
        /// </summary>
        private bool bError = false;
        /// <summary>
        /// The service list plus a trailing "-" entry. It is null until AddCombo gets a non-empty
        /// list, and it serves both as the combo column's DataSource and as PerformanceProperties.
        /// </summary>
        private IdNameStrValueItem[] data2;
        private DataTable dtValidation = new DataTable("ValidationTable");
        /// <summary>
        /// Starts as Ascending, the enum's zero value, and is written only when the same column
        /// header is clicked again.
        /// </summary>
        private ListSortDirection m_sortDirection;
        /// <summary>
        /// -1 means nothing has been sorted yet, so the first header click is always treated as a
        /// new column.
        /// </summary>
        private int m_sortColumn = -1;
        private string m_DataColumns;
        private string m_DataColumnsRaw;
        private string m_DataColumnsTable;
        private string m_DataConnection;
        private IContainer components;
        
        public GenericDataGridView() {
            InitializeComponent();
        }
        /// <summary>
        /// Only this constructor sets _mainForm. Grids built with the other constructors have none,
        /// and OnCellEndEdit needs it when the Selection column is edited.
        /// </summary>
        public GenericDataGridView(IContainer container, MainForm mainForm)  {
            _mainForm = mainForm;
            container.Add(this);
            InitializeComponent();
        }
        public GenericDataGridView(IContainer container) {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Null until AddCombo succeeds; afterwards it is the same array the combo column is bound
        /// to, with the "-" entry last.
        /// </summary>
        public IdNameStrValueItem[] PerformanceProperties {
            get { return data2; }
}

        // Properties that are specific to this component
        [Browsable(true)]
        public string DataColumns {
            get {
                return m_DataColumnsRaw;
            }
            // A null value is ignored and the previous one is kept. The raw text is kept for the
            // getter, while a copy with every '%' removed feeds AddCombo's column search; for
            // example, "%Id%,NMPropertyId" is searched as "Id,NMPropertyId".
            set {
                if (value != null) {
                    m_DataColumnsRaw = value;
                    m_DataColumns = value.Replace("%", "");
                }
            }
        }
        [Browsable(true)]
        public string DataColumnsTable {
            get {
                return m_DataColumnsTable;
            }
            // As with the other string properties here, null is ignored and the last non-null
            // value stays.
            set {
                if (value != null) {
                    m_DataColumnsTable = value;
                }
            }
        }
        [Browsable(true)]
        public string DataConnection {
            get {
                return m_DataConnection;
            }
            set {
                if (value != null) {
                    m_DataConnection = value;
                }
            }
        }
        /// <summary>
        /// Replaces the column named ColumnName with a combo column of the service's performance
        /// properties, showing each item's name and storing its id in the bound ColumnName field.
        /// DataColumns must be set first, and the grid must already hold every column named below,
        /// or the lookups throw. When the call fails or returns no items, the grid is unbound and a
        /// message is shown instead.
        /// </summary>
        public void AddCombo(string ColumnName, string HeaderText) {
            Columns.Remove(ColumnName);
            NMWS _NMWS = new NMWS();
            IdNameStrValueItem[] data = null;
            try {
                // The service address is the configured URL with "?wsdl" appended; the credentials
                // come from the same Configuration singleton.
                _NMWS.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                _NMWS.Credentials = new System.Net.NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain);
                // A failed license check only shows and logs a message; the property list is still
                // fetched below.
                if (!_NMWS.CheckLicense("JMX Connection")) {
                    System.Windows.Forms.MessageBox.Show("You have no valid 'JMX Connection' License on your System!");
                    Logger.Log.Error("You have no valid 'JMX Connection' License on your System!");
                }
                data = _NMWS.GetPerformanceProperties();
            } catch(Exception error) {
                System.Windows.Forms.MessageBox.Show(error.Message);
            }
            if (data != null) {
                if (data.Length > 0) {
                    // One extra slot holds a "-" placeholder with id 0 after the service items.
                    // For example, 5 fetched items give a 6-item list with "-" at index 5, and
                    // OnCellEndEdit treats that name as no property chosen.
                    data2 = new IdNameStrValueItem[data.Length + 1];
                    data.CopyTo(data2, 0);
                    IdNameStrValueItem item = new IdNameStrValueItem();
                    item = new IdNameStrValueItem();
                    item.id = 0;
                    item.value = "-";
                    item.name = "-";
                    data2[data.Length] = item;
                    DataGridViewComboBoxColumn c = new DataGridViewComboBoxColumn();
                    c.CellTemplate = new PropertyComboBoxCell();
                    c.DataSource = data2;
                    c.DisplayMember = "name";
                    c.ValueMember = "id";
                    c.DataPropertyName = ColumnName;
                    c.Name = ColumnName;
                    c.HeaderText = HeaderText;
                    this.Columns.Add(c);
                    int iIndex;
                    // Looks for the first DataColumns entry that contains ColumnName as a
                    // substring, testing only the first iCount entries and otherwise stopping at
                    // iCount. For example, with "Id,Value,NMPropertyId" and "NMPropertyId", iCount
                    // is 2 and iIndex ends at 2 because the bound is reached.
                    string[] strDataColumns = m_DataColumns.Split(new char[] { ',' });
                    int iCount = strDataColumns.Length-1;
                    for(iIndex = 0; (iIndex < iCount) && (strDataColumns[iIndex].IndexOf(ColumnName) == -1); iIndex++) 
                    {}
                    Columns[iCount].DisplayIndex = iIndex;
                    // The fixed order below sets display indices 0 to 13 by name and overrides any
                    // earlier index for these columns. NMPropertyId also sizes to fit all its
                    // cells.
                    iCount = 0;
                    Columns["Selection"].DisplayIndex = iCount++;
                    Columns["Value"].DisplayIndex = iCount++;
                    Columns["NMAvailability"].DisplayIndex = iCount++;
                    Columns["NMPropertyId"].DisplayIndex = iCount++;
                    Columns["NMPropertyId"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns["AvailabilityValue"].DisplayIndex = iCount++;
                    Columns["System"].DisplayIndex = iCount++;
                    Columns["ObjectName"].DisplayIndex = iCount++;
                    Columns["Description"].DisplayIndex = iCount++;
                    Columns["Attribute"].DisplayIndex = iCount++;
                    Columns["AttributeType"].DisplayIndex = iCount++;
                    Columns["NMNode"].DisplayIndex = iCount++;
                    Columns["NMMOT"].DisplayIndex = iCount++;
                    Columns["NMMO"].DisplayIndex = iCount++;
                    Columns["NMProperty"].DisplayIndex = iCount++;
                    // These backing columns stay bound but hidden. NMProperty gets an order slot
                    // above and is hidden too, because OnCellEndEdit fills it from the combo.
                    Columns["SystemId"].Visible = false;
                    Columns["NMProperty"].Visible = false;
                    Columns["PropertyId"].Visible = false;
                    Columns["Timestamp"].Visible = false;
                    Columns["Status"].Visible = false;
                    Columns["Severity"].Visible = false;
                    Columns["Polled"].Visible = false;
                    Columns["NMMOId"].Visible = false;
                    Columns["NMMOTId"].Visible = false;
                    Columns["NMNodeId"].Visible = false;
                    Columns["Id"].Visible = false;
                } else {
                    // An empty list and a null list both unbind the grid and report the service as
                    // unavailable.
                    this.DataSource = null;
                    System.Windows.Forms.MessageBox.Show("theGuard! NetworkManager not available!");
                }
            } else {
                this.DataSource = null;
                System.Windows.Forms.MessageBox.Show("theGuard! NetworkManager not available!");
            }
        }
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e) {
            base.OnCellBeginEdit(e);
        }
        /// <summary>
        /// After any cell edit, copies the text shown by the NMPropertyId combo (the item name, not
        /// the id) into NMProperty. If that name is "-", Selection is unchecked, so a row with no
        /// property loses its selection. Only edits to the Selection column refresh the main form's
        /// status.
        /// </summary>
        protected override void OnCellEndEdit(System.Windows.Forms.DataGridViewCellEventArgs e) {
            this["NMProperty", e.RowIndex].Value = this["NMPropertyId", e.RowIndex].EditedFormattedValue;
            if ((string)this["NMProperty", e.RowIndex].Value == "-") {
                this["Selection", e.RowIndex].Value = false;
            }
            if (e.ColumnIndex == this["Selection",e.RowIndex].ColumnIndex) {
                _mainForm.WriteStatusSelectedProperties();
            }
            base.OnCellEndEdit(e);
        }
        //(Workaround) : Required to allow Checkbox-Click in cellcontent with one click
        protected override void OnCellContentClick(DataGridViewCellEventArgs e) {
            // A click on the NMAvailability box flips its value in code and sets the row's
            // NMPropertyId to 14 when the box was true before the click, or to 0 when it was
            // false. Exceptions, such as a null current cell or a non-bool value, are logged as
            // warnings and not rethrown.
            try {
                // Captured before any change so that the check after the base call can tell
                // whether the click changed what the box shows.
                object shown = this.CurrentCell.EditedFormattedValue;
                if (e.ColumnIndex == this["NMAvailability", e.RowIndex].ColumnIndex) {
                    if ((bool)this.CurrentCell.Value) {
                        this["NMPropertyId", e.RowIndex].Value = 14;
                        this.CurrentCell.Value = !(bool)this.CurrentCell.Value;
                    } else {
                        this["NMPropertyId", e.RowIndex].Value = 0;
                        this.CurrentCell.Value = !((bool)this.CurrentCell.Value);
                    }
                }
                base.OnCellContentClick(e);
                // Mono's check box cell flips back the value set above, so the box still shows what it
                // showed: a second pass flips it as a second Space does, and ending the edit commits it.
                if (e.ColumnIndex == this["NMAvailability", e.RowIndex].ColumnIndex && shown.Equals(this.CurrentCell.EditedFormattedValue)) {
                    OnCellContentClick(e);
                    EndEdit();
                }
            } catch(Exception error) { Logger.Log.Warn("GenericDataGridView::OnCellContentClick", error);}
        }

        /// <summary>
        /// Sorts by the clicked column. A new column is sorted ascending and remembered; clicking
        /// it again flips the stored direction. For the first column ever clicked, the first click
        /// sorts ascending, the second descending and the third ascending.
        /// </summary>
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e) {
            ListSortDirection direction = ListSortDirection.Ascending;
            DataGridViewColumn column = Columns[e.ColumnIndex];
            if (this.m_sortColumn == e.ColumnIndex) {
                if (m_sortDirection == ListSortDirection.Ascending) {
                    direction = ListSortDirection.Descending;
                } else {
                    direction = ListSortDirection.Ascending;
                }
                m_sortDirection = direction;
            } else {
                m_sortColumn = e.ColumnIndex;
            }
            Sort(column, direction);
            base.OnColumnHeaderMouseClick(e);
        }
        // Caused by new database schema
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) {
            // The first error is logged with a hint to update default.mdb, shown to the user and
            // passed to the base handler; bError then suppresses every later one.
            if (!bError) {
                Logger.Log.Error("GenericDataGridView::OnDataError", e.Exception);
                Logger.Log.Error("Please update your System with the actual default.mdb!");
                System.Windows.Forms.MessageBox.Show("Please update your System with the actual default.mdb!");
                base.OnDataError(displayErrorDialogIfNoHandler, e);
                bError = true;
            }
        }

        /// <summary>
        /// Errors during disposal are logged and not passed on to the caller.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
                base.Dispose(disposing);
            } catch(Exception error) {
                Logger.Log.Error("GenericDataGridView::Dispose", error);
            }
        }
        /// <summary>
        /// Creates the container that Dispose releases; every constructor calls this.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
    }
}
