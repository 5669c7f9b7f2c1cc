/*
 * Tests ViewX1Chart on its own, reading the inner Chart it places in Controls[0] to check what
 * each call changed. Each test first builds its areas with RenewChartAreas and then adds a sample
 * line, because the line calls name the area they target. The tests cover area titles and Y-axis
 * titles, renaming a line and moving it to another area, adding data only while it is enabled, and
 * saving a PNG.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using WFControlLib;
using Xunit;

namespace ChartUserSet.Tests
{
	public class ViewX1ChartTests : FormDriver
	{
		/// <summary>
		/// AxisXMaxPoints of 22 sets the rolling-window limit checked below, and the 300x400 size
		/// is expected back as the saved image size.
		/// </summary>
		private readonly ViewX1Chart view = new ViewX1Chart { AxisXMaxPoints = 22, Size = new Size(300, 400) };

		private Chart Chart
		{
			get { return (Chart)view.Controls[0]; }
		}

		/// <summary>
		/// The sample line's Y values are capped at 5, it is put in the given area, and the test
		/// gets back the series that was added last.
		/// </summary>
		private Series AddLine(int line, uint area, string name)
		{
			view.SetLineDisplayMaxValue(line, 5);
			view.SetLineDisplayArea(line, area);
			view.SampleLineAddRandomData(line, area, name);
			return Chart.Series.Last();
		}

		[Fact]
		public void AreasGetTheirTitlesAndARemovedAreaGivesUpItsLines()
		{
			view.DisplayGridX = true;
			view.RenewChartAreas(3);
			view.setAreaTitle(2, "third");
			view.RenewAreasTitle(3);
			view.ChangeAreaAxisYTitle(1, "Volt");
			Series series = AddLine(0, 3, "a");

			Assert.Equal(3, Chart.ChartAreas.Count);
			Assert.True(Chart.ChartAreas[2].AxisX.MajorGrid.Enabled);
			Assert.Equal("third", Chart.Titles[2].Text);
			Assert.Equal("ChartArea3", Chart.Titles[2].DockedToChartArea);
			Assert.Equal("Volt", Chart.ChartAreas[1].AxisY.Title);
			Assert.Equal("Volt", view.getAxisYTitle(1));

			// The line was put in area 3, so after cutting the chart to two areas this test
			// expects it in ChartArea2.
			view.RenewChartAreas(2);
			view.ResetChartInitCfg(2);
			Assert.Equal(2, Chart.ChartAreas.Count);
			Assert.Equal("ChartArea2", series.ChartArea);
		}

		[Fact]
		public void SampleLinesAreRenamedMovedAndRestyled()
		{
			view.RenewChartAreas(2);
			Series series = AddLine(1, 1, "a");
			Assert.Equal(20, series.Points.Count);
			Assert.All(series.Points, p => Assert.InRange(p.YValues[0], 0, 5));
			Assert.Equal(20, view.LineDataIndex);

			view.ChangeLineDispName(1, "b");
			view.ChangeLineDispArea(1, 2);
			view.CurveType = "Column";
			view.DisplayDataMaker = true;
			Assert.Equal("b", series.Name);
			Assert.Equal("b", view.GetLineDispName(1));
			Assert.Equal("ChartArea2", series.ChartArea);
			Assert.Equal(SeriesChartType.Column, series.ChartType);
			Assert.Equal(MarkerStyle.Circle, series.MarkerStyle);
		}

		[Fact]
		public void DataIsAddedOnlyWhenEnabledAndKeepsARollingWindow()
		{
			view.RenewChartAreas(1);
			Series series = AddLine(0, 1, "a");
			// LineAddDataEnableFlag is still off, so this add must leave the 20 sample points
			// unchanged.
			view.LineAmountNow = 1;
			view.CurveChartAddYData(new double[] { 7 });
			Assert.Equal(20, series.Points.Count);

			view.LineAddDataEnableFlag = true;
			// Three adds on top of 20 points make 23, and the 22-point window drops the oldest
			// one. That leaves 22 points whose X values run from 1 to 22, with the new value 7
			// last.
			for (int i = 0; i < 3; i++) view.CurveChartAddYData(new double[] { 7 });
			Assert.Equal(22, series.Points.Count);
			Assert.Equal(1, series.Points[0].XValue);
			Assert.Equal(22, series.Points.Last().XValue);
			Assert.Equal(7, series.Points.Last().YValues[0]);

			view.ClearCurve();
			Assert.Empty(series.Points);
			Assert.Equal(0, view.LineDataIndex);
		}

		[Fact]
		public void ChartImageIsSavedAsPng()
		{
			view.SaveImageDirectory = "TestToolData/user/image/";
			view.SaveImageFileName = "Image";
			view.RenewChartAreas(1);
			AddLine(0, 1, "a");
			// The returned path begins with the directory and the file name, and it is resolved
			// against the test Folder when the file is read back.
			string path = view.SaveChartImage();

			Assert.StartsWith("TestToolData/user/image/Image", path);
			using (Image image = Image.FromFile(Path.Combine(Folder, path)))
			{
				Assert.Equal(new Size(300, 400), image.Size);
				Assert.Equal(System.Drawing.Imaging.ImageFormat.Png, image.RawFormat);
			}
		}
	}
}
