/*
 * Drives the main form through FormDriver: opening with no argument expects an empty file list and
 * disabled editing, then opening "alpha" expects that file selected and editing enabled.
 */
using System.Windows.Forms;
using Xunit;

namespace ChartUserSet.Tests
{
	public class StartTests : FormDriver
	{
		[Fact]
		public void EmptyFolderDisablesEditingAndAFileIsLoaded()
		{
			Open();
			Assert.False(Get<Button>("btnSaveChartCfgFile").Enabled);
			Assert.False(Get<GroupBox>("groupBoxEditCurve1").Enabled);
			Assert.Empty(Get<ComboBox>("comboBoxChartCfgFilelist").Items);

			// After the file loads, the title box, the curve name and the first chart series all
			// read "test1", and that series holds 20 points.
			Open("alpha");
			Assert.Equal("alpha", Get<ComboBox>("comboBoxChartCfgFilelist").Text);
			Assert.True(Get<Button>("btnSaveChartCfgFile").Enabled);
			Assert.True(Get<GroupBox>("groupBoxEditCurve1").Enabled);
			Assert.Equal("test1", Get<TextBox>("textBoxTitleArea1").Text);
			Assert.Equal("test1", Get<TextBox>("textBoxCurveName").Text);
			Assert.Equal("test1", ViewChart.Series[0].Name);
			Assert.Equal(20, ViewChart.Series[0].Points.Count);
		}
	}
}
