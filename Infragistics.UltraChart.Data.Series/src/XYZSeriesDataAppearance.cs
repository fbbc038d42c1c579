/*
 * Holds the names of the three data columns that supply a series' X, Y and Z values, on top of the
 * base series appearance. The properties only store and return strings, with no check that a
 * column exists or is numeric.
 */
namespace Infragistics.UltraChart.Data.Series
{
	using System;
	using System.ComponentModel;

	using Infragistics.UltraChart.Resources;
	using Infragistics.UltraChart.Resources.Appearance;
	using Infragistics.UltraChart.Core.Primitives;
	using Infragistics.UltraChart.Core.Data;
	using Infragistics.UltraChart.Shared.Styles;

	public class XYZSeriesDataAppearance : SeriesDataAppearance
	{
		/// <summary>
		/// Passes null as the chart component, so the instance starts unattached, and all three
		/// column names start as null.
		/// </summary>
		public			XYZSeriesDataAppearance() : this(null)
		{
		}

		public			XYZSeriesDataAppearance(IChartComponent chartComponent) : base(chartComponent)
		{
		}

		/// <summary>
		/// Designers use this editor to show a numeric-column picker in the property grid; run-time
		/// behaviour is unchanged.
		/// </summary>
		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string	ValueXColumn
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

		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string	ValueYColumn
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

		[Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v20.1.Design, Version=20.1.20201.150, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		public string	ValueZColumn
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
		/// Any string is accepted, including null or empty.
		/// </summary>
		private string	_ValueXColumn;
		private string	_ValueYColumn;
		private string	_ValueZColumn;
	}
}
