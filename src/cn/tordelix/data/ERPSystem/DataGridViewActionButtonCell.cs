/*
 * A button cell that always displays 删除, whatever value the cell holds; only the shown text
 * changes, and the stored cell value is untouched.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cn.tordelix.data.ERPSystem
{
    /// <summary>
    /// 操作列的删除按钮单元格
    /// </summary>
    public class DataGridViewActionButtonCell : DataGridViewButtonCell
    {
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return "删除";
        }
    }
}
