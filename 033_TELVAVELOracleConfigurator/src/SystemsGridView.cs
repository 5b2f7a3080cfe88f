using System.ComponentModel;
using System.Windows.Forms;

namespace TELVAVEL
{
    // The systems grid of the configuration windows (033, and linked into 018 and 037).
    // Mono's grid adds the item of its new row twice on entering it, keeps the blank one and
    // then loses track of its rows (typing a system there ended the program): here the item
    // is added before the new row is entered and dropped again when left without an edit,
    // or when Save validates the window first.
    internal class SystemsGridView : DataGridView
    {
        private object _blank;

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            object added = null;
            if (rowIndex >= 0 && rowIndex == NewRowIndex)
                added = ((BindingSource)DataSource).AddNew();
            bool moved = base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            object blank = _blank;
            if (blank != null && blank != ((BindingSource)DataSource).Current)
            {
                _blank = null;
                ((BindingSource)DataSource).Remove(blank);
            }
            if (added != null)
                _blank = added;
            return moved;
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            if (Rows[e.RowIndex].DataBoundItem == _blank)
                _blank = null;
            base.OnCellValueChanged(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            EndEdit();
            if (_blank != null)
            {
                // off the row first: removing the current row moves onto the new row, adding again
                CurrentCell = null;
                ((BindingSource)DataSource).Remove(_blank);
            }
            _blank = null;
            base.OnValidating(e);
        }
    }
}
