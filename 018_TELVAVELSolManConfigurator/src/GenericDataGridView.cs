/*
 * Shows monitored-property rows in a grid and adds a combo-box column whose choices are fetched
 * from the NMWS web service, with a trailing "-" entry for no property. AddCombo expects
 * DataColumns to be set and the named columns to exist before it runs. After the combo column is
 * added, it places columns in a fixed display order and hides internal ones. Cell overrides then
 * colour rows by DefaultSelection and Severity, copy the chosen property's text into NMProperty
 * when an edit ends, and keep NMPropertyId in step with the check box in column 23. Header clicks
 * sort, and only the first data error is reported.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Net; 
using System.IO;
using TELVAVEL.SolManConfigurator.NMWebReference;
using System.Collections.Generic;

namespace TELVAVEL.SolManConfigurator
{
	public class GenericDataGridView : System.Windows.Forms.DataGridView
	{
		private System.ComponentModel.IContainer components = null;
	
		public enum ValidationStyle
		{
			NumericInt, NumericDouble, Email, Date
		}
		/// <summary>
		/// Holds -1 until a header is clicked, so the first click on any column counts as a new
		/// column and sorts ascending.
		/// </summary>
		private int m_sortColumn = -1;
        /// <summary>
        /// Latches after the first data error, so OnDataError reports once for the control's
        /// lifetime.
        /// </summary>
        private bool bError = false;
        private System.Data.DataTable dtValidation = new DataTable("ValidationTable");
        /// <summary>
        /// Combo source built by AddCombo: the fetched properties plus one trailing "-" item; null
        /// until a fetch returns at least one item.
        /// </summary>
        private NMWebReference.IdNameStrValueItem[] data2; 
        private System.ComponentModel.ListSortDirection m_sortDirection;
        private string m_DataColumns;
        private string m_DataColumnsRaw;
        private string m_DataColumnsTable;
        private string m_DataConnection;
        /// <summary>
        /// Only the third constructor sets this, and OnCellEndEdit calls it when the Selection
        /// column is edited.
        /// </summary>
        private MainForm _mainForm; 

		public GenericDataGridView()
		{
			InitializeComponent();
		}

		public GenericDataGridView(System.ComponentModel.IContainer container)
		{
			// Registering with the container ties this control to the container's disposal.
			container.Add(this);
			InitializeComponent();
		}

        public GenericDataGridView(System.ComponentModel.IContainer container, MainForm mainForm)
        {
            _mainForm = mainForm;
            container.Add(this);
            InitializeComponent();
        }

        public NMWebReference.IdNameStrValueItem[] PerformanceProperties
        {
            get
            {
                // Returns the combo's own source array, including the "-" item, so callers see and
                // share the same items the column shows.
                return data2;
            }
        }

        [Browsable(true)]
        public string DataColumns
        {
            get
            {
                return m_DataColumnsRaw;
            }
            set
            {
                // A null assignment is ignored and the previous value kept, so the getter never
                // turns null once set.
                if (value != null)
                {
                    this.m_DataColumnsRaw = value;
                    // The getter returns the raw text with "%", while AddCombo splits this copy
                    // with every "%" removed; for example "A,%B" is kept raw and stored here as
                    // "A,B".
                    this.m_DataColumns = value.Replace("%", "");
                }
            }
        }

        [Browsable(true)]
        public string DataColumnsTable
        {
            get
            {
                return m_DataColumnsTable;
            }
            set
            {
                if (value != null)
                {
                    this.m_DataColumnsTable = value;
                }
            }
        }

        [Browsable(true)]
        public string DataConnection
        {
            get
            {
                return m_DataConnection;
            }
            set
            {
                if (value != null)
                {
                    this.m_DataConnection = value;
                }
            }
        }

        public void AddCombo(string ColumnName, string HeaderText)
        {
            
            // Try to remove the explizit column first
            Columns.Remove(ColumnName);

            NMWebReference.NMWS nm = new NMWebReference.NMWS();
            NMWebReference.IdNameStrValueItem[] nmPP = null;
            try
            {
                // The configured base URL gets "?wsdl" appended before any call is made.
                nm.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                nm.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain);
                
                // A failed license check only shows and logs a message; the properties are still
                // fetched.
                if (!nm.CheckLicense("SAP Solution Manager Connection"))
                {
                    MessageBox.Show("You have no valid 'SAP Solution Manager Connection' License on your System!");
                    Logger.Log.Error("You have no valid 'SAP Solution Manager Connection' License on your System!");
                }
                
                nmPP = nm.GetPerformanceProperties();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (nmPP != null)
            {
                if (nmPP.Length > 0)
                {

                    // One extra slot holds the "-" choice; for example 5 fetched properties give a
                    // 6-item array with "-" at index 5.
                    data2 = new NMWebReference.IdNameStrValueItem[nmPP.Length + 1];
                    nmPP.CopyTo(data2, 0);

                    // The "-" item has id 0, so choosing it stores 0 in the bound column, and
                    // OnCellEndEdit then clears Selection for that row.
                    NMWebReference.IdNameStrValueItem item = new NMWebReference.IdNameStrValueItem();
                    item.id = 0;
                    item.value = "-";
                    item.name = "-";
                    data2[nmPP.Length] = item;

                    System.Windows.Forms.DataGridViewComboBoxColumn colCombo = new DataGridViewComboBoxColumn();
                    colCombo.CellTemplate = new PropertyComboBoxCell();
                    colCombo.DataSource = data2;
                    colCombo.DisplayMember = "name";
                    // The cell stores the item's id in the bound ColumnName field and shows its
                    // name.
                    colCombo.ValueMember = "id";
                    colCombo.DataPropertyName = ColumnName;
                    colCombo.Name = ColumnName;
                    colCombo.HeaderText = HeaderText;
                    Columns.Add(colCombo);

                                           
                    int i = 0;
                    int j;
                    
                    string[] names;
                    // m_DataColumns must already be set through DataColumns, since splitting a
                    // null string throws here, outside the try block.
                    names = this.m_DataColumns.Split(',');
                    
                    // Finds the first name, among all but the last, that contains ColumnName as a
                    // substring; if none does, i ends equal to j. For "A,B,C" and "B", j is 2 and
                    // i stops at 1.
                    for (j = names.Length - 1, i = 0; i < j; i++)
                    {
                        if (names[i].IndexOf(ColumnName) != -1)
                            break;
                    }
                    
                    // Move it to the correct position (a change in the order of the columns wouldn't change a thing)
                    this.Columns[j].DisplayIndex = i;


                    // The fixed order below gives Selection display index 0 through NMProperty at
                    // 15; setting these can shift the position just given to Columns[j]. Every
                    // name used here and below must exist, or the lookup returns null and the call
                    // throws.
                    i = 0;
                    
                    // Move it to the correct position (a change in the order of the columns wouldn't change a thing)
                    this.Columns["Selection"].DisplayIndex = i++;
                    this.Columns["Selection"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                   
                    this.Columns["Value"].DisplayIndex = i++;
                    this.Columns["Value"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Columns["Unit"].DisplayIndex = i++;
                    this.Columns["Unit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Columns["NMAvailability"].DisplayIndex = i++;
                    this.Columns["NMAvailability"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Columns["AvailabilityValue"].DisplayIndex = i++;
                    this.Columns["AvailabilityValue"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Columns["NMPropertyId"].DisplayIndex = i++;
                    this.Columns["NMPropertyId"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Columns["Node"].DisplayIndex = i++;
                    this.Columns["Node"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Columns["Monitor"].DisplayIndex = i++;
                    this.Columns["Monitor"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Columns["Path"].DisplayIndex = i++;
                    this.Columns["Path"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Columns["SystemId"].DisplayIndex = i++;
                    this.Columns["SystemId"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Columns["ContextName"].DisplayIndex = i++;
                    this.Columns["ContextName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Columns["Object_Name"].DisplayIndex = i++;
                    this.Columns["Object_Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Columns["MteName"].DisplayIndex = i++;
                    this.Columns["MteName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Columns["NMNode"].DisplayIndex = i++;
                    this.Columns["NMNode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Columns["NMMO"].DisplayIndex = i++;
                    this.Columns["NMMO"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    this.Columns["NMProperty"].DisplayIndex = i++;

                    // NMProperty receives the text copied by OnCellEndEdit but is not shown;
                    // Monitor, placed above, also ends hidden.
                    this.Columns["NMProperty"].Visible = false;
                    this.Columns["ObjectName"].Visible = false;
                    this.Columns["MtNameShrt"].Visible = false;
                    this.Columns["CusGrpName"].Visible = false;
                    this.Columns["MsegName"].Visible = false;
                    this.Columns["MtSysId"].Visible = false;
                    this.Columns["MtClass"].Visible = false;
                    this.Columns["MtmcName"].Visible = false;
                    this.Columns["MtNumRange"].Visible = false;
                    this.Columns["MtUid"].Visible = false;
                    this.Columns["MtIndex"].Visible = false;
                    this.Columns["ExtIndex"].Visible = false;
                    this.Columns["PropertyId"].Visible = false;
                    this.Columns["Timestamp"].Visible = false;
                    this.Columns["Status"].Visible = false;
                    this.Columns["Severity"].Visible = false;
                    this.Columns["Polled"].Visible = false;
                    this.Columns["NMMOId"].Visible = false;
                    this.Columns["NMMOTId"].Visible = false;
                    this.Columns["NMNodeId"].Visible = false;
                    this.Columns["NMMOT"].Visible = false;
                    this.Columns["Id"].Visible = false;
                    this.Columns["Tid"].Visible = false;
                    this.Columns["DefaultSelection"].Visible = false;
                    this.Columns["SapSystemId"].Visible = false;
                    this.Columns["SAPSystem"].Visible = false;
                    this.Columns["Monitor"].Visible = false;
                    this.Columns["MonitorSet"].Visible = false;
                    
                }
                else
                {
                    // Unbinding clears the grid, so an empty or failed fetch leaves no rows shown.
                    this.DataSource = null;
                    MessageBox.Show("theGuard! NetworkManager not available!");
                }
            }
            else
            {
                this.DataSource = null;
                MessageBox.Show("theGuard! NetworkManager not available!"); 
            }
        }

		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
            base.OnCellBeginEdit(e);
		}

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            // Runs for every cell, so a row with DefaultSelection true turns light gray across all
            // columns; the cell must hold a bool, or the cast throws.
            if ((bool)this["DefaultSelection", e.RowIndex].Value)
            {
                e.CellStyle.BackColor = Color.LightGray;
            } 
            
            // Only the Value cell is recoloured by Severity, replacing the gray; severities other
            // than "1" to "6" keep the earlier colour. With DefaultSelection true and Severity
            // "2", Value is yellow and the row's other cells gray.
            if (this.Columns[e.ColumnIndex].Name == "Value")
            {
                switch (this["Severity", e.RowIndex].Value.ToString())
                {
                    case "1": e.CellStyle.BackColor = Color.Red; break;
                    case "2": e.CellStyle.BackColor = Color.Yellow; break;
                    case "3": e.CellStyle.BackColor = Color.Violet; break;
                    case "4": e.CellStyle.BackColor = Color.Blue; break;
                    case "5": e.CellStyle.BackColor = Color.Turquoise; break;
                    case "6": e.CellStyle.BackColor = Color.Green; break;
                }
            }

            base.OnCellFormatting(e);
        }
        
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
		{
            // Runs after an edit in any column: the combo's displayed text, not its id, is copied
            // into NMProperty.
            this["NMProperty", e.RowIndex].Value = this["NMPropertyId", e.RowIndex].EditedFormattedValue;

            if ((string)this["NMProperty", e.RowIndex].Value == "-")
            {
                this["Selection", e.RowIndex].Value = false;
            }

            // The Selection column's index is taken from this row's cell, so only edits in that
            // column update the main form's status.
            if (e.ColumnIndex == this["Selection", e.RowIndex].ColumnIndex)
            {
                _mainForm.WriteStatusSelectedProperties(); 
            }

            base.OnCellEndEdit(e);
		}

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            try
            {
                // The shown value is captured before any change so it can be compared after the
                // base handler runs.
                object shown = this.CurrentCell.EditedFormattedValue;
                // Column 23 is matched by position, so adding or reordering bound columns changes
                // which column this applies to.
                if (e.ColumnIndex == 23)
                {
                    // A committed true sets NMPropertyId to 14 and flips the box to false; a
                    // committed false sets it to 0 and flips the box to true.
                    if ((bool)this.CurrentCell.Value)
                    {
                        this["NMPropertyId", e.RowIndex].Value = 14;
                        this.CurrentCell.Value = !(bool)this.CurrentCell.Value;
                    }
                    else
                    {
                        this["NMPropertyId", e.RowIndex].Value = 0;
                        this.CurrentCell.Value = !(bool)this.CurrentCell.Value;
                    }
                }

                base.OnCellContentClick(e);
                // Mono's check box cell flips back the value set above, so the box still shows what it
                // showed: a second pass flips it as a second Space does, and ending the edit commits it.
                if (e.ColumnIndex == 23 && shown.Equals(this.CurrentCell.EditedFormattedValue))
                {
                    OnCellContentClick(e);
                    EndEdit();
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a non-bool value in column 23, is logged as a warning and
                // the rest of the click handling is skipped.
                Logger.Log.Warn("GenericDataGridView::OnCellContentClick", ex);
            }

        }        


        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
		{
			ListSortDirection direction;
			DataGridViewColumn col = Columns[e.ColumnIndex];
			
			// A repeat click on the sorted column flips the stored direction; a click on another
			// column records it and sorts ascending.
			if (m_sortColumn == e.ColumnIndex)
			{
				if (m_sortDirection == ListSortDirection.Ascending)
				{
					direction = ListSortDirection.Descending;
				}
				else
				{
					direction = ListSortDirection.Ascending;
				}
				m_sortDirection = direction;
			}
			else
			{
				m_sortColumn = e.ColumnIndex;
				direction = ListSortDirection.Ascending;
			}
			
			Sort(col, direction);
		
			base.OnColumnHeaderMouseClick(e);
		}

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // After the first error, later ones are dropped without logging and without the base
            // handler, so no default error dialog appears.
            if (!bError)
            {
                Logger.Log.Error("GenericDataGridView::OnDataError", e.Exception);
                Logger.Log.Error("Please update your System with the actual default.mdb!");
                MessageBox.Show("Please update your System with the actual default.mdb!");
                base.OnDataError(displayErrorDialogIfNoHandler, e);
                bError = true;
            }
        }
		
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; the base class disposes the grid
			// itself.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Component Designer generated code
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
