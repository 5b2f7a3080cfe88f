using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace TELVAVEL
{
    // The NM property cell of the data grids (018, and linked into 022 and 037).
    // Mono's combo cell shows the raw id and parses the picked name as the id, ignoring
    // DisplayMember and ValueMember, and its editor starts on the first property instead of
    // the cell's: this cell maps between them over the property list of its column.
    internal class PropertyComboBoxCell : DataGridViewComboBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            ((ComboBox)DataGridView.EditingControl).SelectedValue = GetValue(rowIndex);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            object formatted = base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            DataGridViewComboBoxColumn column = (DataGridViewComboBoxColumn)OwningColumn;
            foreach (object item in (IList)DataSource)
                if (Member(item, column.ValueMember).Equals(value))
                    return Member(item, column.DisplayMember);
            return formatted;
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            DataGridViewComboBoxColumn column = (DataGridViewComboBoxColumn)OwningColumn;
            foreach (object item in (IList)DataSource)
                if (Member(item, column.DisplayMember).Equals(formattedValue))
                    return Member(item, column.ValueMember);
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        private static object Member(object item, string name)
        {
            return TypeDescriptor.GetProperties(item)[name].GetValue(item);
        }
    }
}
