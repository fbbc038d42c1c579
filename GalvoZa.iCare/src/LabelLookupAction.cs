using System;
using System.Collections.Generic;
using System.Linq;

namespace GalvoZa.iCare
{
    /// <summary>
    /// This class is passed when the Lookup List form performs an ADD operation on a
    /// Lookup List table.  It contains the new key that is to be added to the parent form.
    /// </summary>
    public class LabelLookupKeyValueEventArgs : EventArgs
    {
        private string m_strOldValue;
        private string m_strNewValue;


        /// <summary>
        /// This class constructor.  It accepts the new key that is to be added to the parent
        /// form.
        /// </summary>
        /// <param name="strOldValue">The facility selected by the user when the Lookup List form is opened.</param>
        /// <param name="strNewValue">
        /// The new key data that is to be added to the parent form.  
        /// </param>
        public LabelLookupKeyValueEventArgs(
            string strOldValue,
            string strNewValue)
        {

            // Get the new key sent to this object so that it can
            // be passed to the parent form when it processes
            // the key value changed event.
            this.m_strOldValue = strOldValue;
            // Both values are stored exactly as given. Null or identical old and new values are
            // accepted, so handlers must check for them.
            this.m_strNewValue = strNewValue;
        }

        /// <summary>
        /// This property exposes the old key to the parent form so that it can use
        /// it when it processes the key value changed event.
        /// </summary>
        public string OldKeyValue
        {
            get
            {
                return m_strOldValue;
            }
        }

        /// <summary>
        /// This property exposes the new key to the parent form so that it can use
        /// it when it processes the key value changed event.
        /// </summary>
        public string NewKeyValue
        {
            get
            {
                return m_strNewValue;
            }
        }
    }
    /// <summary>
    /// This class is passed when the Lookup List form performs an ADD operation on a
    /// Lookup List table.  It contains the new key that is to be added to the parent form.
    /// </summary>
    public class LabelLookupValueEditedEventArgs : EventArgs
    {
        private string m_strOldValue;
        private string m_strNewValue;


        /// <summary>
        /// This class constructor.  It accepts the new key that is to be added to the parent
        /// form.
        /// </summary>
        /// <param name="strOldValue">The facility selected by the user when the Lookup List form is opened.</param>
        /// <param name="strNewValue">
        /// The new key data that is to be added to the parent form.  
        /// </param>
        public LabelLookupValueEditedEventArgs(
            string strOldValue,
            string strNewValue)
        {

            // Get the new key sent to this object so that it can
            // be passed to the parent form when it processes
            // the key value changed event.
            this.m_strOldValue = strOldValue;
            // As above, the values are stored unchecked. An empty old value is passed through, not
            // replaced.
            this.m_strNewValue = strNewValue;
        }

        /// <summary>
        /// This property exposes the old key to the parent form so that it can use
        /// it when it processes the key value changed event.
        /// </summary>
        public string OldKeyValue
        {
            get
            {
                return m_strOldValue;
            }
        }

        /// <summary>
        /// This property exposes the new key to the parent form so that it can use
        /// it when it processes the key value changed event.
        /// </summary>
        public string NewKeyValue
        {
            get
            {
                return m_strNewValue;
            }
        }
    }
}
