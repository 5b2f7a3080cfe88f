// Stand-in for the ComponentArt WebChart control: series filled from value arrays (DefineValue) or data-set columns
// (DefineValuePath, "Table.Column"), rendered as an HTML table of bars. Creating a chart asks 007's
// RedistributableLicenseProvider for a licence (LicenseManager.Validate), which throws LicenseException unless the
// application holds the WebChart key.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ComponentArt.Licensing.Providers;

namespace ComponentArt.Charting
{
	public enum ProjectionKind { TwoDimensional, Perspective }
	public enum CoordinateSystemOrientation { Default, LeftBottom }
	public enum DataPointLabelKind { Default, None }
	public enum LegendPositionKind { Right, Bottom }

	public struct Vector3D
	{
		public double X, Y, Z;
		public Vector3D(double x, double y, double z) { X = x; Y = y; Z = z; }
	}

	public class ChartTitle
	{
		private string _text;
		public ChartTitle() { }
		public ChartTitle(string text) { _text = text; }
		public string Text { get { return _text; } set { _text = value; } }
	}

	public class ChartColorCollection : List<Color>
	{
		public ChartColorCollection() { }
		public ChartColorCollection(Color[] colors) : base(colors) { }
	}

	public class Palette
	{
		private string _name;
		private ChartColorCollection _primary = new ChartColorCollection();
		private Color _secondary;
		public string Name { get { return _name; } set { _name = value; } }
		public ChartColorCollection PrimaryColors { get { return _primary; } set { _primary = value; } }
		public Color CoordinatePlaneSecondaryColor { get { return _secondary; } set { _secondary = value; } }
	}

	public class SeriesLabels { }

	/// <summary>One point of a series: x, y and other named values (such as "color").</summary>
	public class DataPoint
	{
		private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
		public object this[string name]
		{
			get { object v; _values.TryGetValue(name, out v); return v; }
			set { _values[name] = value; }
		}
	}

	public class Series
	{
		private string _name;
		private readonly List<DataPoint> _points = new List<DataPoint>();
		private readonly List<SeriesLabels> _labels = new List<SeriesLabels>();
		private readonly Dictionary<string, object> _pointParameters = new Dictionary<string, object>();
		private readonly Dictionary<string, string> _parameters = new Dictionary<string, string>();
		public Series() { }
		public Series(string name) { _name = name; }
		public string Name { get { return _name; } set { _name = value; } }
		public List<DataPoint> DataPoints { get { return _points; } }
		public List<SeriesLabels> Labels { get { return _labels; } }
		public Dictionary<string, object> DataPointParameters { get { return _pointParameters; } }
		public Dictionary<string, string> Parameters { get { return _parameters; } }
	}

	public class DataPointLabelStyle
	{
		private Color _foreColor;
		private DataPointLabelKind _kind;
		public Color ForeColor { get { return _foreColor; } set { _foreColor = value; } }
		public DataPointLabelKind DataPointLabelKind { get { return _kind; } set { _kind = value; } }
	}

	public class ChartMargins
	{
		private double _left, _right, _top, _bottom;
		public double Left { get { return _left; } set { _left = value; } }
		public double Right { get { return _right; } set { _right = value; } }
		public double Top { get { return _top; } set { _top = value; } }
		public double Bottom { get { return _bottom; } set { _bottom = value; } }
	}

	public class ChartView
	{
		private ProjectionKind _kind;
		private bool _lightsOffOn2D;
		private Vector3D _direction;
		private readonly ChartMargins _margins = new ChartMargins();
		public ProjectionKind Kind { get { return _kind; } set { _kind = value; } }
		public bool LightsOffOn2D { get { return _lightsOffOn2D; } set { _lightsOffOn2D = value; } }
		public Vector3D ViewDirection { get { return _direction; } set { _direction = value; } }
		public ChartMargins Margins { get { return _margins; } }
	}

	public class CoordinateSystem
	{
		private CoordinateSystemOrientation _orientation;
		public CoordinateSystemOrientation Orientation { get { return _orientation; } set { _orientation = value; } }
	}

	public class Legend
	{
		private bool _visible;
		private LegendPositionKind _position;
		public bool Visible { get { return _visible; } set { _visible = value; } }
		public LegendPositionKind LegendPosition { get { return _position; } set { _position = value; } }
	}

	[LicenseProvider(typeof(RedistributableLicenseProvider))]
	public class WebChart : WebControl
	{
		private readonly License _license;
		private readonly List<ChartTitle> _titles = new List<ChartTitle>();
		private readonly List<Series> _series = new List<Series>();
		private readonly List<Palette> _palettes = new List<Palette>();
		private readonly List<DataPointLabelStyle> _labelStyles = new List<DataPointLabelStyle>();
		private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
		private readonly Dictionary<string, string> _paths = new Dictionary<string, string>();
		private readonly ChartView _view = new ChartView();
		private readonly CoordinateSystem _coordinateSystem = new CoordinateSystem();
		private readonly Legend _legend = new Legend();
		private object _dataSource;
		private string _mainStyle, _selectedPaletteName;
		private bool _renderAreaMap, _saveImageOnDisk = true;

		/// <summary>Throws LicenseException when the licence provider grants no licence.</summary>
		public WebChart()
		{
			_license = LicenseManager.Validate(typeof(WebChart), this);
			_labelStyles.Add(new DataPointLabelStyle());
		}

		public List<ChartTitle> Titles { get { return _titles; } }
		public List<Series> Series { get { return _series; } }
		public List<Palette> Palettes { get { return _palettes; } }
		public List<DataPointLabelStyle> DataPointLabelStyles { get { return _labelStyles; } }
		/// <summary>
		/// View, CoordinateSystem, Legend, DataPointLabelStyles, MainStyle, SaveImageOnDisk and
		/// each palette's CoordinatePlaneSecondaryColor are only stored here. Render reads none of
		/// them, so in this stub they leave the output unchanged. In ComponentArt, settings such as
		/// the projection, the legend and the plane colours shape the drawn chart.
		/// </summary>
		public ChartView View { get { return _view; } }
		public CoordinateSystem CoordinateSystem { get { return _coordinateSystem; } }
		public Legend Legend { get { return _legend; } }
		public object DataSource { get { return _dataSource; } set { _dataSource = value; } }
		public string MainStyle { get { return _mainStyle; } set { _mainStyle = value; } }
		public string SelectedPaletteName { get { return _selectedPaletteName; } set { _selectedPaletteName = value; } }
		public bool RenderAreaMap { get { return _renderAreaMap; } set { _renderAreaMap = value; } }
		public bool SaveImageOnDisk { get { return _saveImageOnDisk; } set { _saveImageOnDisk = value; } }

		/// <summary>Values of one series coordinate, named "Series:coordinate" (e.g. "S_0:x").</summary>
		public void DefineValue(string name, IEnumerable values) { _values[name] = values; }

		/// <summary>Takes a coordinate from a data-source column, "Table.Column".</summary>
		public void DefineValuePath(string name, string path) { _paths[name] = path; }

		/// <summary>Fills the data points of every series from the defined values and paths.</summary>
		public override void DataBind()
		{
			OnDataBinding(EventArgs.Empty);
			foreach (Series s in _series)
			{
				List<object> xs = Values(s.Name + ":x");
				List<object> ys = Values(s.Name + ":y");
				s.DataPoints.Clear();
				int n = Math.Max(xs.Count, ys.Count);
				for (int i = 0; i < n; i++)
				{
					DataPoint p = new DataPoint();
					p["x"] = i < xs.Count ? xs[i] : null;
					p["y"] = i < ys.Count ? ys[i] : null;
					s.DataPoints.Add(p);
				}
			}
		}

		private List<object> Values(string name)
		{
			List<object> result = new List<object>();
			object v;
			string path;
			if (_values.TryGetValue(name, out v) && v != null)
			{
				foreach (object o in (IEnumerable)v) result.Add(o);
			}
			else if (_paths.TryGetValue(name, out path) && _dataSource is DataSet)
			{
				DataSet ds = (DataSet)_dataSource;
				int dot = path.LastIndexOf('.');
				string table = path.Substring(0, dot), column = path.Substring(dot + 1);
				DataTable t = ds.Tables.Contains(table) ? ds.Tables[table] : (ds.Tables.Count > 0 ? ds.Tables[0] : null);
				if (t != null)
					foreach (DataRow row in t.Rows) result.Add(row[column]);
			}
			return result;
		}

		private Palette SelectedPalette()
		{
			foreach (Palette p in _palettes) if (p.Name == _selectedPaletteName) return p;
			return null;
		}

		/// <summary>A table: the titles, then one row per data point (x label, bar scaled to the largest y, y value).</summary>
		protected override void Render(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
			if (!BackColor.IsEmpty) writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, ColorTranslator.ToHtml(BackColor));
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			foreach (ChartTitle t in _titles)
				writer.Write("<tr><th colspan=\"3\">" + HttpUtility.HtmlEncode(t.Text ?? "") + "</th></tr>");
			Palette palette = SelectedPalette();
			foreach (Series s in _series)
			{
				double max = 0;
				foreach (DataPoint p in s.DataPoints) max = Math.Max(max, Number(p["y"]));
				string area;
				s.Parameters.TryGetValue("pointAreaAttributes", out area);
				for (int i = 0; i < s.DataPoints.Count; i++)
				{
					DataPoint p = s.DataPoints[i];
					string x = p["x"] == null ? "" : p["x"].ToString();
					object c = p["color"];
					if (c == null && palette != null && palette.PrimaryColors.Count > 0) c = palette.PrimaryColors[i % palette.PrimaryColors.Count];
					string color = c is Color ? ColorTranslator.ToHtml((Color)c) : "#0060a1";
					int width = max > 0 ? (int)Math.Round(200 * Number(p["y"]) / max) : 0;
					string attrs = _renderAreaMap && area != null ? " " + area.Replace("#[Param(x)]", HttpUtility.JavaScriptStringEncode(x)) : "";
					writer.Write("<tr><td>" + HttpUtility.HtmlEncode(x) + "</td><td><div" + attrs + " style=\"background-color:" + color
						+ ";width:" + width + "px;height:12px\"></div></td><td>" + HttpUtility.HtmlEncode(Convert.ToString(p["y"])) + "</td></tr>");
				}
			}
			writer.RenderEndTag();
		}

		private static double Number(object v)
		{
			if (v == null || v == DBNull.Value) return 0;
			try { return Convert.ToDouble(v); }
			catch (Exception) { return 0; }
		}

		public override void Dispose()
		{
			if (_license != null) _license.Dispose();
			base.Dispose();
		}
	}
}
