/*
 * Declares the delegate signatures and the two argument classes that the event-tracking form uses
 * to pass work into a progressive load and results out of it. Each start-argument object bundles a
 * remote session, an RPC call text, a target table, a chain flag and a completion delegate. Each
 * completion-argument object carries the table, flag and delegate back. All the classes only hold
 * data and run no logic of their own.
 */
using System;
using System.Security.Principal;
using System.Windows.Forms;
using System.Media;
using System.Data;
using GalvoZa.BMXNet;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
namespace GalvoZa.iCare
{
    public partial class mdiEventTracking : System.Windows.Forms.Form
    {
        #region -- CLASS DATA --
        /// <summary>
        /// Text-setter signatures for the tracked, queued and planned views; each takes one string.
        /// </summary>
        private delegate void SetTrackedCallback(string text);
        private delegate void SetQueuedCallback(string text);
        private delegate void SetPlannedCallback(string text);
        /// <summary>
        /// Cancel signatures take no arguments and return nothing.
        /// </summary>
        private delegate void CancelTrackedCallback();
        private delegate void CancelQueuedCallback();
        private delegate void CancelPlannedCallback();
        /// <summary>
        /// Completion signatures take the filled table and the chain flag, the same pair that
        /// ProgressiveLoadBWCompleteArgs carries alongside its delegate.
        /// </summary>
        private delegate void delTrackedEventsbwComplete(System.Data.DataTable dtTarget, bool blnChainJobs);
        private delegate void delQueuedEventsbwComplete(System.Data.DataTable dtTarget, bool blnChainJobs);
        private delegate void delPlannedEventsbwComplete(System.Data.DataTable dtTarget, bool blnChainJobs);
        #endregion

        #region -- Additional Classes --
        public class ProgressiveLoadBWStartArgs
        {
            /// <summary>
            /// Leaves every property null and ChainJobs false until the caller sets them.
            /// </summary>
            public ProgressiveLoadBWStartArgs() { }
            public ProgressiveLoadBWStartArgs
                (RemoteSession remoteBMXSession, string rPCCallText,
                DataTable targetDataTable, bool blnChainJobs, Delegate processingCompleteDelegate)
            {
                RemoteSession = remoteBMXSession;
                RPCCallText = rPCCallText;
                ProcessingCompleteDelegate = processingCompleteDelegate;
                TargetDataTable = targetDataTable;
                ChainJobs = blnChainJobs;
            }
            public RemoteSession RemoteSession { get; set; }
            public string RPCCallText { get; set; }
            /// <summary>
            /// Typed as the base Delegate, so any delegate type fits; it must be cast or called
            /// with DynamicInvoke to run.
            /// </summary>
            public Delegate ProcessingCompleteDelegate { get; set; }
            public DataTable TargetDataTable { get; set; }
            public bool ChainJobs { get; set; }
        }
        public class ProgressiveLoadBWCompleteArgs
        {
            private bool m_blnChainJobs;
            private Delegate m_delProcessingComplete;
            /// <summary>
            /// Gives a non-null default table named "Target" when the parameterless constructor is
            /// used.
            /// </summary>
            private DataTable m_dtTarget = new DataTable("Target");
            public ProgressiveLoadBWCompleteArgs()
            {
            }
            /// <summary>
            /// Overwrites the default table with whatever is passed, including null.
            /// </summary>
            public ProgressiveLoadBWCompleteArgs
                (DataTable TargetDataTable, bool blnChainJobs, Delegate ProcessingCompleteDelegate)
            {
                this.ProcessingCompleteDelegate = ProcessingCompleteDelegate;
                this.TargetDataTable = TargetDataTable;
                this.ChainJobs = blnChainJobs;
            }
            public bool ChainJobs
            {
                get
                {
                    return this.m_blnChainJobs;
                }
                set
                {
                    this.m_blnChainJobs = value;
                }
            }
            public Delegate ProcessingCompleteDelegate
            {
                get
                {
                    return this.m_delProcessingComplete;
                }
                set
                {
                    this.m_delProcessingComplete = value;
                }
            }
            public DataTable TargetDataTable
            {
                get
                {
                    return this.m_dtTarget;
                }
                set
                {
                    this.m_dtTarget = value;
                }
            }
        }
        #endregion
    }
}
