/*
 * Pairs a stored value with display text: ToString returns the text for list controls, while
 * Equals and GetHashCode use only the value, so items with equal values but different text match.
 */
using System;

namespace NORRORIO.API
{
    class ListItem
    {
        public string Value
        {
            get { return m_sValue; }
        }

        public string Text
        {
            get { return m_sText; }
        }

        public ListItem(string value, string text)
        {
            m_sValue = value;
            m_sText = text;
        }

        public override string ToString()
        {
            return m_sText;
        }

        public override bool Equals(object obj)
        {
            // Comparing exact runtime types means a subclass instance never equals a plain
            // ListItem, even with the same value.
            if (obj != null && this.GetType().Equals(obj.GetType()))
            {
                ListItem listItem = (ListItem)obj;
                return m_sValue.Equals(listItem.Value);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return m_sValue.GetHashCode();
        }

        private string m_sValue = string.Empty;
        private string m_sText = string.Empty;
    }
}
