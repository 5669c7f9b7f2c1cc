using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WFControlLib
{
	/// <summary>
	/// The curve chart preview: up to 6 areas, stacked, and up to 20 lines, each line one series
	/// with its own name, area, max value and offsets. Areas are 1-based in names and line areas,
	/// 0-based in the title methods; lines are 0-based.
	/// </summary>
	public class ViewX1Chart : UserControl
	{
		/// <summary>
		/// These sizes fix the array lengths, so a line index of 20 or more, or an area index of 6
		/// or more, throws IndexOutOfRangeException in the get and set methods.
		/// </summary>
		private const int LineSupport = 20;
		private const int AreaSupport = 6;

		private readonly Chart chart = new Chart();
		private readonly Random random = new Random();

		/// <summary>
		/// Parallel arrays indexed by 0-based line; lineArea holds a 1-based area and stays 0 until
		/// set.
		/// </summary>
		private readonly string[] lineName = new string[LineSupport];
		private readonly uint[] lineArea = new uint[LineSupport];
		private readonly double[] lineValueMax = new double[LineSupport];
		private readonly int[] lineOffsetValue1 = new int[LineSupport];
		private readonly double[] lineOffsetValue2 = new double[LineSupport];
		/// <summary>
		/// Null for a line until SampleLineAddRandomData makes its series, and null again after
		/// ClearChartAllLine.
		/// </summary>
		private readonly Series[] lineSeries = new Series[LineSupport];

		/// <summary>
		/// Filled with empty strings so titles rendered before any set show "" rather than null.
		/// </summary>
		private readonly string[] areaTitle = Enumerable.Repeat("", AreaSupport).ToArray();
		private readonly string[] axisXTitle = Enumerable.Repeat("", AreaSupport).ToArray();
		private readonly string[] axisYTitle = Enumerable.Repeat("", AreaSupport).ToArray();

		/// <summary>
		/// Must be a SeriesChartType name, because ApplyDisplayOptions parses it for every series.
		/// </summary>
		private string curveType = "Spline";
		private bool displayDataValue;
		private bool displayDataMaker;
		private bool displayScrollBar;
		private bool displayGridX;
		private bool displayGridY;
		private bool displayGridX2;
		private bool displayGridY2;

		public ViewX1Chart()
		{
			chart.Dock = DockStyle.Fill;
			// Every series made in SampleLineAddRandomData refers to this legend by the name
			// "Legend1".
			chart.Legends.Add(new Legend { Name = "Legend1" });
			Controls.Add(chart);
		}

		/// <summary>
		/// Left at 0, CurveChartAddYData removes each point right after adding it; the tests expect
		/// a window of 100 points.
		/// </summary>
		public int AxisXMaxPoints { get; set; }
		public uint ChartAreaAmountNow { get; set; }
		public uint EditAreaIndexNow { get; set; }
		public int EditLineIndex { get; set; }
		public bool LineAddDataEnableFlag { get; set; }
		public uint LineAmountNow { get; set; }
		public int LineDataIndex { get; set; }
		public bool LineShowCycleFlag { get; set; }
		public int PointDirection { get; set; }
		public int PointUseBits { get; set; }
		public int PointUseBytes { get; set; }
		public string SaveImageDirectory { get; set; }
		public string SaveImageFileName { get; set; }

		public int SupportSeries
		{
			get { return LineSupport; }
		}

		/// <summary>
		/// Spline, Line or Column, for every series.
		/// </summary>
		public string CurveType
		{
			get { return curveType; }
			set { curveType = value; ApplyDisplayOptions(); }
		}

		/// <summary>
		/// Like every display setter here, this stores the flag and then reapplies all options to
		/// every area and series, then redraws.
		/// </summary>
		public bool DisplayDataValue
		{
			get { return displayDataValue; }
			set { displayDataValue = value; ApplyDisplayOptions(); }
		}

		public bool DisplayDataMaker
		{
			get { return displayDataMaker; }
			set { displayDataMaker = value; ApplyDisplayOptions(); }
		}

		public bool DisplayScrollBar
		{
			get { return displayScrollBar; }
			set { displayScrollBar = value; ApplyDisplayOptions(); }
		}

		public bool DisplayGridX
		{
			get { return displayGridX; }
			set { displayGridX = value; ApplyDisplayOptions(); }
		}

		public bool DisplayGridY
		{
			get { return displayGridY; }
			set { displayGridY = value; ApplyDisplayOptions(); }
		}

		public bool DisplayGridX2
		{
			get { return displayGridX2; }
			set { displayGridX2 = value; ApplyDisplayOptions(); }
		}

		public bool DisplayGridY2
		{
			get { return displayGridY2; }
			set { displayGridY2 = value; ApplyDisplayOptions(); }
		}

		/// <summary>
		/// Area 1 gives "ChartArea1"; titles and series find their area only by this exact string.
		/// </summary>
		private static string AreaName(uint area)
		{
			return "ChartArea" + area;
		}

		private void ApplyDisplayOptions()
		{
			foreach (ChartArea area in chart.ChartAreas) ApplyDisplayOptions(area);
			foreach (Series series in chart.Series) ApplyDisplayOptions(series);
			chart.Invalidate();
		}

		private void ApplyDisplayOptions(ChartArea area)
		{
			area.AxisX.ScrollBar.Enabled = displayScrollBar;
			area.AxisX.MajorGrid.Enabled = displayGridX;
			area.AxisY.MajorGrid.Enabled = displayGridY;
			// The X2 and Y2 options switch the minor grids.
			area.AxisX.MinorGrid.Enabled = displayGridX2;
			area.AxisY.MinorGrid.Enabled = displayGridY2;
		}

		private void ApplyDisplayOptions(Series series)
		{
			// This Enum.Parse overload is case-sensitive, so "spline" throws where "Spline" works.
			series.ChartType = (SeriesChartType)Enum.Parse(typeof(SeriesChartType), curveType);
			series.IsValueShownAsLabel = displayDataValue;
			series.MarkerStyle = displayDataMaker ? MarkerStyle.Circle : MarkerStyle.None;
		}

		/// <summary>
		/// The chart gets exactly count areas, new ones with the current display options.
		/// </summary>
		public void RenewChartAreas(uint count)
		{
			while (chart.ChartAreas.Count > count) chart.ChartAreas.RemoveAt(chart.ChartAreas.Count - 1);
			// The loop above removes from the end, so the kept areas stay ChartArea1 to ChartAreaN
			// and each new one is named by position; going from 3 to 5 adds ChartArea4 and
			// ChartArea5, and going from 5 to 3 removes ChartArea5, then ChartArea4. Series still
			// naming a removed area are moved by ResetChartInitCfg.
			while (chart.ChartAreas.Count < count)
			{
				ChartArea area = new ChartArea { Name = AreaName((uint)chart.ChartAreas.Count + 1) };
				ApplyDisplayOptions(area);
				chart.ChartAreas.Add(area);
			}
			Console.WriteLine("ChartAreas=" + chart.ChartAreas.Count);
		}

		/// <summary>
		/// Areas 1 to count show their stored titles, each docked to its area.
		/// </summary>
		public void RenewAreasTitle(uint count)
		{
			// Every title is rebuilt from areaTitle, so titles of areas above count disappear;
			// count above 6 throws once i reaches 6.
			chart.Titles.Clear();
			for (uint i = 0; i < count; i++)
			{
				// Title i comes from the 0-based areaTitle[i] but is docked to the 1-based area i
				// + 1; IsDockedInsideChartArea false draws it outside that area's plot.
				chart.Titles.Add(new Title { Name = "Title" + (i + 1), Text = areaTitle[i], DockedToChartArea = AreaName(i + 1), Alignment = ContentAlignment.TopLeft, IsDockedInsideChartArea = false });
			}
		}

		public void RenewAxisXYTitle(uint count)
		{
			// Bounded by the real area count as well, so a larger count only updates the areas
			// that exist.
			for (int i = 0; i < count && i < chart.ChartAreas.Count; i++)
			{
				chart.ChartAreas[i].AxisX.Title = axisXTitle[i];
				chart.ChartAreas[i].AxisY.Title = axisYTitle[i];
			}
			chart.Invalidate();
		}

		/// <summary>
		/// The title get and set methods take a 0-based area index and only touch the stored
		/// arrays; the chart changes only after a Renew or Change call.
		/// </summary>
		public void setAreaTitle(uint area, string title)
		{
			areaTitle[area] = title;
		}

		public void setAxisXTitle(uint area, string title)
		{
			axisXTitle[area] = title;
		}

		public void setAxisYTitle(uint area, string title)
		{
			axisYTitle[area] = title;
		}

		public string getAreaTitle(uint area)
		{
			return areaTitle[area];
		}

		public string getAxisXTitle(uint area)
		{
			return axisXTitle[area];
		}

		public string getAxisYTitle(uint area)
		{
			return axisYTitle[area];
		}

		public void ChangeAreaTitle(uint area, string title)
		{
			// Store first, then rebuild the titles of all current areas so the new text shows.
			setAreaTitle(area, title);
			RenewAreasTitle((uint)chart.ChartAreas.Count);
		}

		public void ChangeAreaAxisXTitle(uint area, string title)
		{
			setAxisXTitle(area, title);
			RenewAxisXYTitle((uint)chart.ChartAreas.Count);
		}

		public void ChangeAreaAxisYTitle(uint area, string title)
		{
			setAxisYTitle(area, title);
			RenewAxisXYTitle((uint)chart.ChartAreas.Count);
		}

		/// <summary>
		/// Re-applies the display options and moves every line in an area above count into area
		/// count.
		/// </summary>
		public void ResetChartInitCfg(int count)
		{
			// Example: with count 2, a line whose stored area is 3 moves to area 2, both in
			// lineArea and on its series. All 20 lines are checked, not only the first
			// LineAmountNow, and a line with area 0 stays at 0.
			ApplyDisplayOptions();
			for (int line = 0; line < LineSupport; line++)
			{
				if (lineArea[line] > count) ChangeLineDispArea(line, (uint)count);
			}
		}

		public void ClearChartAllLine()
		{
			// The series references are dropped together with the series, while names, areas, max
			// values and offsets stay stored for the next build.
			chart.Series.Clear();
			Array.Clear(lineSeries, 0, LineSupport);
		}

		/// <summary>
		/// Makes the line's series in the given area, with 20 random points between 0 and the
		/// line's max value.
		/// </summary>
		public void SampleLineAddRandomData(int line, uint area, string name)
		{
			// The area argument is 1-based, going through AreaName.
			Series series = new Series { Name = name, ChartArea = AreaName(area), Legend = "Legend1" };
			ApplyDisplayOptions(series);
			// Gives x values 0 to 19 with y in [0, max) since NextDouble is below 1; a max of 0
			// gives a flat line at 0.
			for (int x = 0; x < 20; x++)
			{
				series.Points.AddXY(x, random.NextDouble() * lineValueMax[line]);
			}
			// Only the reference moves; a series made earlier for the same line stays in
			// chart.Series unless ClearChartAllLine ran first.
			lineSeries[line] = series;
			chart.Series.Add(series);
			// The next added point gets x 20, right after the sample points 0 to 19.
			LineDataIndex = 20;
		}

		public void SetLineDispName(int line, string name)
		{
			lineName[line] = name;
		}

		public string GetLineDispName(int line)
		{
			return lineName[line];
		}

		public void ChangeLineDispName(int line, string name)
		{
			SetLineDispName(line, name);
			// The null check lets names and areas be set before the series exists; the stored
			// value is used when it is made.
			if (lineSeries[line] != null) lineSeries[line].Name = name;
			chart.Invalidate();
		}

		public void SetLineDisplayArea(int line, uint area)
		{
			lineArea[line] = area;
		}

		public void ChangeLineDispArea(int line, uint area)
		{
			SetLineDisplayArea(line, area);
			if (lineSeries[line] != null) lineSeries[line].ChartArea = AreaName(area);
			chart.Invalidate();
		}

		public void SetLineDisplayMaxValue(int line, double value)
		{
			lineValueMax[line] = value;
		}

		public void SetLineDisplayOffsetValue1(int line, int value)
		{
			lineOffsetValue1[line] = value;
		}

		public void SetLineDisplayOffsetValue2(int line, double value)
		{
			lineOffsetValue2[line] = value;
		}

		/// <summary>
		/// While LineAddDataEnableFlag is set, adds (LineDataIndex, y[i]) to each active line and
		/// keeps at most AxisXMaxPoints points a line.
		/// </summary>
		public void CurveChartAddYData(double[] y)
		{
			// Points are added only while the flag is set; otherwise the call does nothing, and
			// LineDataIndex does not move.
			if (!LineAddDataEnableFlag) return;
			// Loops over LineAmountNow rather than over the chart's series, so y needs at least
			// that many values and each of those lines needs a series.
			for (int i = 0; i < LineAmountNow; i++)
			{
				// All lines share the x value LineDataIndex. Example: after the 20 sample points
				// and a window of 100, 81 calls reach 101 points, the oldest is trimmed, and the
				// first x becomes 1.
				lineSeries[i].Points.AddXY(LineDataIndex, y[i]);
				while (lineSeries[i].Points.Count > AxisXMaxPoints) lineSeries[i].Points.RemoveAt(0);
			}
			LineDataIndex++;
		}

		public void ClearCurve()
		{
			// Series stay in the chart with no points, and x restarts at 0.
			foreach (Series series in chart.Series) series.Points.Clear();
			LineDataIndex = 0;
		}

		/// <summary>
		/// Saves the chart as SaveImageDirectory + SaveImageFileName + date and time + ".png".
		/// </summary>
		public string SaveChartImage()
		{
			Directory.CreateDirectory(SaveImageDirectory);
			// Joined with plain concatenation rather than Path.Combine, so SaveImageDirectory
			// needs its own trailing separator; the 14-digit timestamp is to the second, so two
			// saves in one second share a name and the later one overwrites.
			string path = SaveImageDirectory + SaveImageFileName + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png";
			chart.SaveImage(path, ImageFormat.Png);
			return path;
		}
	}
}
