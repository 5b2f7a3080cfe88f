/*
 * A DataGridView subclass that shows a table of performance properties and lets the user pick one
 * per row from a combo column. AddCombo fetches the choice list from the NMWS web service and
 * builds the combo column. It also puts the columns into a fixed display order and hides
 * bookkeeping columns, so the bound data must already provide every column it names. After that
 * the overrides keep the row's Selection check box, its NMPropertyId choice and its NMProperty
 * text in step, colour cells by default selection and severity, toggle sorting on header clicks,
 * and report the first data error only.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using TELVAVEL.ExternalObjectConfigurator.NMWebReference;

namespace TELVAVEL.ExternalObjectConfigurator
{
    public class GenericDataGridView : DataGridView
    {
        public enum ValidationStyle
        {
            NumericInt = 0,
            NumericDouble,
            Email,
            Date,
        }

        private DataTable dtValidation = new DataTable("ValidationTable");
        /// <summary>
        /// Column index last sorted by a header click; -1 means no header has been clicked yet, so
        /// the first click on any column sorts ascending.
        /// </summary>
        private int m_sortColumn = -1;
        /// <summary>
        /// Set after the first data error is reported, so later errors are swallowed for the rest
        /// of this grid's life.
        /// </summary>
        private bool bError;
        /// <summary>
        /// Choice list built by AddCombo: the service's items plus a trailing "-" entry; stays null
        /// until AddCombo gets a non-empty list.
        /// </summary>
        private IdNameStrValueItem[] data2;

        private string m_DataColumns;
        private string m_DataColumnsRaw;
        private string m_DataColumnsTable;
        private string m_DataConnection;

        private MainForm _mainForm;
        private ListSortDirection m_sortDirection;
        private IContainer components;

        /// <summary>
        /// Only this constructor sets _mainForm, which OnCellEndEdit calls when the Selection cell
        /// is edited.
        /// </summary>
        public GenericDataGridView(System.ComponentModel.IContainer container, MainForm mainForm)
        {
            _mainForm = mainForm;
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }    

        public GenericDataGridView(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        public GenericDataGridView()
        {
            InitializeComponent();
        }

        public IdNameStrValueItem[] PerformanceProperties
        {
            get
            {
                return data2;
            }
        }

        [Browsable(true)]
        public string DataColumns
        {
            get { return m_DataColumnsRaw; }
            // A null assignment is ignored, so the previous value stays; the raw text is returned
            // by the getter, while the copy with every "%" removed is what AddCombo splits.
            set
            {
                if (value != null)
                {
                    m_DataColumnsRaw = value;
                    m_DataColumns = value.Replace("%", "");
                }
            }
        }

        [Browsable(true)]
        public string DataColumnsTable
        {
            get { return m_DataColumnsTable; }
            set
            {
                if (value != null)
                {
                    m_DataColumnsTable = value;
                }
            }
        }

        [Browsable(true)]
        public string DataConnection
        {
            get { return m_DataConnection; }
            set
            {
                if (value != null)
                {
                    m_DataConnection = value;
                }
            }
        }

        public void AddCombo(string ColumnName, string HeaderText)
        {
            // Removing first lets AddCombo be called again for the same column without adding a
            // duplicate.
            Columns.Remove(ColumnName);

            NMWS nmws = new NMWS();
            IdNameStrValueItem[] data = null;
            try
            {
                nmws.Url = Configuration.Instance.NMWebserviceUrl + "?wsdl";
                nmws.Credentials = new NetworkCredential(Configuration.Instance.NMWebserviceUser, Configuration.Instance.NMWebservicePassword, Configuration.Instance.NMWebserviceDomain);
                // A failed license check only shows a message and logs; the property list is still
                // fetched and the column still built.
                if(!nmws.CheckLicense("External Object Connection"))
                {
                    MessageBox.Show("You have no valid 'External Object Connection' License on your System!");
                    Logger.Log.Error("You have no valid 'External Object Connection' License on your System!");
                }
                data = nmws.GetPerformanceProperties();
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
            }
            if (data != null)
            {
                if (data.Length>0)
                {    
                    // One extra slot holds the "-" entry with id 0, appended after the service
                    // items so they keep their order.
                    data2  = new IdNameStrValueItem[data.Length+1];
                    data.CopyTo(data2, 0);

                    IdNameStrValueItem id = new IdNameStrValueItem();
                    id = new IdNameStrValueItem();
                    id.id = 0;
                    id.value = "-";
                    id.name = "-";
                    data2[data.Length] = id;
                    DataGridViewComboBoxColumn comboBoxColumn = new DataGridViewComboBoxColumn();
                    comboBoxColumn.CellTemplate = new PropertyComboBoxCell();
                    comboBoxColumn.DataSource = data2;
                    comboBoxColumn.DisplayMember = "name";
                    comboBoxColumn.ValueMember = "id";
                    // Binding by DataPropertyName means the cell value is the item's id, while the
                    // user sees its name.
                    comboBoxColumn.DataPropertyName = ColumnName;
                    comboBoxColumn.Name = ColumnName;
                    comboBoxColumn.HeaderText = HeaderText;
                    Columns.Add(comboBoxColumn);

                    // Moves the column at position j (the last index of the comma list) to the
                    // first list position whose entry contains ColumnName as a substring, or to j
                    // when none matches before it; e.g. "A,B,C" with ColumnName "B" gives j = 2,
                    // the loop stops at i = 1, so Columns[2].DisplayIndex becomes 1.
                    string[] c = this.m_DataColumns.Split(new char[] { ',' });
                    int i;
                    int j = c.Length - 1;
                    for (i = 0; i < j && c[i].IndexOf(ColumnName) == -1; i++) ;
                    Columns[j].DisplayIndex = i;

                    // Display order is then fixed by this sequence, Selection at 0 through Type at
                    // 14, each sized to its content; every name used here and below must exist as
                    // a column, since a missing one returns null from the indexer.
                    j = 0;
                    Columns["Selection"].DisplayIndex = j++;
                    Columns["Selection"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns["Value"].DisplayIndex = j++;
                    Columns["Value"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns["Unit"].DisplayIndex = j++;
                    Columns["Unit"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns["NMAvailability"].DisplayIndex = j++;
                    Columns["NMAvailability"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns["NMPropertyId"].DisplayIndex = j++;
                    Columns["NMPropertyId"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns["AvailabilityValue"].DisplayIndex = j++;
                    Columns["AvailabilityValue"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns["Node"].DisplayIndex = j++;
                    Columns["Node"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns["Path"].DisplayIndex = j++;
                    Columns["Path"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns["Agent"].DisplayIndex = j++;
                    Columns["Agent"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns["Service"].DisplayIndex = j++;
                    Columns["Service"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns["Resource"].DisplayIndex = j++;
                    Columns["Resource"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns["NMNode"].DisplayIndex = j++;
                    Columns["NMNode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns["NMMOT"].DisplayIndex = j++;
                    Columns["NMMOT"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns["NMMO"].DisplayIndex = j++;
                    Columns["NMMO"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    Columns["Type"].DisplayIndex = j++;
                    Columns["Type"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
          
                    
                    // These columns stay bound so the code can read them (NMProperty, Severity,
                    // DefaultSelection) but are not shown to the user.
                    Columns["NMProperty"].Visible = false;
                    Columns["NodeKey"].Visible = false;
                    Columns["AgentKey"].Visible = false;
                    Columns["PathKey"].Visible = false;
                    Columns["ServiceKey"].Visible = false;
                    Columns["ResourceKey"].Visible = false;
                    Columns["PropertyId"].Visible = false;
                    Columns["Timestamp"].Visible = false;
                    Columns["Status"].Visible = false;
                    Columns["Severity"].Visible = false;
                    Columns["Polled"].Visible = false;
                    Columns["NMMOId"].Visible = false;
                    Columns["NMMOTId"].Visible = false;
                    Columns["NMNodeId"].Visible = false;
                    Columns["Id"].Visible = false;
                    Columns["System"].Visible = false;
                    Columns["SystemId"].Visible = false;
                    Columns["DefaultSelection"].Visible = false;
                }
                else
                {
                    // Clearing DataSource empties the grid whenever the service returned null or
                    // no items.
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

        /// <summary>
        /// Copies the displayed name chosen in the NMPropertyId combo into NMProperty; choosing the
        /// "-" entry also unchecks Selection, so a row cannot stay selected without a property.
        /// </summary>
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            //Selection
            Rows[e.RowIndex].Cells["NMProperty"].Value = Rows[e.RowIndex].Cells["NMPropertyId"].EditedFormattedValue;
            if ((string)Rows[e.RowIndex].Cells["NMProperty"].Value == "-")
                Rows[e.RowIndex].Cells["Selection"].Value = false;
            // Only edits of the Selection cell itself update the main form's status, and this
            // needs _mainForm, which only the two-argument constructor sets.
            if(e.ColumnIndex==Rows[e.RowIndex].Cells["Selection"].ColumnIndex)
                _mainForm.WriteStatusSelectedProperties();
            base.OnCellEndEdit(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            // Reads DefaultSelection as a bool, so each row must carry a non-null boolean there;
            // such rows get a grey background.
            if ((bool)Rows[e.RowIndex].Cells["DefaultSelection"].Value)
            {
                e.CellStyle.BackColor = Color.LightGray;
            } 
            // In the Value column the severity colour is applied after the grey, so it wins for
            // severities 1 to 6; any other severity leaves the style as it is.
            if (Columns[e.ColumnIndex].Name == "Value")
            {
                switch (Rows[e.RowIndex].Cells["Severity"].Value.ToString())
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

        /// <summary>
        /// The current display value is captured before any change so the check after the base call
        /// can tell whether the click really flipped the box.
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            try
            {
                object shown = this.CurrentCell.EditedFormattedValue;
                // Column 12 is matched by position, not by name, so reordering the bound columns
                // changes which column this logic applies to.
                if (e.ColumnIndex == 12)
                {
                    // A checked box is unchecked and NMPropertyId set to 14; an unchecked box is
                    // checked and NMPropertyId reset to 0.
                    if ((bool)this.CurrentCell.Value)
                    {
                        Rows[e.RowIndex].Cells["NMPropertyId"].Value = 14;
                        this.CurrentCell.Value = !(bool)this.CurrentCell.Value;
                    }
                    else
                    {
                        Rows[e.RowIndex].Cells["NMPropertyId"].Value = 0;
                        this.CurrentCell.Value = !(bool)this.CurrentCell.Value;
                    }
                }
                base.OnCellContentClick(e);
                // Mono's check box cell flips back the value set above, so the box still shows what it
                // showed: a second pass flips it as a second Space does, and ending the edit commits it.
                if (e.ColumnIndex == 12 && shown.Equals(this.CurrentCell.EditedFormattedValue))
                {
                    OnCellContentClick(e);
                    EndEdit();
                }
            }
            catch (Exception exc)
            {
                Logger.Log.Warn("GenericDataGridView::OnCellContentClick", exc);
            }            
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // Clicking the same column again flips the stored direction; clicking a different
            // column sorts it ascending but leaves m_sortDirection as it was, so the next click on
            // that column flips from the stored value.
            ListSortDirection direction = ListSortDirection.Ascending;

            DataGridViewColumn newColumn = this.Columns[e.ColumnIndex];

            if (m_sortColumn == e.ColumnIndex)
            {
                if (this.m_sortDirection == ListSortDirection.Ascending)
                    direction = ListSortDirection.Descending;
                else
                    direction = ListSortDirection.Ascending;

                this.m_sortDirection = direction;
            }
            else
            {
                m_sortColumn = e.ColumnIndex;
            }

            // Sort is called with the column object, which requires the grid to support sorting
            // that column; the base handler runs afterwards.
            this.Sort(newColumn, direction);
            base.OnColumnHeaderMouseClick(e);
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // Only the first error is logged, shown and passed to the base handler; after bError
            // is set, every later error is dropped without a message.
            if (!bError)
            {  
                Exception ex = e.Exception;
                Logger.Log.Error("GenericDataGridView::OnDataError", ex);
                Logger.Log.Error("Please update your System with the actual default.mdb!");
                MessageBox.Show("Please update your System with the actual default.mdb!");
                base.OnDataError(displayErrorDialogIfNoHandler, e);
                bError = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the container created in InitializeComponent before the base grid releases
            // its own resources.
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates only the component container; all columns come from data binding and AddCombo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
