/*
 * Drives ChartSetForm through its named controls, mostly on the standard file alpha written by
 * Open, and after each job checks the form's fields, the chart inside ViewX1Chart and the lines
 * saved to the config file. SaveAndRead is the shared check of what reaches the file, and Answer
 * closes the message boxes a click shows and collects their texts so they can be asserted exactly.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace ChartUserSet.Tests
{
	/// <summary>
	/// Each job of ChartSetForm, driven through its controls on a loaded standard file.
	/// </summary>
	public class JobTests : FormDriver
	{
		private string[] SaveAndRead()
		{
			// Saving must show exactly this one message box before the file is read back under the
			// name in the file list.
			Assert.Equal(new[] { " --- 已保存 --- " }, Answer(() => Click("btnSaveChartCfgFile")));
			return File.ReadAllLines(ConfigFile(Get<ComboBox>("comboBoxChartCfgFilelist").Text));
		}

		private string[] ItemsOf(string combo)
		{
			return Get<ComboBox>(combo).Items.Cast<object>().Select(item => item.ToString()).ToArray();
		}

		[Fact]
		public void StandardFileIsWrittenOnceForANewName()
		{
			Open();
			Get<ComboBox>("comboBoxChartCfgFilelist").Text = "alpha";
			// Generating for a new name writes a standard file with one area.
			Assert.Equal(new[] { "已新建配置《alpha》" }, Answer(() => Click("BtnGenerateCfgSTD")));
			Assert.Contains("{AreaAmount,1}", File.ReadAllLines(ConfigFile("alpha")));

			// Overwriting by hand shows that a second generate for the same name refuses and
			// leaves the file untouched.
			File.WriteAllText(ConfigFile("alpha"), "kept");
			Assert.Equal(new[] { "《alpha》配置已存在，请输入新名称" }, Answer(() => Click("BtnGenerateCfgSTD")));
			Assert.Equal("kept", File.ReadAllText(ConfigFile("alpha")));
		}

		[Fact]
		public void RefreshListsLoadsTheFirstAndEnables()
		{
			Open();
			ComboBox files = Get<ComboBox>("comboBoxChartCfgFilelist");
			foreach (string name in new[] { "beta", "alpha" })
			{
				files.Text = name;
				Answer(() => Click("BtnGenerateCfgSTD"));
			}
			// Refreshing lists the names sorted, selects the first and loads it, which enables the
			// grid group and shows the standard title test1.
			Click("BtnRenewChartCfgFileList");
			Assert.Equal(new[] { "alpha", "beta" }, ItemsOf("comboBoxChartCfgFilelist"));
			Assert.Equal("alpha", files.Text);
			Assert.True(Get<GroupBox>("groupBoxGrid").Enabled);
			Assert.Equal("test1", ViewChart.Titles[0].Text);
		}

		[Fact]
		public void PickingAFileLoadsItsValues()
		{
			Open("alpha");
			// Builds beta from alpha by replacing exact lines of the standard file; if the
			// standard text changes, Replace matches nothing and the later assertions fail.
			string text = File.ReadAllText(ConfigFile("alpha"))
				.Replace("{AreaAmount,1}", "{AreaAmount,3}").Replace("{LineAmount,1}", "{LineAmount,2}")
				.Replace("{Line2Area,1}", "{Line2Area,3}").Replace("{Area2Title,test2}", "{Area2Title,Pressure}")
				.Replace("{CurveType,Spline}", "{CurveType,Column}").Replace("{DisplayGridX2,no}", "{DisplayGridX2,yes}");
			File.WriteAllText(ConfigFile("beta"), text);
			Click("BtnRenewChartCfgFileList");
			// Index 1 is beta because the list is sorted as alpha, beta.
			Get<ComboBox>("comboBoxChartCfgFilelist").SelectedIndex = 1;

			Assert.Equal("3", Get<ComboBox>("comboBoxChartAreas").Text);
			Assert.Equal("2", Get<ComboBox>("comboBoxTotalSeriesAmount").Text);
			Assert.Equal("Column", Get<ComboBox>("comboBoxCurveType").Text);
			Assert.True(Get<CheckBox>("checkBoxDispGridX2").Checked);
			Assert.Equal(3, ViewChart.ChartAreas.Count);
			Assert.Equal("Pressure", ViewChart.Titles[1].Text);
			// With three areas, the grid option must reach the area added last as well.
			Assert.True(ViewChart.ChartAreas[2].AxisX.MinorGrid.Enabled);
			Assert.Equal(new[] { "test1", "test2" }, ViewChart.Series.Select(s => s.Name));
			Assert.Equal("ChartArea3", ViewChart.Series[1].ChartArea);
			Assert.Equal(SeriesChartType.Column, ViewChart.Series[1].ChartType);

			// A file with only its two header lines must still load, falling back to one area.
			File.WriteAllText(ConfigFile("gamma"), "{Configure,Chart_configure}\r\n{Version,1.0}\r\n");
			Click("BtnRenewChartCfgFileList");
			Get<ComboBox>("comboBoxChartCfgFilelist").SelectedIndex = 2;
			Assert.Equal(1, ViewChart.ChartAreas.Count);
		}

		[Fact]
		public void SaveWritesTheFieldsAndRefusesAnEmptyName()
		{
			Open("alpha");
			Get<TextBox>("textBoxTitleArea1").Text = "Main";
			Get<TextBox>("textBoxCurveName").Text = "Speed";
			Get<TextBox>("textBoxCurveDataVal").Text = "9";
			string[] lines = SaveAndRead();
			Assert.Contains("{Configure,Chart_configure}", lines);
			Assert.Contains("{Area1Title,Main}", lines);
			Assert.Contains("{Line1Name,Speed}", lines);
			Assert.Contains("{Line1ValueMax,9}", lines);

			// The reopened form is expected to load alpha, the only file, with the edits that were
			// just saved.
			Open();
			Assert.Equal("Main", Get<TextBox>("textBoxTitleArea1").Text);
			Assert.Equal("Speed", Get<TextBox>("textBoxCurveName").Text);
			Assert.Equal("9", Get<TextBox>("textBoxCurveDataVal").Text);
			Assert.Equal("Speed", ViewChart.Series[0].Name);

			// An empty name must be refused with a message, leaving the saved file as it was.
			Get<ComboBox>("comboBoxChartCfgFilelist").Text = "";
			Assert.Equal(new[] { " 配置名称不能为空 " }, Answer(() => Click("btnSaveChartCfgFile")));
			Assert.Equal(lines, File.ReadAllLines(ConfigFile("alpha")));
		}

		[Fact]
		public void AreaCountRebuildsAreasAndPickers()
		{
			Open("alpha");
			Get<ComboBox>("comboBoxChartAreas").Text = "5";
			// Five areas give the default titles test1 to test5 and area pickers from 1 to 5.
			Assert.Equal(new[] { "test1", "test2", "test3", "test4", "test5" }, ViewChart.Titles.Select(t => t.Text));
			Assert.Equal(5, ViewChart.ChartAreas.Count);
			Assert.Equal(new[] { "1", "2", "3", "4", "5" }, ItemsOf("comboBoxAreaIndex"));
			Assert.Equal(new[] { "1", "2", "3", "4", "5" }, ItemsOf("comboBoxAddCurveToAreaNumber"));
			Assert.Contains("{AreaAmount,5}", SaveAndRead());
		}

		[Fact]
		public void AreaCountKeepsTheEditedLinesArea()
		{
			Open("alpha");
			Get<ComboBox>("comboBoxChartAreas").Text = "3";
			Get<ComboBox>("comboBoxTotalSeriesAmount").Text = "2";
			Get<ComboBox>("comboBoxEditCurveIndex").Text = "2";
			Get<ComboBox>("comboBoxAddCurveToAreaNumber").Text = "3";
			Get<ComboBox>("comboBoxChartAreas").Text = "4";
			Assert.Equal("3", Get<ComboBox>("comboBoxAddCurveToAreaNumber").Text);
			Assert.Equal("ChartArea3", ViewChart.Series[1].ChartArea);
			Assert.Contains("{Line2Area,3}", SaveAndRead());
			Get<ComboBox>("comboBoxChartAreas").Text = "2";
			Assert.Equal("2", Get<ComboBox>("comboBoxAddCurveToAreaNumber").Text);
			Assert.Contains("{Line2Area,2}", SaveAndRead());
		}

		[Fact]
		public void AreaTitlesShowAndSurviveAnAreaSwitch()
		{
			Open("alpha");
			Get<ComboBox>("comboBoxChartAreas").Text = "2";
			Get<TextBox>("textBoxTitleArea1").Text = "Current";
			Get<TextBox>("textBoxXtitleArea1").Text = "Seconds";
			Assert.Equal("Current", ViewChart.Titles[0].Text);
			Assert.Equal("Seconds", ViewChart.ChartAreas[0].AxisX.Title);

			ComboBox area = Get<ComboBox>("comboBoxAreaIndex");
			// Switching the area picker swaps the title fields to that area's stored titles and
			// back, while edits stay with their area.
			area.SelectedIndex = 1;
			Assert.Equal("test2", Get<TextBox>("textBoxTitleArea1").Text);
			Get<TextBox>("textBoxYtitleArea1").Text = "Amps";
			area.SelectedIndex = 0;
			Assert.Equal("Current", Get<TextBox>("textBoxTitleArea1").Text);
			Assert.Equal("Amps", ViewChart.ChartAreas[1].AxisY.Title);
			string[] lines = SaveAndRead();
			Assert.Contains("{Area1XTitle,Seconds}", lines);
			Assert.Contains("{Area2YTitle,Amps}", lines);
		}

		[Fact]
		public void LineCountRebuildsLines()
		{
			Open("alpha");
			Get<ComboBox>("comboBoxTotalSeriesAmount").Text = "3";
			Assert.Equal(new[] { "test1", "test2", "test3" }, ViewChart.Series.Select(s => s.Name));
			Assert.Equal(new[] { "1", "2", "3" }, ItemsOf("comboBoxEditCurveIndex"));
			// The line count reaches the view's LineAmountNow as well as the series and the line
			// picker.
			Assert.Equal(3u, View.LineAmountNow);
		}

		[Fact]
		public void LineCountPutsLineOneInTheEditFields()
		{
			Open("alpha");
			Get<ComboBox>("comboBoxTotalSeriesAmount").Text = "3";
			Get<ComboBox>("comboBoxEditCurveIndex").Text = "3";
			Get<TextBox>("textBoxCurveDataVal").Text = "7";
			Get<ComboBox>("comboBoxTotalSeriesAmount").Text = "4";
			Assert.Equal("test1", Get<TextBox>("textBoxCurveName").Text);
			Assert.Equal(0, View.EditLineIndex);
			string[] lines = SaveAndRead();
			Assert.Contains("{Line1Name,test1}", lines);
			Assert.Contains("{Line1ValueMax,5}", lines);
			Assert.Contains("{Line3Name,test3}", lines);
			Assert.Contains("{Line3ValueMax,7}", lines);
		}

		[Fact]
		public void PointFormatAndCurveTypeReachDictionaryAndChart()
		{
			Open("alpha");
			Get<ComboBox>("comboBoxCurveDataPointUseBytes").Text = "2";
			// Two bytes a point offer 8, 10, 12 and 16 bits and select 16 by default.
			Assert.Equal(new[] { "8", "10", "12", "16" }, ItemsOf("comboBoxCurveDataBits"));
			Assert.Equal("16", Get<ComboBox>("comboBoxCurveDataBits").Text);
			Get<ComboBox>("comboBoxCurveDataBits").Text = "12";
			Get<ComboBox>("comboBoxCurveDirection").Text = "2";
			Get<ComboBox>("comboBoxCurveType").Text = "Line";
			Assert.Equal(12, View.PointUseBits);
			Assert.Equal(2, View.PointDirection);
			Assert.Equal(SeriesChartType.Line, ViewChart.Series[0].ChartType);
			string[] lines = SaveAndRead();
			Assert.Contains("{PointUseBytes,2}", lines);
			Assert.Contains("{PointUseBits,12}", lines);
			Assert.Contains("{PointDirection,2}", lines);
			Assert.Contains("{CurveType,Line}", lines);

			// One byte leaves only 8 bits, and the view's PointUseBits follows.
			Get<ComboBox>("comboBoxCurveDataPointUseBytes").Text = "1";
			Assert.Equal(new[] { "8" }, ItemsOf("comboBoxCurveDataBits"));
			Assert.Equal(8, View.PointUseBits);
		}

		[Fact]
		public void DisplayOptionsReachChartAndDictionary()
		{
			Open("alpha");
			Get<CheckBox>("checkBoxDispDataVal").Checked = false;
			Get<CheckBox>("checkBoxDispDataMaker").Checked = false;
			Get<CheckBox>("checkBoxDispScrollBar").Checked = false;
			Get<CheckBox>("checkBoxDispGridX").Checked = false;
			Get<CheckBox>("checkBoxDispGridY").Checked = false;
			Get<CheckBox>("checkBoxDispGridX2").Checked = true;
			Get<CheckBox>("checkBoxDispGridY2").Checked = true;
			Series series = ViewChart.Series[0];
			Axis x = ViewChart.ChartAreas[0].AxisX, y = ViewChart.ChartAreas[0].AxisY;
			Assert.False(series.IsValueShownAsLabel);
			Assert.Equal(MarkerStyle.None, series.MarkerStyle);
			Assert.False(x.ScrollBar.Enabled || x.MajorGrid.Enabled || y.MajorGrid.Enabled);
			Assert.True(x.MinorGrid.Enabled && y.MinorGrid.Enabled);
			string[] lines = SaveAndRead();
			// The keys are checked as the form writes them, including DisplayScollbar, with Yes
			// and No values.
			foreach (string key in new[] { "DisplayDataValue", "DisplayDataMaker", "DisplayScollbar", "DisplayGridX", "DisplayGridY" })
			{
				Assert.Contains("{" + key + ",No}", lines);
			}
			Assert.Contains("{DisplayGridX2,Yes}", lines);
			Assert.Contains("{DisplayGridY2,Yes}", lines);
		}

		[Fact]
		public void LineEditsAreKeptAndADuplicateNameIsRefused()
		{
			Open("alpha");
			Get<ComboBox>("comboBoxChartAreas").Text = "2";
			Get<ComboBox>("comboBoxTotalSeriesAmount").Text = "2";
			Get<TextBox>("textBoxCurveName").Text = "Speed";
			Get<ComboBox>("comboBoxAddCurveToAreaNumber").Text = "2";
			Get<TextBox>("textBoxCurveDataVal").Text = "9";
			Get<TextBox>("textBoxCurveInputDataOffset").Text = "3";
			Get<TextBox>("textBoxCurveOutputDataOffset").Text = "0.5";
			Assert.Equal("Speed", ViewChart.Series[0].Name);
			Assert.Equal("ChartArea2", ViewChart.Series[0].ChartArea);

			Get<ComboBox>("comboBoxEditCurveIndex").Text = "2";
			Assert.Equal("test2", Get<TextBox>("textBoxCurveName").Text);
			Assert.Equal(new[] { "确保不同名" }, Answer(() => Get<TextBox>("textBoxCurveName").Text = "Speed"));
			Assert.Equal("test2", ViewChart.Series[1].Name);
			Get<TextBox>("textBoxCurveName").Text = "test2";

			Get<ComboBox>("comboBoxEditCurveIndex").Text = "1";
			Assert.Equal("Speed", Get<TextBox>("textBoxCurveName").Text);
			Assert.Equal("2", Get<ComboBox>("comboBoxAddCurveToAreaNumber").Text);
			Assert.Equal("9", Get<TextBox>("textBoxCurveDataVal").Text);
			string[] lines = SaveAndRead();
			Assert.Contains("{Line1OffsetValue1,3}", lines);
			Assert.Contains("{Line1OffsetValue2,0.5}", lines);
			Assert.Contains("{Line2Name,test2}", lines);
		}

		[Fact]
		public void AddDataAddsAPointToEachLineUpToTheWindow()
		{
			Open("alpha");
			Get<ComboBox>("comboBoxTotalSeriesAmount").Text = "2";
			Click("btnAddDataToAllLine");
			// 20 sample points plus one gives 21, and the new point has x 20 because LineDataIndex
			// starts there.
			Assert.All(ViewChart.Series, s => Assert.Equal(21, s.Points.Count));
			Assert.All(ViewChart.Series, s => Assert.Equal(20, s.Points.Last().XValue));
			// 80 more clicks reach 101 points, so one is trimmed to the 100-point window and the
			// first x becomes 1.
			for (int i = 0; i < 80; i++) Click("btnAddDataToAllLine");
			Assert.All(ViewChart.Series, s => Assert.Equal(100, s.Points.Count));
			Assert.All(ViewChart.Series, s => Assert.Equal(1, s.Points[0].XValue));
		}

		[Fact]
		public void ClearEmptiesEveryLine()
		{
			Open("alpha");
			Get<ComboBox>("comboBoxTotalSeriesAmount").Text = "3";
			Click("btnClearLinePointData");
			// Clearing keeps all three series but removes their points.
			Assert.Equal(3, ViewChart.Series.Count);
			Assert.All(ViewChart.Series, s => Assert.Empty(s.Points));
		}

		[Fact]
		public void SaveImageWritesAPng()
		{
			Open("alpha");
			Click("btnSaveChartView");
			string image = Assert.Single(Directory.GetFiles(Path.Combine(Folder, "TestToolData", "user", "image")));
			Assert.EndsWith(".png", image);
			// The first four bytes are the PNG file signature.
			Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(image).Take(4));
		}

		[Fact]
		public void SecondTabAddsAPointToBothDemoSeriesKeepingTen()
		{
			Open();
			Get<TabControl>("tabControl1").SelectedIndex = 1;
			Chart chart = Get<Chart>("chart1");
			// The demo chart on the second tab is expected to have 7 and 6 points after one click,
			// then 10 and 9 after six clicks, with the first series' last x at 5.
			Click("btnAddPointData");
			Assert.Equal(new[] { 7, 6 }, chart.Series.Select(s => s.Points.Count));
			for (int i = 0; i < 5; i++) Click("btnAddPointData");
			Assert.Equal(new[] { 10, 9 }, chart.Series.Select(s => s.Points.Count));
			Assert.Equal(5, chart.Series[0].Points.Last().XValue);
		}
	}
}
