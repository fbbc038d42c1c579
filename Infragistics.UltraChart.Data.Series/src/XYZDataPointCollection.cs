using System;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Represents an collection of DataPoints. 
	/// </summary>
	/// <seealso cref="SeriesCollection"/>
	public class XYZDataPointCollection : DataPointCollection
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="XYZDataPointCollection"/> class.
		/// </summary>
		public XYZDataPointCollection() : this( null ){}

		/// <summary>
		/// Initializes a new instance of <see cref="XYZDataPointCollection"/> class.
		/// </summary>
		public XYZDataPointCollection( IChartComponent component ) : base( component )
		{
		}

		#endregion //Constructors

		#region Methods

		/// <summary>
		/// Gets/Sets the <see cref="XYZDataPoint"/> the specified index.
		/// </summary>
		public XYZDataPoint this[ int index ]
		{
			get
			{
				// Items of another type read back as null instead of throwing.
				return this.List[ index ] as XYZDataPoint;
			}
			set
			{
				// Writes straight to the list, bypassing AddPoint.
				this.List[ index ] = value;
			}
		}

		/// <summary>
		/// Adds a <see cref="XYZDataPoint"/> to the collection.
		/// </summary>
		/// <param name="point">The <see cref="XYZDataPoint"/> to add to the collection.</param>
		/// <returns>The index of the point in the collection.</returns>
		public int Add( XYZDataPoint point )
		{
			return this.AddPoint( point );
		}

		/// <summary>
		/// Creates a copy of this list.
		/// </summary>
		/// <returns>Returns a new instance of XYZDataPointCollection that is a copy of this list.</returns>
		protected override DataPointCollection OnClone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Creates a copy of this list.
		/// </summary>
		/// <returns>Returns a new instance of XYZDataPointCollection that is a copy of this list.</returns>
		public XYZDataPointCollection Clone()
		{
			// The copy is created without a chart component, so it has no owner until one is set.
			XYZDataPointCollection newList = new XYZDataPointCollection();

			for ( int i = 0; i < this.Count; i++ )
			{
				// Goes through ICloneable, and the "as" cast adds null if the clone is not an
				// XYZDataPoint; a null item throws.
				newList.Add( ((ICloneable)this[i]).Clone() as XYZDataPoint );
			}

			return newList;
		}

		/// <summary>
		/// Creates a new object that is added to the end of collection.
		/// </summary>
		protected override object OnAddNew()
		{
			// Add returns the index, which is used to hand back the point that was just created.
			return this[this.Add( new XYZDataPoint() )];
		}


		#endregion //Methods
	}
}
