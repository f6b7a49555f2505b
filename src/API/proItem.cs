/*
 * Holds a product's code and name as two settable string properties, each starting as an empty
 * string rather than null.
 */
namespace NORRORIO.API
{
    public class proItem
    {
        private string m_proCode = "";
        private string m_proName = "";
        #region ProItem( 属性: proCode.[string] )
        public string proCode
        {
            get { return m_proCode; }

            set { m_proCode = value; }

        }
        #endregion ProItem( 属性: proCode.[string] ) 结束
        #region ProItem( 属性: proName.[string] )
        public string proName
        {
            get { return m_proName; }

            set { m_proName = value; }

        }
        #endregion ProItem( 属性: proName.[string] ) 结束
    
    }
}
