// Stand-in for the charting library System.Windows.Forms.DataVisualization, which Mono cannot run
// (its copy throws NotImplementedException when a chart is built, filled, saved or disposed).
// Only the members that ChartSetForm and ViewX1Chart call are here. It keeps what it is given and
// draws each area as a frame, stacked top to bottom, with its docked title, its axis titles and
// each of its series as a plain polyline; grids, labels, markers, legend and scroll bars are kept
// as settings only.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
	/// <summary>
	/// Holds three of the real library's chart types; parsing any other real name, such as Bar or
	/// Area, throws here but succeeds with the real enum.
	/// </summary>
	public enum SeriesChartType { Line, Spline, Column }

	/// <summary>
	/// Only two styles; the real MarkerStyle also has Square, Diamond, Triangle, Cross and star
	/// shapes.
	/// </summary>
	public enum MarkerStyle { None, Circle }

	/// <summary>
	/// A list of chart elements that redraws its chart when it changes.
	/// </summary>
	public class ChartElementCollection<T> : Collection<T>
	{
		internal Chart Chart;

		/// <summary>
		/// No name check: the real collections throw ArgumentException when an element is added
		/// under a name already in use, while this stub keeps duplicates, such as two series with
		/// the same name.
		/// </summary>
		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			Series series = item as Series;
			if (series != null) series.Points.Chart = Chart;
			Changed();
		}

		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);
			Changed();
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			Changed();
		}

		private void Changed()
		{
			if (Chart != null) Chart.Invalidate();
		}
	}

	public class DataPointCollection : ChartElementCollection<DataPoint>
	{
		public int AddXY(double xValue, double yValue)
		{
			Add(new DataPoint(xValue, yValue));
			return Count - 1;
		}
	}

	public class DataPoint
	{
		public DataPoint(double xValue, double yValue)
		{
			XValue = xValue;
			YValues = new double[] { yValue };
		}

		public double XValue { get; set; }
		public double[] YValues { get; set; }
	}

	public class Series
	{
		public string Name { get; set; }
		public string ChartArea { get; set; }
		public string Legend { get; set; }
		public SeriesChartType ChartType { get; set; }
		public bool IsValueShownAsLabel { get; set; }
		public MarkerStyle MarkerStyle { get; set; }
		public DataPointCollection Points { get; } = new DataPointCollection();
	}

	public class Grid
	{
		public bool Enabled { get; set; }
	}

	public class AxisScrollBar
	{
		public bool Enabled { get; set; }
	}

	public class Axis
	{
		public string Title { get; set; } = "";
		public Grid MajorGrid { get; } = new Grid { Enabled = true };
		public Grid MinorGrid { get; } = new Grid();
		public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
	}

	public class ChartArea
	{
		public string Name { get; set; }
		public Axis AxisX { get; } = new Axis();
		public Axis AxisY { get; } = new Axis();
	}

	public class Legend
	{
		public string Name { get; set; }
	}

	public class Title
	{
		public string Name { get; set; }
		public string Text { get; set; } = "";
		public string DockedToChartArea { get; set; } = "";
		public ContentAlignment Alignment { get; set; } = ContentAlignment.TopCenter;
		public bool IsDockedInsideChartArea { get; set; } = true;
	}

	public class Chart : Control, ISupportInitialize
	{
		private static readonly Color[] Palette = { Color.RoyalBlue, Color.OrangeRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Sienna };

		public Chart()
		{
			BackColor = Color.White;
			DoubleBuffered = true;
			ResizeRedraw = true;
			ChartAreas.Chart = this;
			Legends.Chart = this;
			Series.Chart = this;
			Titles.Chart = this;
		}

		public ChartElementCollection<ChartArea> ChartAreas { get; } = new ChartElementCollection<ChartArea>();
		public ChartElementCollection<Legend> Legends { get; } = new ChartElementCollection<Legend>();
		public ChartElementCollection<Series> Series { get; } = new ChartElementCollection<Series>();
		public ChartElementCollection<Title> Titles { get; } = new ChartElementCollection<Title>();

		public void BeginInit()
		{
			SuspendLayout();
		}

		public void EndInit()
		{
			ResumeLayout();
		}

		/// <summary>
		/// Draws the chart onto a bitmap of its size and saves it in the given format.
		/// </summary>
		public void SaveImage(string imageFileName, ImageFormat format)
		{
			using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
			{
				using (Graphics graphics = Graphics.FromImage(bitmap)) Draw(graphics);
				bitmap.Save(imageFileName, format);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Draw(e.Graphics);
		}

		private void Draw(Graphics graphics)
		{
			graphics.Clear(BackColor);
			int top = 0;
			foreach (Title title in Titles.Where(t => string.IsNullOrEmpty(t.DockedToChartArea)))
			{
				graphics.DrawString(title.Text, Font, Brushes.Black, (Width - graphics.MeasureString(title.Text, Font).Width) / 2, top);
				top += Font.Height + 2;
			}
			if (ChartAreas.Count == 0) return;
			int height = (Height - top) / ChartAreas.Count;
			for (int i = 0; i < ChartAreas.Count; i++)
			{
				DrawArea(graphics, ChartAreas[i], new Rectangle(0, top + i * height, Width, height));
			}
		}

		private void DrawArea(Graphics graphics, ChartArea area, Rectangle bounds)
		{
			int text = Font.Height;
			foreach (Title title in Titles.Where(t => t.DockedToChartArea == area.Name))
			{
				graphics.DrawString(title.Text, Font, Brushes.Black, bounds.X + 4, bounds.Y + 2);
			}
			Rectangle plot = new Rectangle(bounds.X + text + 8, bounds.Y + text + 6, bounds.Width - text - 16, bounds.Height - 2 * text - 14);
			if (plot.Width <= 0 || plot.Height <= 0) return;
			graphics.DrawRectangle(Pens.Gray, plot);
			graphics.DrawString(area.AxisX.Title, Font, Brushes.Black, plot.X + (plot.Width - graphics.MeasureString(area.AxisX.Title, Font).Width) / 2, plot.Bottom + 2);
			GraphicsState state = graphics.Save();
			graphics.TranslateTransform(bounds.X + 2, plot.Y + (plot.Height + graphics.MeasureString(area.AxisY.Title, Font).Width) / 2);
			graphics.RotateTransform(-90);
			graphics.DrawString(area.AxisY.Title, Font, Brushes.Black, 0, 0);
			graphics.Restore(state);

			// A series whose X values are all 0 is drawn against its point indexes.
			List<Series> shown = Series.Where(s => s.ChartArea == area.Name && s.Points.Count > 0).ToList();
			List<PointF[]> curves = shown.Select(s =>
			{
				bool indexed = s.Points.All(q => q.XValue == 0);
				return s.Points.Select((p, i) => new PointF(indexed ? i : (float)p.XValue, (float)p.YValues[0])).ToArray();
			}).ToList();
			if (curves.Count == 0) return;
			float minX = curves.Min(c => c.Min(p => p.X)), maxX = curves.Max(c => c.Max(p => p.X));
			float minY = Math.Min(0, curves.Min(c => c.Min(p => p.Y))), maxY = curves.Max(c => c.Max(p => p.Y));
			float scaleX = plot.Width / Math.Max(maxX - minX, 1), scaleY = plot.Height / Math.Max(maxY - minY, 1);
			for (int n = 0; n < curves.Count; n++)
			{
				PointF[] points = curves[n].Select(p => new PointF(plot.X + (p.X - minX) * scaleX, plot.Bottom - (p.Y - minY) * scaleY)).ToArray();
				using (Pen pen = new Pen(Palette[Series.IndexOf(shown[n]) % Palette.Length], 2))
				{
					if (points.Length > 1) graphics.DrawLines(pen, points);
					else graphics.DrawEllipse(pen, points[0].X - 2, points[0].Y - 2, 4, 4);
				}
			}
		}
	}
}
