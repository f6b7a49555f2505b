/*
 * Describes one footer cell of a grid (which statistic to show, for which grid column, with what
 * text) and supplies a design-time drop-down editor for the column name. In the property grid,
 * ColumnName uses FooterColumnEditor. GetEditStyle asks for a drop-down, and EditValue fills a
 * ListBox with the name of every column of OwnerDataGridView. It shows the list through the
 * Windows Forms editor service and returns the ListBox text once a click closes it.
 * OwnerDataGridView must therefore be set before the column name can be picked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace MyDataGridView
{
    /// <summary>
    /// 统计类别
    /// </summary>
    public enum StatisticsTypes
    {
        /// <summary>
        /// 合计
        /// </summary>
        Sum,
        /// <summary>
        /// 最大值
        /// </summary>
        Max,
        /// <summary>
        /// 最小值
        /// </summary>
        Min,
        /// <summary>
        /// 平均值
        /// </summary>
        Avg,
        /// <summary>
        /// 行数
        /// </summary>
        Rows,
        /// <summary>
        /// 自定义文本
        /// </summary>
        Text
    }

    /// <summary>
    /// 页脚所添加的列
    /// </summary>
    public class DataGridViewFooterColumn
    {
        #region 属性

        /// <summary>
        /// When unset, this is Sum, the enum's zero value.
        /// </summary>
        private StatisticsTypes statisticsType;
        /// <summary>
        /// 统计类别
        /// </summary>
        [Category("统计类别")]
        public StatisticsTypes StatisticsType
        {
            get { return statisticsType; }
            set { statisticsType = value; }
        }

        private string columnName;
        /// <summary>
        /// 列名
        /// </summary>
        [Category("列名")]
        [DefaultValue("")]
        [Editor(typeof(FooterColumnEditor), typeof(UITypeEditor))]
        [Browsable(true)]
        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }

        private string text;
        /// <summary>
        /// 显示的文本
        /// </summary>
        [Category("显示的文本")]
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// FooterColumnEditor reads this grid's Columns to build the list of names to pick from.
        /// </summary>
        private myDataGridView sender;
        /// <summary>
        /// 所属的myGrid
        /// </summary>
        [Category(" DataGridView")]
        [Browsable(true)]
        public myDataGridView OwnerDataGridView
        {
            get { return sender; }
            set { sender = value; }
        }

        #endregion
    }
    /// <summary>
    /// 自定义列编辑器
    /// </summary>
    public class FooterColumnEditor : UITypeEditor
    {
        /// <summary>
        /// Kept from EditValue so that listBox_Click can close the same drop-down it opened.
        /// </summary>
        private IWindowsFormsEditorService editorService;
        /// <summary>
        /// 设置编辑样式（使显示时弹出下拉列表框）
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Without a property-grid instance to edit, it falls back to the base style, which
            // gives no drop-down.
            if (context != null && context.Instance != null)
            {
                return UITypeEditorEditStyle.DropDown;
            }
            return base.GetEditStyle(context);
        }


        /// <summary>
        /// 编辑属性值
        /// </summary>
        /// <param name="context"></param>
        /// <param name="provider"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            try
            {
                //如果有关联属性
                if (context != null && context.Instance != null && provider != null)
                {
                    //取得WindowsFormsEditorService的实例化引用
                    editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

                    if (editorService != null)
                    {
                        //得到设计对象
                        DataGridViewFooterColumn dataGridViewFooterColumn = (DataGridViewFooterColumn)context.Instance;

                        //ListBox内装载列名，供用户进行选择
                        ListBox listBox = new ListBox();
                        listBox.Click += new EventHandler(listBox_Click);

                        #region 把DataGridViewFooter对象所在DataGridView里所有列显示在listBox中供选择
                        // If OwnerDataGridView is null this throws, and the catch below shows the
                        // owning-grid message and keeps the old value.
                        foreach (DataGridViewColumn dataGridViewColumn in dataGridViewFooterColumn.OwnerDataGridView.Columns)
                        {
                            listBox.Items.Add(dataGridViewColumn.Name);
                        }
                        #endregion

                        listBox.Height = 200;
                        // Setting Text selects the item whose text matches the current column
                        // name, so the existing choice is highlighted when the list opens.
                        listBox.Text = dataGridViewFooterColumn.ColumnName;
                        //激活下拉列表框,可编辑内容
                        editorService.DropDownControl(listBox);
                        // DropDownControl blocks until the drop-down closes, so Text is read only
                        // after the user's choice.
                        value = listBox.Text;
                        return value;
                    }
                }

                // With no context, instance or provider, the value is returned unchanged.
                return value;
            }
            catch
            {
                MessageBox.Show("未设定所属GridView！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return value;
            }
        }

        /// <summary>
        /// 监听下拉列表框Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBox_Click(object sender, EventArgs e)
        {
            // Any click in the list, including one that selects an item, ends the DropDownControl
            // call in EditValue.
            editorService.CloseDropDown();//关闭下拉列表框（提供用户编辑属性）
        }
    }
}
