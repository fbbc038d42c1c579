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
	public class FourDimensionalNumericSeriesDataAppearance : SeriesDataAppearance
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="FourDimensionalNumericSeriesDataAppearance"/> class.
		/// </summary>
		public FourDimensionalNumericSeriesDataAppearance() : this( null )
		{
		}

		#endregion //Constructors

		#region Fields

		/// <summary>
		/// These start as empty strings to match DefaultValue(""), so a new instance writes nothing
		/// during serialization.
		/// </summary>
		private string _ValueWColumn = "";
		private string _ValueXColumn = "";
		private string _ValueYColumn = "";
		private string _ValueZColumn = "";

		#endregion //Fields

		#region Constructor


		/// <summary>
		/// Cosntructs the instance of <see cref="FourDimensionalNumericSeriesDataAppearance"/>.
		/// </summary>
		public FourDimensionalNumericSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent )
		{
		}

		#endregion

		#region Data Binding Properties

		/// <summary>
		/// Gets/Sets the column used to obtain the W data values for the series when data bound.
		/// </summary>
		[System.ComponentModel.Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue( "" )]
		public string ValueWColumn
		{
			get
			{
				return _ValueWColumn;
			}
			set
			{
				_ValueWColumn = value;
			}
		}

		/// <summary>
		/// Returns a flag indicating if the ValueWColumn should be serialize.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected virtual bool ShouldSerializeValueWColumn()
		{
			// Both null and empty count as unset, so either one keeps the property out of
			// serialized output.
			return this.ValueWColumn != null && this.ValueWColumn.Length > 0;
		}

		
		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void ResetValueWColumn()
		{
			// Resets to the empty string, which matches DefaultValue, and not to null.
			this.ValueWColumn = "";
		}

		/// <summary>
		/// Gets/Sets the column used to obtain the X data values for the series when data bound.
		/// </summary>
		[System.ComponentModel.Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue( "" )]
		public string ValueXColumn
		{
			get
			{
				return _ValueXColumn;
			}
			set
			{
				_ValueXColumn = value;
			}
		}

		/// <summary>
		/// Returns a flag indicating if the ValueXColumn should be serialize.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected virtual bool ShouldSerializeValueXColumn()
		{
			// Both null and empty count as unset, so either one keeps the property out of
			// serialized output.
			return this.ValueXColumn != null && this.ValueXColumn.Length > 0;
		}

		
		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void ResetValueXColumn()
		{
			// Resets to the empty string, which matches DefaultValue, and not to null.
			this.ValueXColumn = "";
		}
		
		/// <summary>
		/// Gets/Sets the column used to obtain the Y data values for the series when data bound.
		/// </summary>
		[System.ComponentModel.Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue( "" )]
		public string ValueYColumn
		{
			get
			{
				return _ValueYColumn;
			}
			set
			{
				_ValueYColumn = value;
			}
		}

		/// <summary>
		/// Returns a flag indicating if the ValueYColumn should be serialize.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected virtual bool ShouldSerializeValueYColumn()
		{
			// Both null and empty count as unset, so either one keeps the property out of
			// serialized output.
			return this.ValueYColumn != null && this.ValueYColumn.Length > 0;
		}

		
		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void ResetValueYColumn()
		{
			// Resets to the empty string, which matches DefaultValue, and not to null.
			this.ValueYColumn = "";
		}
		
		/// <summary>
		/// Gets/Sets the column used to obtain the Z data values for the series when data bound.
		/// </summary>
		[System.ComponentModel.Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue( "" )]
		public string ValueZColumn
		{
			get
			{
				return _ValueZColumn;
			}
			set
			{
				_ValueZColumn = value;
			}
		}

		/// <summary>
		/// Returns a flag indicating if the ValueZColumn should be serialize.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected virtual bool ShouldSerializeValueZColumn()
		{
			// Both null and empty count as unset, so either one keeps the property out of
			// serialized output.
			return this.ValueZColumn != null && this.ValueZColumn.Length > 0;
		}

		
		/// <summary>
		/// Resets the property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void ResetValueZColumn()
		{
			// Resets to the empty string, which matches DefaultValue, and not to null.
			this.ValueZColumn = "";
		}
		

		#endregion Data Binding Properties
	}
}
