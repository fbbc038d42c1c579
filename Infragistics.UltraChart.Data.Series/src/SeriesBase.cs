using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Data.Series;
using Infragistics.Win.UltraWinChart;

namespace Infragistics.UltraChart.Data.Series
{
	#region SeriesBase Base Class

	/// <summary>
	/// Represents a collection of points that typically share the same visual characteristics and are represented as a single series.  The base class SeriesBase is inherited by a variety of classes to provide implementation that is suited for different DataSources.  Since the series is directly related to the DataSource used to plot, there is overlap between the classes provided to handle the different DataSources. For example when using a 'DataSource' (such as a 'DataTable') that contains numeric data you would use the <see cref="NumericSeries"/> to represent each series, when using a 'DataSource' that contains numeric and date-time data you would use the <see cref="NumericTimeSeries"/> to represent each series, and when using a 'DataSource' (such as a 'DataTable') that contains numeric data for financial charting you would use the <see cref="HiLoSeries"/> to represent each series.  Historically <see cref="NumericSeries"/> was the only available Series type, however to provide improved type safety and protect against improper members being set by programming code all but the <see cref="NumericSeries"/> class have been noted as no longer being supported.  Since programming code assigns data within a shared 'DataTable' to each <see cref="SeriesDataAppearance"/> (as provided with each Series) such that multiple Series are assigned multiple columns within the same 'DataTable', the 'DataTable' may be automatically upcast by each Series.
	/// <p></p>
	/// The following example illustrates the two methods of data binding in chart.<br></br><br></br><b>1. Calling the above method directly</b><br></br>this.ultraChart1.DataSource=&lt;DataTableInstance&gt;;<br></br><br></br><b>2. Calling the method in an indirect way</b><br></br>this.ultraChart1.DataBindCriteria.DataSource=&lt;DataTableInstance&gt;;<br></br>return this.ultraChart1.BindAndGetDataSource();<br></br>Or<br></br>this.ultraChart1.DataBindCriteria.DataSource=&lt;DataTableInstance&gt;;<br></br>this.ultraChart1.DataBindCriteria.BindToChart=true;<br></br><br></br>This is a NumericSeries example.<br></br><br></br><b>2nd Method</b><br></br>this.ultraChart1.DataBindCriteria.DataSource=dt;<br></br>// Set the column to be directly bound<br></br>NumericSeries series1 = new NumericSeries();<br></br>series1.DataAppearance = new NumericSeriesDataAppearance();<br></br>series1.DataAppearance.ValueColumn = "Column1";<br></br>this.ultraChart1.SeriesCollection.Add(series1);<br></br>// Create the formatting instructions to apply to the bound columns<br></br>NumericSeriesDataAppearance seriesDataAppearance1 = new NumericSeriesDataAppearance();<br></br>seriesDataAppearance1.ValueColumn = "Column1";<br></br>NumericSeriesDataAppearance seriesDataAppearance2 = new NumericSeriesDataAppearance();<br></br>seriesDataAppearance2.ValueColumn = "Column2";<br></br>// Assign the belongings to the DataBindCriteria<br></br>this.ultraChart1.DataBindCriteria.SeriesDataAppearances.AddRange(new Series.SeriesDataAppearance[] {seriesDataAppearance1,seriesDataAppearance2});<br></br>return this.ultraChart1.BindAndGetDataSource();<br></br><br></br>
	/// </summary>
	/// <seealso cref="SeriesCollection"/>
	/// <seealso cref="Reference.ChartType"/>
	/// <seealso cref="DataPoint"/>
	[ Editor( "Infragistics.UltraChart.Resources.Editor.DataPointCollectionEditor, Fensarix.Win.UltraChart.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
	[TypeConverter(typeof(Infragistics.UltraChart.Resources.Editor.ChartCollectionObjectConverter))]
	public abstract class SeriesBase : ISeries, ICloneable, IProvideChartComponent
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="SeriesBase"/>.
		/// </summary>
		protected SeriesBase() : this( null )
		{
		}

		#endregion //Constructors

		#region Fields

		private IChartComponent					_ChartComponent;
		private string							_Key = "";
		private string							_Label = "";	
		private PaintElementCollection			_Palette;					// a list of PaintElements to use for the Key and grouping typically
		/// <summary>
		/// Keeps every handler attached to the DataView so that ClearListChangedEventHandlers can
		/// detach all of them later.
		/// </summary>
		private ArrayList ListChangedDelegates = new ArrayList();
		private bool							_Visible = true;

		#endregion //Fields

		#region Constructors

		/// <summary>
		///  Initializes a new instance of SeriesBase.
		/// </summary>
		/// <param name="chartComponent">The IChartComponent object instance.</param>		
		protected SeriesBase( IChartComponent chartComponent )
		{
			_ChartComponent = chartComponent;
			// Each series gets its own palette from the start, so PEs is never null after
			// construction.
			_Palette = new PaintElementCollection(chartComponent);
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// Replaces the palette and gives it this series' component; when ChartComponent is null,
		/// null is assigned.
		/// </summary>
		protected void SetPEs( PaintElementCollection pes )
		{
			_Palette = pes;
			_Palette.Component = this.ChartComponent;
		}

		#endregion //Methods

		#region Properties

        /// <summary>
        /// Gets/Sets the <see cref="IChartComponent"/> this instance belongs to.
        /// </summary>
        /// <value>
        /// The instance of chart control this object instance belongs to.
        /// </value>
		[Browsable( false )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]		
		public IChartComponent ChartComponent
		{
			get
			{
				return _ChartComponent;
			}
			set
			{
				// The point collection also receives the new component, so the series and its
				// points stay with the same chart.
				this._ChartComponent = value;

				// Since the component could be null here (which is the case when we are creating
				// object instances for the designer), logic won't work and in fact we will be getting
				// an exception because the designer calls the Clone method which will call the
				// SetPEs with a null component. The logic is just designed to ensure that the new
				// properties set in clone method of the copied client properties in case the component
				// is not null.
				// 
				if ( null == this.PEs.Component )
					this.PEs.Component = value;

				// This only happens when the point provider implements IProvideChartComponent;
				// other providers keep their own component.
				IProvideChartComponent provideChartComponent = this.ProvidePoints() as IProvideChartComponent;
				if ( provideChartComponent != null )
					provideChartComponent.ChartComponent = this.ChartComponent;
			}
		}

		/// <summary>
		/// Gets/Sets a PaintElementCollection that governs the appearance of the key, and multiple data values when the chart is not in Auto-Shade
		/// </summary>
		[LocalizedDescription("SR_20053_32")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor("Infragistics.UltraChart.Resources.Editor.PaintElementCollectionEditor, Fensarix.Win.UltraChart.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[PersistenceMode( PersistenceMode.InnerProperty )]
		public virtual PaintElementCollection PEs
		{
			get
			{
				return this._Palette;
			}
		}

		/// <summary>
		/// Obtains the key of the DataSeries
		/// </summary>
		/// <returns>The key of the dataseries that was overridden</returns>	
		public override string ToString( )
		{
			// Shows the Key, which is empty by default, so an unkeyed series shows as an empty
			// string.
			return this.Key;
		}

		#endregion //Properties
		#region ICloneable Methods

		/// <summary>
		/// Creates a copy of this instance of class that is a DataSeries
		/// </summary>
		/// <returns>A copy of this DataSeries.</returns>	
		object ICloneable.Clone()
		{
			// Derived classes decide what a copy contains.
			return this.OnClone() as object;
		}

		/// <summary>
		/// When overriden in a derrived class creates a copy of this instance.
		/// </summary>
		/// <returns>An object that contains the clone of this instance.</returns>
		protected abstract ISeries OnClone();

		#endregion //ICloneable Methods

		#region Properties
		#region Key

		/// <summary>
		/// Gets/Sets a user defined identifier.
		/// </summary>
		[LocalizedDescription("SR_20053_31")]
		[PersistenceMode(PersistenceMode.Attribute)]
		[DefaultValue("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[NotifyParentProperty(true)]
		public virtual string Key
		{
			get
			{
				return _Key;
			}
			set
			{
				_Key = value;
			}
		}
		#endregion //Key

		#region Label

		/// <summary>
		/// Gets/Sets the text that will appear along the axis that this series is plotted against.  NOTE: This applies to series with no labels specified at <see cref="DataPoint"/> level.
		/// </summary>
		[LocalizedDescription("SR_20053_33")]
		[PersistenceMode(PersistenceMode.Attribute)]
		[Localizable(true)]
		[DefaultValue("")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[NotifyParentProperty(true)]		
		public virtual string Label
		{
			get
			{
				return _Label;
			}
			set
			{
				_Label = value;
			}
		}
		#endregion //Label

		#endregion //Properties

		#region Type Specific Methods

		/// <summary>
		/// Returns the underlying DataPointCollection 
		/// </summary>
		/// <returns>Returns the value of DataPoints</returns>
		IProvideDataPoints ISeries.GetPoints()
		{
		    return ProvidePoints();
		}

		/// <summary>
		/// Returns the underlying DataPointCollection.
		/// </summary>
		/// <returns>A strongly typed series.</returns>
		public abstract IProvideDataPoints ProvidePoints();

		#endregion //Type Specific Methods

		#region DataBinding

		/// <summary>
		/// Initializes the instance by removing data bound points.
		/// </summary>
		protected virtual void InitializeData( )
		{
			IProvideDataPoints provideDataPoints = this.ProvidePoints( );
			DataPointCollection collection = provideDataPoints as DataPointCollection;
			if ( null != collection  )
			{
				// Works with an index so items can be removed during the loop; i-- steps back so
				// the item that moves into the freed slot is still checked.
				for ( int i = 0; i < provideDataPoints.Count; i++ )
				{
					DataPointBase currentPoint = provideDataPoints[i] as DataPointBase;
					// Only data-bound points are removed; points that were added by hand are kept.
					if ( ( null != currentPoint ) && currentPoint.DataBound )
					{
						collection.Remove( currentPoint as DataPointBase );
						i--;
					}					
				}
			}
		}

		/// <summary>
		/// Binds the series to associated DataSource members using the DataPointCollection and binding before the user plots the data into a charted series.
		/// </summary>		
		public virtual void DataBind()
		{
			// Remove the data points that were data bound.
			//
			this.InitializeData( );

			// So that the callback can also be called on mate the point editors
			// use this callback. Reason why we are not using the standard DataSource
			// binding is that we wanted data binding to be possible at the series
			// level.
			//
			this.ClearListChangedEventHandlers();
			// Handlers left from an earlier bind are cleared first, so a rebind does not attach
			// the same handler twice.
			this.ListChanged += new ListChangedEventHandler( this.BindingListChanged );
		}

		#region DataViewEvent

		

		/// <summary>
		/// Only a DataTable source is watched, through its DefaultView; any other source returns
		/// null and no handler is attached.
		/// </summary>
		private DataView GetSourceDataView()
		{
			
			// Throws when GetDataAppearance returns null.
			object ds = this.GetDataAppearance().DataSource;
			if ( ds is DataTable )
			{
				DataTable table = (DataTable)ds;
				return table.DefaultView;
			}
			return null;
		}

		/// <summary>
		/// Binds the specified delegate (event handler) to be fired when the bound DataView.ListChanged event is invoked.
		/// </summary>
		private event ListChangedEventHandler ListChanged
		{
			add
			{
				DataView view = this.GetSourceDataView( );
				if ( view != null )
				{
					view.ListChanged += value;
					// Recorded only when a view exists, so the list holds only handlers that were
					// actually attached.
					ListChangedDelegates.Add(value);
				}
			}
			remove
			{
				DataView view = this.GetSourceDataView();
				if ( view != null )
				{
					// Removal depends on the source at the time of the call; if the DataSource
					// changed in between, a different view is targeted.
					view.ListChanged -= value;
					ListChangedDelegates.Remove(value);
				}
			}
		}
		#endregion

		internal void ClearListChangedEventHandlers()
		{
			DataView view = this.GetSourceDataView();
			if ( view != null )
			{
				// Detaches from the current source view; if the DataSource was swapped, the old
				// view keeps its handlers.
				foreach ( ListChangedEventHandler handler in ListChangedDelegates )
				{
					view.ListChanged -= handler;
				}
			}
			// The list is always emptied, even when no view could be found.
			ListChangedDelegates.Clear();
		}
		private void BindingListChanged(object sender, ListChangedEventArgs e)
		{
			
			if ( null != ChartComponent )
			{
				// Any change to the bound table, whatever its kind, causes the layer cache to
				// redraw; without a component nothing happens.
				ChartComponent.Invalidate( CacheLevel.LayerLevelCache );
			}
		}

		/// <summary>
		/// Sets DataPoints to not to update mode or restore back to update mode, in order to stablize the DataPoints during extensive update to DataPoints.
		/// </summary>
		/// <remarks><p class="body">This method is used along with <see cref="IList.Add"/> method to trunk add DataPoint to the chart to improve and stablize performance.  The following illustrates a sample of the behavior.<br/><br/>series.SetNoUpdate(true);<br/>for (int i=0;i&lt;data.Length;i++) { series.Points.Add(data[i]);	/* ensure point are not updated for faster performance */	} series.DataBind(); series.SetNoUpdate(false);			/* force update and refresh of minimims and maximums */</p></remarks>
		/// <param name="noUpdate">If true, no update will occurred, otherwise, will force update to the DataPoint.</param>
		public virtual void SetNoUpdate(bool noUpdate)
		{
			// Only has an effect when the points are a DataPointCollection.
			DataPointCollection points = this.ProvidePoints() as DataPointCollection;
			if ( null != points )
				points.SetNoUpdate(noUpdate);
		}
		#endregion DataBinding

		#region LayerSpecific

		/// <summary>
		/// Visible indicates whether or not the series is visible.
		/// </summary>
		[DefaultValue( true ), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[PersistenceMode( PersistenceMode.Attribute ),NotifyParentProperty(true)]
		[LocalizedDescription("SR_20063_01")]
		public virtual bool Visible
		{
			get
			{
				return _Visible;
			}
			set
			{
				_Visible = value;

				// Invalidates even when the value did not change.
				this.Invalidate();
			}
		}

		/// <summary>
		/// Called to invalidate the series cache and thus causing the chart layer to redraw itself.
		/// </summary>
		protected virtual void Invalidate( )
		{
			// When there is no owning chart yet, such as an instance made for the designer,
			// invalidation is skipped.
			if ( null != this.ChartComponent )
			{
				this.ChartComponent.Invalidate( CacheLevel.LayerLevelCache );
			}
		}
		#endregion LayerSpecific

		/// <summary>
		/// Provides a mechanism to obtain an instance of the <see cref="SeriesDataAppearance"/> 
		/// </summary>
		protected abstract SeriesDataAppearance GetDataAppearance();
	} 
	#endregion //SeriesBase Base Class
}
