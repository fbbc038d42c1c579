// Stand-in for the Infragistics WinForms suite: the chart's shared types (Infragistics.UltraChart.Shared.Styles,
// .Shared.Events, .Core, .Core.Primitives, .Resources, .Resources.Appearance, .Resources.Editor): the enums and
// appearance settings of the chart, the scene primitives a FillSceneGraph handler adds, and the series and data
// point base types that the first commit's 005 series files build on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum ChartType
    {
        ColumnChart, BarChart, AreaChart, LineChart, PieChart, ScatterChart, SplineChart, ScatterLineChart, StackColumnChart,
        StackBarChart, StackAreaChart, DoughnutChart, ColumnChart3D, BarChart3D, LineChart3D, AreaChart3D, PieChart3D,
        CylinderBarChart3D, CylinderColumnChart3D, SplineAreaChart
    }

    public enum LineDrawStyle { Solid, Dash, Dot, DashDot, DashDotDot }

    public enum AxisRangeType { Automatic, Custom }

    public enum AxisLabelLayoutBehaviors { Auto, None, UseCollection }

    public enum TextOrientation { Horizontal, VerticalLeftFacing, VerticalRightFacing, Custom }

    public enum AxisTickStyle { Smart, DataInterval, Percentage }

    public enum LegendLocation { Top, Bottom, Left, Right }

    public enum SymbolIcon { None, Circle, Diamond, Plus, Square, Triangle, UpsideDownTriangle, X, Random }

    public enum AxisIntervalType { NotSet, Milliseconds, Seconds, Minutes, Hours, Days, Weeks, Months, Years }

    public enum PaintElementType { None, SolidFill, Gradient, Hatch, Texture, Image, CustomBrush }

    public enum ColorModels { CustomLinear, CustomRandom, CustomSkin, LinearRange, PureRandom, Grayscale, Office2007Style }

    public enum CacheLevel { NoCache, LayerLevelCache, ControlLevelCache }

    public enum PersistenceMode { Attribute, InnerProperty, InnerDefaultProperty, EncodedInnerDefaultProperty }

    /// <summary>How a chart setting is written when the chart's settings are saved.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PersistenceModeAttribute : Attribute
    {
        public PersistenceModeAttribute(PersistenceMode mode) { Mode = mode; }
        public PersistenceMode Mode { get; }
    }
}

namespace Infragistics.UltraChart.Shared.Events
{
    using Infragistics.UltraChart.Core;
    using Infragistics.UltraChart.Core.Primitives;

    public delegate void FillSceneGraphEventHandler(object sender, FillSceneGraphEventArgs e);

    /// <summary>Raised after the chart has laid out its axes: handlers may add primitives drawn over the chart.</summary>
    public class FillSceneGraphEventArgs : EventArgs
    {
        public FillSceneGraphEventArgs(SceneGraph sceneGraph, Dictionary<string, IAdvanceAxis> grid)
        {
            SceneGraph = sceneGraph;
            Grid = grid;
        }

        public SceneGraph SceneGraph { get; }
        /// <summary>The axes by name ("X", "Y").</summary>
        public Dictionary<string, IAdvanceAxis> Grid { get; }
    }
}

namespace Infragistics.UltraChart.Core
{
    /// <summary>Maps data values of an axis to pixel positions.</summary>
    public interface IAdvanceAxis
    {
        /// <summary>The pixel position of a data value (any number).</summary>
        double Map(object value);
        double MapMinimum { get; }
        double MapMaximum { get; }
        double Minimum { get; }
        double Maximum { get; }
    }
}

namespace Infragistics.UltraChart.Core.Primitives
{
    using Infragistics.UltraChart.Resources;
    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Styles;

    public abstract class Primitive
    {
        public PaintElement PE { get; set; } = new PaintElement();
        internal abstract void Draw(Graphics g);
    }

    public class Line : Primitive
    {
        public Line(Point p1, Point p2) { P1 = p1; P2 = p2; }
        public Point P1 { get; set; }
        public Point P2 { get; set; }

        internal override void Draw(Graphics g)
        {
            using (var pen = new Pen(PE.Stroke.IsEmpty ? Color.Black : PE.Stroke, Math.Max(1, PE.StrokeWidth)))
                g.DrawLine(pen, P1, P2);
        }
    }

    public class SceneGraph : IEnumerable<Primitive>
    {
        private readonly List<Primitive> list = new List<Primitive>();
        public void Add(Primitive primitive) => list.Add(primitive);
        public int Count => list.Count;
        public IEnumerator<Primitive> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The paint elements (fills) of a series.</summary>
    public class PaintElementCollection : CollectionBase
    {
        public PaintElementCollection(IChartComponent component) { Component = component; }
        public IChartComponent Component { get; set; }
        public PaintElement this[int index] => (PaintElement)List[index];
        public int Add(PaintElement pe) => List.Add(pe);
    }
}

namespace Infragistics.UltraChart.Resources
{
    using Infragistics.UltraChart.Shared.Styles;

    /// <summary>The chart that owns a setting or series; told when its data or look changes.</summary>
    public interface IChartComponent
    {
        void Invalidate(CacheLevel level);
        object DataSource { get; }
    }

    public interface IProvideChartComponent
    {
        IChartComponent ChartComponent { get; set; }
    }

    public interface IProvideDataPoints
    {
        int Count { get; }
        object this[int index] { get; }
    }

    public interface ISeries
    {
        IProvideDataPoints GetPoints();
        string Key { get; set; }
        string Label { get; set; }
        bool Visible { get; set; }
    }

    /// <summary>A description given by a resource key of the chart's strings.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string key) : base(key) { }
    }
}

namespace Infragistics.UltraChart.Resources.Editor
{
    /// <summary>Shows a chart collection object's properties in a property grid.</summary>
    public class ChartCollectionObjectConverter : ExpandableObjectConverter
    {
    }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    using Infragistics.UltraChart.Resources;
    using Infragistics.UltraChart.Shared.Styles;

    public class PaintElement
    {
        public PaintElement() { }
        public PaintElement(Color fill) { Fill = fill; ElementType = PaintElementType.SolidFill; }
        public PaintElementType ElementType { get; set; } = PaintElementType.SolidFill;
        public Color Fill { get; set; }
        public Color Stroke { get; set; }
        public int StrokeWidth { get; set; } = 1;
    }

    public class GradientEffect
    {
        public GradientEffect() { }
        public bool Enabled { get; set; } = true;
    }

    public class ChartTextAppearance
    {
        public ChartTextAppearance() { }
        public Font ChartTextFont { get; set; } = new Font("Arial", 7F);
        public Color FontColor { get; set; } = Color.Black;
        /// <summary>Series index the text applies to; -2 means every series.</summary>
        public int Column { get; set; } = -2;
        /// <summary>Point index the text applies to; -2 means every point.</summary>
        public int Row { get; set; } = -2;
        public string ItemFormatString { get; set; } = "<DATA_VALUE>";
        public bool Visible { get; set; } = true;
        public bool ClipText { get; set; } = true;
    }

    public class IconAppearance
    {
        public SymbolIcon Icon { get; set; } = SymbolIcon.None;
        public PaintElement PE { get; set; }
    }

    public class LineAppearance
    {
        public LineAppearance() { }
        public int Thickness { get; set; } = 2;
        public float SplineTension { get; set; } = 0.5f;
        public IconAppearance IconAppearance { get; } = new IconAppearance();
        public LineDrawStyle DrawStyle { get; set; }
    }

    public class LineChartAppearance
    {
        public LineChartAppearance() { }
        public int Thickness { get; set; } = 2;
        public bool TreatDateTimeAsString { get; set; } = true;
        public List<ChartTextAppearance> ChartText { get; } = new List<ChartTextAppearance>();
        public List<LineAppearance> LineAppearances { get; } = new List<LineAppearance>();
    }

    /// <summary>Base of the data appearance of a series: which columns of the chart's data it plots.</summary>
    public abstract class SeriesDataAppearance
    {
        protected SeriesDataAppearance(IChartComponent chartComponent) { ChartComponent = chartComponent; }
        public IChartComponent ChartComponent { get; set; }
        /// <summary>The data source of the chart the series is in.</summary>
        public object DataSource => ChartComponent?.DataSource;
        protected void Invalidate() => ChartComponent?.Invalidate(CacheLevel.LayerLevelCache);
    }

    public abstract class DataPointBase : ICloneable
    {
        protected DataPointBase() { }
        public bool DataBound { get; set; }
        public string Label { get; set; } = "";
        public bool Empty { get; set; }
        public PaintElement PE { get; set; }
        object ICloneable.Clone() => MemberwiseClone();
    }

    public class XYDataPoint : DataPointBase
    {
        public XYDataPoint() { }
        /// <summary>
        /// The valueX and valueY arguments are ignored here, so the point keeps no X or Y value,
        /// unlike Infragistics, whose XYDataPoint stores them as ValueX and ValueY.
        /// </summary>
        public XYDataPoint(double valueX, double valueY, string label, bool empty) { Label = label; Empty = empty; }
        public XYDataPoint Clone() => (XYDataPoint)MemberwiseClone();
    }

    public class XYZDataPoint : XYDataPoint
    {
        public XYZDataPoint() { }
        /// <summary>
        /// The valueZ argument is dropped as well, and no Z value is kept, unlike Infragistics,
        /// which stores it as ValueZ.
        /// </summary>
        public XYZDataPoint(double valueX, double valueY, double valueZ, string label, bool empty) : base(valueX, valueY, label, empty) { }
        public new XYZDataPoint Clone() => (XYZDataPoint)MemberwiseClone();
    }

    public class TreeMapDataPoint : DataPointBase
    {
        public TreeMapDataPoint() { }
        public TreeMapDataPoint(string label, double sizeValue) { Label = label; SizeValue = sizeValue; }
        public double SizeValue { get; set; }
        public TreeMapDataPoint Clone() => (TreeMapDataPoint)MemberwiseClone();
    }

    /// <summary>Base of the point lists of a series.</summary>
    public abstract class DataPointCollection : CollectionBase, IProvideDataPoints, IProvideChartComponent, ICloneable
    {
        private bool noUpdate;

        protected DataPointCollection(IChartComponent chartComponent) { ChartComponent = chartComponent; }

        public IChartComponent ChartComponent { get; set; }

        /// <summary>The points.</summary>
        protected new ArrayList List => InnerList;

        object IProvideDataPoints.this[int index] => InnerList[index];

        protected int AddPoint(object point)
        {
            int index = InnerList.Add(point);
            Changed();
            return index;
        }

        public void Remove(object point)
        {
            InnerList.Remove(point);
            Changed();
        }

        public bool Contains(object point) => InnerList.Contains(point);

        public void CopyTo(Array array, int index) => InnerList.CopyTo(array, index);

        /// <summary>While set, changes to the points do not redraw the chart.</summary>
        public void SetNoUpdate(bool value)
        {
            noUpdate = value;
            Changed();
        }

        protected override void OnClearComplete() { base.OnClearComplete(); Changed(); }

        private void Changed()
        {
            if (!noUpdate) ChartComponent?.Invalidate(CacheLevel.LayerLevelCache);
        }

        protected abstract DataPointCollection OnClone();
        protected abstract object OnAddNew();

        public object Clone() => OnClone();
        public object AddNew() => OnAddNew();
    }
}
