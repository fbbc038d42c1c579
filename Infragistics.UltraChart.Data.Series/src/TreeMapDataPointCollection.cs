using System;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// Represents an collection of DataPoints. 
	/// </summary>
	/// <seealso cref="SeriesCollection"/>
	public class TreeMapDataPointCollection : DataPointCollection
	{
		#region Overrides

		/// <summary>
		/// Returns an array of data points contained in this collection and surfaced as the specialized type.
		/// </summary>
		/// <returns>An array of DataPoint instance.</returns>
		public virtual TreeMapDataPoint[] ToArray()
		{
			// Sized from Count before copying, so the array always matches the collection length;
			// an empty collection yields a zero-length array.
			TreeMapDataPoint[] array = new TreeMapDataPoint[this.Count];
			this.CopyTo(array, 0);
			return array;
		}

		/// <summary>
		/// Adds the elements of the specified array to the end of the TreeMapDataPointCollection.
		/// </summary>
		/// <param name="points">The array whose elements should be appended to the end of the TreeMapDataPointCollection. The array itself cannot be null, but it can contain elements that are null.</param>
		public virtual void AddRange(TreeMapDataPoint[] points)
		{
			// Each element goes through Add and so through AddPoint, the same path as single adds;
			// a null array throws when the loop starts.
			foreach (TreeMapDataPoint point in points)
			{
				this.Add(point);
			}
		}

		/// <summary>
		/// Determines if the collection contains a TreeMapDataPoint instance.
		/// </summary>
		/// <param name="point">The TreeMapDataPoint instance to check.</param>
		/// <returns>True if the collection contains the TraeMapDataPoint it iwll return true or false if it does not.</returns>
		public virtual bool Contains( TreeMapDataPoint point )
		{
			// Uses the underlying list's equality check, so the result depends on how the point
			// type defines equality.
			return this.List.Contains( point );
		}

		/// <summary>
		/// Initializes a new instance of TreeMapDataPointCollection class.
		/// </summary>
		public TreeMapDataPointCollection() : this( null ){}

		/// <summary>
		/// Initializes a new instance of TreeMapDataPointCollection class.
		/// </summary>
		/// <param name="chartComponent">The component for which this collection exist.</param>
		public TreeMapDataPointCollection( IChartComponent chartComponent ) : base( chartComponent )
		{
		}

		/// <summary>
		/// Returns the DataPoint at the specified index.
		/// </summary>
		public virtual TreeMapDataPoint this[ int index ]
		{
			get
			{
				// The "as" cast returns null for an item that is not a TreeMapDataPoint rather
				// than throwing.
				return this.List[ index ] as TreeMapDataPoint;
			}
			set
			{
				// Writes straight to the list, bypassing AddPoint.
				this.List[ index ] = value;
			}
		}
		/// <summary>
		/// Adds a data point to the collection.
		/// </summary>
		/// <param name="point">The TreeMapDataPoint to add to the collection.</param>
		/// <returns>The index of the point in the collection.</returns>
		public int Add( TreeMapDataPoint point )
		{
			return this.AddPoint( point );
		}

		/// <summary>
		/// Creates a copy of this list.
		/// </summary>
		/// <returns>Returns a new instance of DataPointCollection that is a copy of this list.</returns>
		protected override DataPointCollection OnClone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Creates a copy of this list.
		/// </summary>
		/// <returns>Returns a new instance of DataPointCollection that is a copy of this list.</returns>
		public TreeMapDataPointCollection Clone()
		{
			// The copy is built without a chart component, so it belongs to no chart until one is
			// assigned.
			TreeMapDataPointCollection newList = new TreeMapDataPointCollection();

			for ( int i = 0; i < this.Count; i++ )
			{
				// Each point is cloned, so edits to the copy do not reach the original points; a
				// null item throws here.
				newList.Add( this[i].Clone() );
			}

			return newList;
		}

		/// <summary>
		/// Creates a new object that is added to the end of collection.
		/// </summary>
		protected override object OnAddNew()
		{
			// Add returns the new index, which is then used to read back the point that was just
			// inserted.
			return this[this.Add( new TreeMapDataPoint() )];
		}

		#endregion //Overrides

		#region Methods

		/// <summary>
		/// Reorders the items in the underlying collection in ascending order of the values.
		/// </summary>
		/// <seealso cref="Reverse"/>
		public virtual void Sort()
		{
			// Sorts by SizeValue in ascending order; the comparer treats null and foreign items as
			// equal to everything.
			this.List.Sort(new ValueComparer());
		}

		/// <summary>
		/// Reverses the order of the items in the underlying collection.
		/// </summary>
		/// <seealso cref="Sort"/>
		public virtual void Reverse()
		{
			this.List.Reverse();
		}

		#endregion //Methods

		#region ValueComparer



		internal class ValueComparer : System.Collections.IComparer
		{
			#region IComparer Members

			int System.Collections.IComparer.Compare( object a, object b )
			{
				TreeMapDataPoint pa = a as TreeMapDataPoint;
				TreeMapDataPoint pb = b as TreeMapDataPoint;

				// Covers the case of the same instance and the case of both items being null.
				if (pa == pb)
				{
					return 0;
				}

				if (pa != null && pb != null)
				{
					return pa.SizeValue.CompareTo(pb.SizeValue);
				}

				// Null or non-TreeMapDataPoint items compare equal to anything, so where they end
				// up after a sort is not defined.
				return 0;
			}

			#endregion
		}

		#endregion //ValueComparer
	}
}
