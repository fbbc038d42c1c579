using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;

namespace GalvoZa.iCare
    {
    /// <summary>
    /// This is the main Generic Edit Control.
    /// </summary>
    public partial class DGenEdit : System.Windows.Forms.UserControl
        {
        /// <summary>
        /// Defines the types of Form Edit Modes
        /// </summary>
        public enum FormEditModes
            {
            /// <summary>
            /// Single record add/edit
            /// </summary>
            SingleRecordAddEdit,

            /// <summary>
            /// Multiple record add/edit
            /// </summary>
            MultipleRecordAddEdit,

            /// <summary>
            /// Multiple record edit only
            /// </summary>
            MultipleRecordEditOnly,

            /// <summary>
            /// Add/edit report parameters
            /// </summary>
            ReportParameterEntry,

            /// <summary>
            /// Records shown without editing
            /// </summary>
            View
            }
        }
    }
