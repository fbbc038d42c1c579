using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Represents an collection of DataPoints. 
	/// </summary>
	/// <seealso cref="SeriesCollection"/>
	public class XYDataPointCollection : DataPointCollection
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="XYDataPointCollection"/> class.
		/// </summary>
		public XYDataPointCollection() : this( null ){}

		/// <summary>
		/// Initializes a new instance of <see cref="XYDataPointCollection"/> class.
		/// </summary>
		public XYDataPointCollection( IChartComponent component ) : base( component )
		{
		}

		#endregion //Constructors

		#region Methods

		/// <summary>
		/// Gets/Sets the <see cref="XYDataPoint"/> the specified index.
		/// </summary>
		public XYDataPoint this[ int index ]
		{
			get
			{
				// Items of another type read back as null instead of throwing.
				return this.List[ index ] as XYDataPoint;
			}
			set
			{
				// Writes straight to the list, bypassing AddPoint.
				this.List[ index ] = value;
			}
		}

		/// <summary>
		/// Adds a <see cref="XYDataPoint"/> to the collection.
		/// </summary>
		/// <param name="point">The <see cref="XYDataPoint"/> to add to the collection.</param>
		/// <returns>The index of the point in the collection.</returns>
		public int Add( XYDataPoint point )
		{
			return this.AddPoint( point );
		}

		/// <summary>
		/// Creates a copy of this list.
		/// </summary>
		/// <returns>Returns a new instance of XYDataPointCollection that is a copy of this list.</returns>
		protected override DataPointCollection OnClone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Creates a copy of this list.
		/// </summary>
		/// <returns>Returns a new instance of XYDataPointCollection that is a copy of this list.</returns>
		public XYDataPointCollection Clone()
		{
			// The copy is created without a chart component, so it has no owner until one is set.
			XYDataPointCollection newList = new XYDataPointCollection();

			for ( int i = 0; i < this.Count; i++ )
			{
				// Cloning each point keeps the copy independent of the original points; a null
				// item throws here.
				newList.Add( this[i].Clone() );
			}

			return newList;
		}

		/// <summary>
		/// Creates a new object that is added to the end of collection.
		/// </summary>
		protected override object OnAddNew()
		{
			// Add returns the index, which is used to hand back the point that was just created.
			return this[this.Add( new XYDataPoint() )];
		}


		#endregion //Methods
	}
}
