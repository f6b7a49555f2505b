/*
 * Keeps footer columns in CollectionBase's list alongside a parallel ArrayList of their column
 * names, so a footer column can be fetched by position or by grid column name. Add, Remove and the
 * integer setter change both lists at the same positions. The string indexer finds a name's
 * position in the name list to reach the matching column.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Collections;
using System.Windows.Forms.Design;

namespace MyDataGridView
{
    /// <summary>
    /// 存放自定义列集合
    /// </summary>
    public class DataGridViewFooterColumnCollection : CollectionBase
    {
        /// <summary>
        /// 已添加的列名集合(由于集合内存储的接口，不方便取列值)
        /// </summary>
        private ArrayList columnArr = new ArrayList();

        private myDataGridView _sender;
        public DataGridViewFooterColumnCollection(myDataGridView sender)
        {
            _sender = sender;
        }

        public void Add(DataGridViewFooterColumn colunm)
        {
            List.Add(colunm);
            // The name is recorded as it is when added; changing ColumnName later does not change
            // this entry.
            columnArr.Add(colunm.ColumnName);
        }

        public void Remove(DataGridViewFooterColumn colunm)
        {
            int index = List.IndexOf(colunm);
            List.Remove(colunm);
            // The index is taken before the removal so the matching name can be dropped at the
            // same position.
            columnArr.RemoveAt(index);
        }

        public DataGridViewFooterColumn this[int colunmIndex]
        {
            get
            {
                return (DataGridViewFooterColumn)List[colunmIndex];
            }
            set
            {
                List[colunmIndex] = value;
                columnArr[colunmIndex] = value.ColumnName;
            }
        }

        public DataGridViewFooterColumn this[string colunmName]
        {
            get
            {
                // IndexOf returns the first match, so with duplicate names only the earliest
                // column is reachable; -1 means not found.
                int index = columnArr.IndexOf(colunmName);

                if (index == -1)
                {
                    throw new Exception("页脚对象中未不存在列名为'" + colunmName + "'的列");
                }

                return (DataGridViewFooterColumn)List[index];
            }
            set
            {
                int index = columnArr.IndexOf(colunmName);

                if (index == -1)
                {
                    throw new Exception("页脚对象中未不存在列名为'" + colunmName + "'的列");
                }

                List[index] = value;
            }
        }
    }
}
