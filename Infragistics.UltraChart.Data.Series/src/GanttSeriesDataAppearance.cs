using System;
using System.ComponentModel;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Settings;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Defines the formatting instructions to be used when creating the series from a DataSource.  The bound <see cref="SeriesBase.DataAppearance"/> is frequently used to automatically generate the SeriesCollection as defined by the bound <see cref="Series.DataAppearance"/>. For example<br/><br/>  chart.DataBindCriteria.DataSource = myDataSource;<br/>  chart.DataSource = chart.DataBindCriteria.BindAndGetDataSource();<br/>if in the above sample the DataSource was set to 'BindAndGetDataSource' varient, the bound DataSource is automatically assigned to the DataSource property as well.  Alternatively some may wish to associate a 'DataSource' to the control so that on demand binding of DataSeries would automatically retrieve the underlying 'DataSource' such as:<br/><br/>  ultraChart.DataBindCriteria.DataSource = myDataSource;<br/>  ultraChart.DataSource = ultraChart.BindAndGetDataSource;<br/>  or <br/>  ultraChart.DataBindCriteria.DataSource = myDataSource;<br/>  ultraChart.DataBindCriteria.BindToChart = true; <br/>  in either case the DataSeries.DataBinding would automatically use the DataSource assigned to the control.
	/// </summary>
	public class GanttSeriesDataAppearance : SeriesDataAppearance
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="GanttSeriesDataAppearance"/> class.
		/// </summary>
		public GanttSeriesDataAppearance() : this( null )
		{
		}

		#endregion //Constructors

		#region Fields

		/// <summary>
		/// Unlike the four-value appearance, these column names start as null and carry no
		/// DefaultValue, so any value set here is serialized.
		/// </summary>
		private string _StartTimeColumn;
		private string _EndTimeColumn;
		private string _TimeEntryIDColumn;
		private string _LinkToIDColumn;
		private string _PercentCompleteColumn;
		private string _OwnerColumn;
		
		#endregion //Fields

		#region Constructor

		/// <summary>
		///  Initializes a new instance of GanttSeriesDataAppearance.
		/// </summary>
		/// <param name="chartComponent">The IChartComponent instance.</param>
		public GanttSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent )
		{
		}

		#endregion Constructor

		#region Data Binding Properties

		/// <summary>
		/// Gets/Sets the column to use to determine the Start Time of each bar in the Gantt Chart. (data bound)
		/// </summary>
		[System.ComponentModel.Editor( "Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor, Fensarix.Win.UltraChart.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		public string StartTimeColumn
		{
			get
			{
				return _StartTimeColumn;
			}
			set
			{
				// Stored as given with no check that the column exists or holds date-time data.
				_StartTimeColumn = value;
			}
		}
		
		/// <summary>
		/// Gets/Sets the column to use to determine the End Time of each bar in the Gantt Chart. (data bound)
		/// </summary>
		[System.ComponentModel.Editor( "Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor, Fensarix.Win.UltraChart.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		public string EndTimeColumn
		{
			get
			{
				return _EndTimeColumn;
			}
			set
			{
				// Stored as given with no check that the column exists or holds date-time data.
				_EndTimeColumn = value;
			}
		}
		
		/// <summary>
		/// Gets/Sets the column to use the Id of the parent bar when the current bar is a child task.
		/// </summary>
		[System.ComponentModel.Editor( "Infragistics.UltraChart.Resources.Editor.SeriesInt32DataColumnEditor, Fensarix.Win.UltraChart.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		public string TimeEntryIDColumn
		{
			get
			{
				return _TimeEntryIDColumn;
			}
			set
			{
				// Stored as given with no check that the column exists or holds integer data.
				_TimeEntryIDColumn = value;
			}
		}
		
		/// <summary>
		/// Gets/Sets the column to use when the current bar is linked to another existing bar.  (possibly a predecessor)
		/// </summary>
		[System.ComponentModel.Editor( "Infragistics.UltraChart.Resources.Editor.SeriesInt32DataColumnEditor, Fensarix.Win.UltraChart.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		public string LinkToIDColumn
		{
			get
			{
				return _LinkToIDColumn;
			}
			set
			{
				// Stored as given with no check that the column exists or holds integer data.
				_LinkToIDColumn = value;
			}
		}
		
		/// <summary>
		/// Gets/Sets the column to use to determine the percent of the specified bar that is complete.
		/// </summary>
		[System.ComponentModel.Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		public string PercentCompleteColumn
		{
			get
			{
				return _PercentCompleteColumn;
			}
			set
			{
				// Stored as given; the setter does not limit the value to any range.
				_PercentCompleteColumn = value;
			}
		}
		
		/// <summary>
		/// Gets/Sets the column to use to determine the owner of the specified bar.  (who the task is assigned to)
		/// </summary>
		[System.ComponentModel.Editor( "Infragistics.UltraChart.Resources.Editor.SeriesStringDataColumnEditor, Fensarix.Win.UltraChart.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		public string OwnerColumn
		{
			get
			{
				return _OwnerColumn;
			}
			set
			{
				// Stored as given with no validation.
				_OwnerColumn = value;
			}
		}

		#endregion //Data Binding Properties
	}
}
