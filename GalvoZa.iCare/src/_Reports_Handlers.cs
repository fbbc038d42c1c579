/*
 * Declares argument holders and delegate types for loading report data into tables. Nested in
 * mdiMeaningfulUse are a start and a complete argument class and private delegates that take a
 * DataTable, a string or nothing. At namespace level is a matching pair of report argument classes
 * with the same fields. A start object carries a remote session, RPC text, a target DataTable and
 * a completion delegate; a complete object carries only the table and the delegate.
 */
using System.Windows.Forms;
using GalvoZa.iCare.Util.Forms;
using System.Diagnostics;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using iCareControlLibrary1;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using GalvoZa.BMXNet.RPCClasses;
using System;
using iCareControlLibrary1.Util.Extensions;
using GalvoZa.iCare.Util.DateSelection;
using Thread = System.Threading.Thread;
using Timer = System.Windows.Forms.Timer;

namespace GalvoZa.iCare
{
	public partial class mdiMeaningfulUse : Form
	{
		/// <summary>
		/// DebuggerStepThrough makes the debugger step over this class's members.
		/// </summary>
		[DebuggerStepThrough()]
		public class ProgressiveLoadBWStartArgs
		{
			GalvoZa.BMXNet.RemoteSession m_RemoteSession;
			string m_strRPC;

			/// <summary>
			/// The completion handler is stored as System.Delegate, so whoever runs it must call
			/// DynamicInvoke or cast it to a concrete delegate type first.
			/// </summary>
			System.Delegate m_delProcessingComplete;
			/// <summary>
			/// The initializer gives a parameterless instance an empty table named "Target". The
			/// four-argument constructor replaces it with the caller's table, which may be null.
			/// </summary>
			System.Data.DataTable m_dtTarget = new System.Data.DataTable("Target");

			public ProgressiveLoadBWStartArgs()
			{
			}

			/// <summary>
			/// Arguments are stored as given, without copying or checks. The table is shared with
			/// the caller, so rows added through TargetDataTable appear in the caller's table.
			/// </summary>
			public ProgressiveLoadBWStartArgs(GalvoZa.BMXNet.RemoteSession RemoteBMXSession, string RPCCallText, System.Data.DataTable TargetDataTable, System.Delegate ProcessingCompleteDelegate)
			{
				m_RemoteSession = RemoteBMXSession;
				m_strRPC = RPCCallText;
				m_delProcessingComplete = ProcessingCompleteDelegate;
				m_dtTarget = TargetDataTable;
			}

			public GalvoZa.BMXNet.RemoteSession RemoteSession
			{
				get
				{
					return m_RemoteSession;
				}
				set
				{
					m_RemoteSession = value;
				}
			}

			public string RPCCallText
			{
				get
				{
					return m_strRPC;
				}
				set
				{
					m_strRPC = value;
				}
			}
			public System.Data.DataTable TargetDataTable
			{
				get
				{
					return m_dtTarget;
				}
				set
				{
					m_dtTarget = value;
				}
			}
			public System.Delegate ProcessingCompleteDelegate
			{
				get
				{
					return m_delProcessingComplete;
				}
				set
				{
					m_delProcessingComplete = value;
				}
			}
		}
		[DebuggerStepThrough()]
		public class ProgressiveLoadBWCompleteArgs
		{
			System.Delegate m_delProcessingComplete;
			/// <summary>
			/// Same default as the start arguments: an empty "Target" table until the two-argument
			/// constructor or the property replaces it.
			/// </summary>
			System.Data.DataTable m_dtTarget = new System.Data.DataTable("Target");

			public ProgressiveLoadBWCompleteArgs()
			{
			}
			public ProgressiveLoadBWCompleteArgs(System.Data.DataTable TargetDataTable, System.Delegate ProcessingCompleteDelegate)
			{
				m_delProcessingComplete = ProcessingCompleteDelegate;
				m_dtTarget = TargetDataTable;
			}

			public System.Data.DataTable TargetDataTable
			{
				get
				{
					return m_dtTarget;
				}
				set
				{
					m_dtTarget = value;
				}
			}
			public System.Delegate ProcessingCompleteDelegate
			{
				get
				{
					return m_delProcessingComplete;
				}
				set
				{
					m_delProcessingComplete = value;
				}
			}
		}

		/// <summary>
		/// Each delegate type fixes the signature a target method must have, here a single
		/// DataTable.
		/// </summary>
		private delegate void UpdateAsyncFacilityDelegate(System.Data.DataTable dtFacility);
		private delegate void UpdateAsyncPerformanceByDivisionDelegate(System.Data.DataTable dtFacility);
		private delegate void UpdateAsyncPerformanceByDivisionTooltipsDelegate(System.Data.DataTable dtFacility);
		private delegate void delProvidersCQbwComplete(System.Data.DataTable dtTarget);
		private delegate void UpdateAsyncProvidersPerformanceDelegate(System.Data.DataTable dtFacility);
		private delegate void UpdateAsyncProvidersPerformanceTooltipsDelegate(System.Data.DataTable dtFacility);
		private delegate void UpdateAsyncFacilityCQDelegate(System.Data.DataTable dtFacility);
		private delegate void UpdateAsyncCQMByDivisionDelegate(System.Data.DataTable dtFacility);
		private delegate void UpdateAsyncCQMByDivisionTooltipsDelegate(System.Data.DataTable dtFacility);
		private delegate void UpdateAsyncProvidersCQDelegate(System.Data.DataTable dtFacility);
		private delegate void UpdateAsyncProvidersCQTooltipsDelegate(System.Data.DataTable dtFacility);

        private delegate void UpdateAsyncProvidersReportsCQDelegate(System.Data.DataTable dtFacility);
        private delegate void delProvidersCQReportsbwComplete(System.Data.DataTable dtTarget);
        /// <summary>
        /// Unlike the table delegates, this one carries a string, and the next one takes no
        /// arguments.
        /// </summary>
        private delegate void SetProvidersCQReportsCallback(string text);
        private delegate void CancelProvidersCQReportsCallback();
        private delegate void delProvidersCQReportssbwComplete(System.Data.DataTable dtTarget);
    }


	/// <summary>
	/// Namespace-level counterpart of ProgressiveLoadBWStartArgs, with the same fields, defaults
	/// and constructors, referenced without the mdiMeaningfulUse qualifier.
	/// </summary>
	[DebuggerStepThrough()]
	public class ProgressiveLoadReportsStartArgs
	{
		GalvoZa.BMXNet.RemoteSession m_RemoteSession;
		string m_strRPC;

		System.Delegate m_delProcessingComplete;
		/// <summary>
		/// Empty default table, which the four-argument constructor replaces with the caller's
		/// table.
		/// </summary>
		System.Data.DataTable m_dtTarget = new System.Data.DataTable("Target");

		public ProgressiveLoadReportsStartArgs()
		{
		}

		public ProgressiveLoadReportsStartArgs(GalvoZa.BMXNet.RemoteSession RemoteBMXSession, string RPCCallText, System.Data.DataTable TargetDataTable, System.Delegate ProcessingCompleteDelegate)
		{
			m_RemoteSession = RemoteBMXSession;
			m_strRPC = RPCCallText;
			m_delProcessingComplete = ProcessingCompleteDelegate;
			m_dtTarget = TargetDataTable;
		}

		public GalvoZa.BMXNet.RemoteSession RemoteSession
		{
			get
			{
				return m_RemoteSession;
			}
			set
			{
				m_RemoteSession = value;
			}
		}

		public string RPCCallText
		{
			get
			{
				return m_strRPC;
			}
			set
			{
				m_strRPC = value;
			}
		}
		public System.Data.DataTable TargetDataTable
		{
			get
			{
				return m_dtTarget;
			}
			set
			{
				m_dtTarget = value;
			}
		}
		public System.Delegate ProcessingCompleteDelegate
		{
			get
			{
				return m_delProcessingComplete;
			}
			set
			{
				m_delProcessingComplete = value;
			}
		}
	}
	/// <summary>
	/// Namespace-level counterpart of ProgressiveLoadBWCompleteArgs, carrying only the target table
	/// and the completion delegate.
	/// </summary>
	[DebuggerStepThrough()]
	public class ProgressiveLoadReportsCompleteArgs
	{
		System.Delegate m_delProcessingComplete;
		/// <summary>
		/// Same empty "Target" default, replaced by the two-argument constructor or the
		/// TargetDataTable setter.
		/// </summary>
		System.Data.DataTable m_dtTarget = new System.Data.DataTable("Target");

		public ProgressiveLoadReportsCompleteArgs()
		{
		}
		public ProgressiveLoadReportsCompleteArgs(System.Data.DataTable TargetDataTable, System.Delegate ProcessingCompleteDelegate)
		{
			m_delProcessingComplete = ProcessingCompleteDelegate;
			m_dtTarget = TargetDataTable;
		}

		public System.Data.DataTable TargetDataTable
		{
			get
			{
				return m_dtTarget;
			}
			set
			{
				m_dtTarget = value;
			}
		}
		public System.Delegate ProcessingCompleteDelegate
		{
			get
			{
				return m_delProcessingComplete;
			}
			set
			{
				m_delProcessingComplete = value;
			}
		}
	}
}
