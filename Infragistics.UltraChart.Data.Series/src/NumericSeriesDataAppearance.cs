using System;
using System.ComponentModel;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Settings;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Defines the formatting instructions to be used when creating the series from a DataSource.  The bound <see cref="SeriesBase.DataAppearance"/> is frequently used to automatically generate the SeriesCollection as defined by the bound <see cref="Series.DataAppearance"/>. For example<br/><br/>  chart.DataBindCriteria.DataSource = myDataSource;<br/>  chart.DataSource = chart.DataBindCriteria.BindAndGetDataSource();<br/>  if in the above sample the DataSource was set to 'BindAndGetDataSource' varient, the bound DataSource is automatically assigned to the DataSource property as well.  Alternatively some may wish to associate a 'DataSource' to the control so that on demand binding of DataSeries would automatically retrieve the underlying 'DataSource' such as:<br/><br/>  ultraChart.DataBindCriteria.DataSource = myDataSource;<br/>  ultraChart.DataSource = ultraChart.BindAndGetDataSource;<br/>  or <br/>  ultraChart.DataBindCriteria.DataSource = myDataSource;<br/>  ultraChart.DataBindCriteria.BindToChart = true; <br/>  in either case the DataSeries.DataBinding would automatically use the DataSource assigned to the control.
	/// </summary>
	public class NumericSeriesDataAppearance : SeriesDataAppearance
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="NumericSeriesDataAppearance"/> class.
		/// </summary>
		public NumericSeriesDataAppearance() : this( null )
		{
		}

		#endregion //Constructors

		#region Fields

		/// <summary>
		/// Starts as null, which matches DefaultValue(null) on ValueColumn, so an unset column is
		/// not serialized.
		/// </summary>
		private string _ValueColumn;

		#endregion //Fields


		#region Constructor

		/// <summary>
		/// Cosntructs the instance of <see cref="NumericSeriesDataAppearance"/>.
		/// </summary>
		public NumericSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent )
		{
		}

		#endregion

		#region Data Binding Properties

		/// <summary>
		/// Gets/Sets the column to use to determine the primary value of each point in the Series (data bound)
		/// </summary>
		[System.ComponentModel.Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[PersistenceMode( PersistenceMode.Attribute )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]		
		[NotifyParentProperty( true )]		
		[DefaultValue( null )]		
		public string ValueColumn
		{
			get
			{
				return _ValueColumn;
			}
			set
			{
				// Stored as given; the setter neither checks that the column exists nor
				// invalidates the chart.
				_ValueColumn = value;
			}
		}

		#endregion Data Binding Properties
	}
}
