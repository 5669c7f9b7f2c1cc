/*
 * Edits chart configuration files made of {Key,Value} lines and previews them on viewX1Chart1.
 * Choosing a file reads it through fileCtl1 and parses it into ChartCfgFileDictionary. The
 * controls are then filled from that dictionary, and the chart's areas, lines, flags and titles
 * are rebuilt from it. Later edits go both to the chart and to the dictionary, and saving merges
 * the current area and line edits before writing every entry back.
 * DecodeCfgFileToDictionaryFinishFlag gates the change handlers: it opens only after a file named
 * Chart_configure with version 1.0 is decoded, and handlers close it while they set other
 * controls. A second tab feeds a separate two-series chart with random points.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WFControlLib;
using System.IO;
using System.Collections.Generic;

using Microsoft.Win32;

using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;

namespace ChartUserSet
{
	/// <summary>
	/// ChartSetForm 的摘要说明。
	/// </summary>
	public class ChartSetForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageLineParaEdit;
		private System.Windows.Forms.GroupBox groupBoxChart;
		private System.Windows.Forms.TabPage tabPage3;


		/// <summary>
		/// Gate checked by the change handlers below. It is false while no valid file is loaded.
		/// Handlers that set other controls clear it for the duration, so the changes made during
		/// decoding or rebuilding do not write back into the dictionary or the chart.
		/// </summary>
		private bool DecodeCfgFileToDictionaryFinishFlag = false;

		/// <summary>
		/// One entry per {Key,Value} line of the loaded file, e.g. "{AreaAmount,2}" becomes key
		/// AreaAmount with value "2". Decoding reads it by exact, case-sensitive key, and saving
		/// writes every entry back, so this is the store the file is rebuilt from.
		/// </summary>
		private Dictionary<string, string>  ChartCfgFileDictionary = new Dictionary<string, string>();

		/// <summary>
		/// Value of the Configure line and of the Version line in the last parsed file; the decode
		/// methods act only when these are "Chart_configure" and 1.0. Parsing resets them to "" and
		/// 0 first, so a file without those lines fails that check.
		/// </summary>
		private string CfgName = "";
		private double CfgVersion = 0.1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBoxArea1;
		private System.Windows.Forms.TextBox textBoxYtitleArea1;
		private System.Windows.Forms.TextBox textBoxXtitleArea1;
		private System.Windows.Forms.TextBox textBoxTitleArea1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button BtnGenerateCfgSTD;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox comboBoxChartCfgFilelist;
		private System.Windows.Forms.Button btnSaveChartCfgFile;
		private System.Windows.Forms.Button BtnRenewChartCfgFileList;
		private System.Windows.Forms.ComboBox comboBoxChartAreas;
		private System.Windows.Forms.ComboBox comboBoxTotalSeriesAmount;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox comboBoxAreaIndex;
		/// <summary>
		/// Preview chart; it holds the per-area titles and per-line settings that the handlers read
		/// back, and its EditAreaIndexNow and EditLineIndex mark which area and line the edit boxes
		/// currently show, both 0-based.
		/// </summary>
		private WFControlLib.ViewX1Chart viewX1Chart1;
		private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
		/// <summary>
		/// Lists, reads and saves the configuration files; each read or save in this form first
		/// sets its FileName from the file combo box.
		/// </summary>
		private WFControlLib.FileCtl fileCtl1;
		private System.Windows.Forms.GroupBox groupBoxCurve1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox comboBoxCurveDirection;
		private System.Windows.Forms.ComboBox comboBoxCurveDataBits;
		private System.Windows.Forms.ComboBox comboBoxCurveDataPointUseBytes;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBoxGrid;
		private System.Windows.Forms.CheckBox checkBoxDispDataVal;
		private System.Windows.Forms.CheckBox checkBoxDispGridY2;
		private System.Windows.Forms.CheckBox checkBoxDispDataMaker;
		private System.Windows.Forms.CheckBox checkBoxDispGridX2;
		private System.Windows.Forms.CheckBox checkBoxDispScrollBar;
		private System.Windows.Forms.CheckBox checkBoxDispGridY;
		private System.Windows.Forms.CheckBox checkBoxDispGridX;
		private System.Windows.Forms.GroupBox groupBoxEditCurve1;
		private System.Windows.Forms.TextBox textBoxCurveOutputDataOffset;
		private System.Windows.Forms.TextBox textBoxCurveInputDataOffset;
		private System.Windows.Forms.TextBox textBoxCurveDataVal;
		private System.Windows.Forms.TextBox textBoxCurveName;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox comboBoxAddCurveToAreaNumber;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox comboBoxEditCurveIndex;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox comboBoxCurveType;
		private System.Windows.Forms.Button btnAddDataToAllLine;
		private System.Windows.Forms.Button btnClearLinePointData;
		private System.Windows.Forms.Button btnSaveChartView;
		private System.Windows.Forms.Button btnAddPointData;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ChartSetForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

            /* 加载时窗体位置 */
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            // Selecting area count index 0 raises comboBoxChartAreas_SelectedIndexChanged, but the
            // gate flag is still false so it does nothing; RenewChart(1) then draws a single area.
            viewX1Chart1.EditLineIndex = 0;
            comboBoxChartAreas.SelectedIndex =0;
            RenewChart(1);
            // The editing controls start disabled and are enabled only when the config folder
            // lists at least one file. Filling that list selects its first entry, which raises
            // comboBoxChartCfgFilelist_SelectedIndexChanged and so loads that file inside the
            // constructor.
            SetUI_Disable();
           bool status = RenewCfgFileList();

            if(status == true) SetUI_Enable();

		}


		/// <summary>
		/// Enables the save button and the area, grid, curve and line editing controls;
		/// SetUI_Disable turns the same set off. The file box, the refresh and default-file
		/// buttons, and the clear and save-image buttons are left usable in both states, so a file
		/// can always be chosen or created.
		/// </summary>
		private void SetUI_Enable()
		{
			btnSaveChartCfgFile.Enabled =true;
			comboBoxChartAreas.Enabled =true;
			comboBoxAreaIndex.Enabled =true;
			textBoxTitleArea1.Enabled =true;
			textBoxXtitleArea1.Enabled =true;
			textBoxYtitleArea1.Enabled =true;

            groupBoxGrid.Enabled  = true;
            groupBoxCurve1.Enabled  = true;
            groupBoxEditCurve1.Enabled  = true;

            btnAddDataToAllLine.Enabled = true;

		}

		private void SetUI_Disable()
		{
			btnSaveChartCfgFile.Enabled =false;
			comboBoxChartAreas.Enabled =false;
			comboBoxAreaIndex.Enabled =false;

			textBoxTitleArea1.Enabled =false;
			textBoxXtitleArea1.Enabled =false;
			textBoxYtitleArea1.Enabled =false;

            groupBoxGrid.Enabled  = false;
            groupBoxCurve1.Enabled  = false;
            groupBoxEditCurve1.Enabled  = false;

            btnAddDataToAllLine.Enabled = false;


		}

		/// <summary>
		/// Three chart calls in fixed order for the same count: the areas first, then the area
		/// titles, then the axis titles.
		/// </summary>
		private void RenewChart(uint AreasAmount)
		{
			viewX1Chart1.RenewChartAreas(AreasAmount);
			viewX1Chart1.RenewAreasTitle(AreasAmount);
			viewX1Chart1.RenewAxisXYTitle(AreasAmount);

		}

		/// <summary>
		/// Builds the default file text. Name Chart_configure and version 1.0 let it pass the
		/// decode check. It has one active area but titles for all six areas the area box offers,
		/// and one active line but entries for 20 lines, the most the line count box offers.
		/// Entries for inactive areas and lines must exist because the handlers look them up by key
		/// when the counts are raised.
		/// </summary>
		private string GenerationStanderCfgFile()
		{
			// Every entry is written as {Key,Value}; the blank lines only separate groups, since
			// the parser skips them.
			string CfgString = "{Configure,Chart_configure}\r\n{Version,1.0}\r\n";

			CfgString += "\r\n";
			CfgString += "{DisplayDataValue,yes}\r\n";
			CfgString += "{DisplayDataMaker,yes}\r\n";
			CfgString += "{DisplayScollbar,yes}\r\n";

			CfgString += "{DisplayGridX,yes}\r\n";
			CfgString += "{DisplayGridY,yes}\r\n";
			CfgString += "{DisplayGridX2,no}\r\n";
			CfgString += "{DisplayGridY2,no}\r\n";

			CfgString += "{AreaAmount,1}\r\n";

			CfgString += "\r\n";
			CfgString += "{Area1Title,test1}\r\n";
			CfgString += "{Area1XTitle,Time}\r\n";
			CfgString += "{Area1YTitle,Voltage}\r\n";

			CfgString += "\r\n";
			CfgString += "{Area2Title,test2}\r\n";
			CfgString += "{Area2XTitle,Time}\r\n";
			CfgString += "{Area2YTitle,Voltage}\r\n";

			CfgString += "\r\n";
			CfgString += "{Area3Title,test3}\r\n";
			CfgString += "{Area3XTitle,Time}\r\n";
			CfgString += "{Area3YTitle,Voltage}\r\n";

			CfgString += "\r\n";
			CfgString += "{Area4Title,test4}\r\n";
			CfgString += "{Area4XTitle,Time}\r\n";
			CfgString += "{Area4YTitle,Voltage}\r\n";

			CfgString += "\r\n";
			CfgString += "{Area5Title,test5}\r\n";
			CfgString += "{Area5XTitle,Time}\r\n";
			CfgString += "{Area5YTitle,Voltage}\r\n";

			CfgString += "\r\n";
			CfgString += "{Area6Title,test6}\r\n";
			CfgString += "{Area6XTitle,Time}\r\n";
			CfgString += "{Area6YTitle,Voltage}\r\n";


			CfgString += "\r\n";
			CfgString += "{LineAmount,1}\r\n";
			CfgString += "{PointUseBytes,1}\r\n";
			CfgString += "{PointUseBits,8}\r\n";
			CfgString += "{PointDirection,1}\r\n";
			CfgString += "{CurveType,Spline}\r\n";
			CfgString += "\r\n";

			// For i = 3 this writes {Line3Name,test3}, {Line3Area,1}, {Line3ValueMax,5} and both
			// offsets as 0; every line starts in area 1.
			for(int i=1;i<=20;i++)
			{
				CfgString += "{Line"+i+"Name,test"+i+"}\r\n";
				CfgString += "{Line"+i+"Area,1}\r\n";
				CfgString += "{Line"+i+"ValueMax,5}\r\n";
				CfgString += "{Line"+i+"OffsetValue1,0}\r\n";
				CfgString += "{Line"+i+"OffsetValue2,0}\r\n";
				CfgString += "\r\n";
			}
			return CfgString;

		}


        /// <summary>
        /// 重新刷新列表
        /// </summary>
		private bool RenewCfgFileList()
		{
            Boolean status = false; 
			 // Returns true only when at least one file is listed. In that case the first entry is
			 // selected, which loads that file through
			 // comboBoxChartCfgFilelist_SelectedIndexChanged; with no files the list stays empty
			 // and nothing is loaded.
			 string[] Result = fileCtl1.GetConfigFileList();

			 comboBoxChartCfgFilelist.Items.Clear();
			 if (Result.Length >0 )
			 {
			 	for(int i=0;i<Result.Length;i++)
			 	{
			 		comboBoxChartCfgFilelist.Items.Add(Result[i]);
			 	}
			 	status = true;
				comboBoxChartCfgFilelist.SelectedIndex=0;
			 }
			 return status;

		}


		/// <summary>
		/// Parses raw file lines into ChartCfgFileDictionary and picks out CfgName and CfgVersion
		/// on the way. The old dictionary is cleared first, so entries never carry over from a
		/// previously loaded file.
		/// </summary>
		private void RenewChartConfigureFileToDirectionary(string[] CfgFileContent)
		{
			ChartCfgFileDictionary.Clear();
			CfgName = "";
			CfgVersion = 0;

			    // Content of 30 lines or fewer is ignored entirely, leaving the dictionary empty
			    // and the name/version check failing, so the decode methods then change nothing.
			    if(CfgFileContent.Length > 30 )
			    {
                    for (int i = 0; i < CfgFileContent.Length; i++)
                    {
                        string line = CfgFileContent[i];
                        // Blank lines are skipped. For the rest, every brace is removed and the
                        // text is split at commas, so "{Area1Title,Speed}" gives key "Area1Title"
                        // and value "Speed". Only the first two parts are kept, so a value is cut
                        // at its first comma, and each line needs a comma to have a value.
                        if (line.Trim() != "")
                        {
                            line = line.Replace("{", "");
                            line = line.Replace("}", "");
                            Console.WriteLine(line);
                            string[] values = line.Split(',');
                            // Only the key is lowercased, so "VERSION" is recognised, but the name
                            // value itself must still equal "Chart_configure" exactly for the
                            // decode checks.
                            if (values[0].ToLower() == "configure") CfgName = values[1];
                            if (values[0].ToLower() == "version") CfgVersion = Convert.ToDouble(values[1]);
                            // Dictionary.Add throws ArgumentException on a repeated key, so each
                            // key may appear only once in the file.
                            ChartCfgFileDictionary.Add(values[0], values[1]);
                        }
                    }
                    /*show dictionary*/
                    Console.WriteLine("Dictionary.Count:" + ChartCfgFileDictionary.Count);
                    Console.WriteLine("CfgName:" + CfgName);
                    Console.WriteLine("CfgVersion:" + CfgVersion);
                    /*show dictionary*/

                }



		}

        /// <summary>
        /// 解析界面-----核心1
        /// </summary>
        /// <param name="CfgDictionary"></param>
		private void DecodeDictionaryToUI22(Dictionary<string, string> CfgDictionary)
		{
			// Decodes in one pass, writing each setting both to the chart and to its control and
			// applying area titles straight to the chart. DecodeDictionaryToUI and
			// DecodeDictionaryToViewX1Chart split the same work into a control pass and a chart
			// pass.
			int data =0;
			string Str = "";

			// Acts only on a file whose Configure value is Chart_configure and whose Version
			// parses to 1.0; otherwise nothing changes.
			if ((CfgName == "Chart_configure") && (CfgVersion == 1.0))
			{

			Console.WriteLine("DecodeDictionaryToUI");
			// A flag is on when its value lowercases to "yes"; any other value, including "No",
			// turns it off. Each key must be present or the lookup throws KeyNotFoundException.
			Str =CfgDictionary["DisplayDataValue"];
			if(Str.ToLower() == "yes")
			{
				Console.WriteLine("DisplayDataValue yes");
				viewX1Chart1.DisplayDataValue =true;
				checkBoxDispDataVal.Checked =true;
			}
			else
			{
				Console.WriteLine("DisplayDataValue no");
				viewX1Chart1.DisplayDataValue =false;
				checkBoxDispDataVal.Checked =false;
			}
			Str =CfgDictionary["DisplayDataMaker"];
			if(Str.ToLower() == "yes")
			{
				Console.WriteLine("DisplayDataMaker yes");
				viewX1Chart1.DisplayDataMaker  =true;
				checkBoxDispDataMaker.Checked =true;
			}
			else
			{
				Console.WriteLine("DisplayDataMaker no");
				viewX1Chart1.DisplayDataMaker =false;
				checkBoxDispDataMaker.Checked =false;
			}
			Str =CfgDictionary["DisplayScollbar"];
			if(Str.ToLower() == "yes")
			{
				Console.WriteLine("DisplayScollbar yes");
				viewX1Chart1.DisplayScrollBar =true;
				checkBoxDispScrollBar.Checked =true;
			}
			else
			{
				Console.WriteLine("DisplayScollbar no");
				viewX1Chart1.DisplayScrollBar =false;
				checkBoxDispScrollBar.Checked =false;
			}
			Str =CfgDictionary["DisplayGridX"];
			if(Str.ToLower() == "yes")
			{
				Console.WriteLine("DisplayGridX yes");
				viewX1Chart1.DisplayGridX =true;
				checkBoxDispGridX.Checked =true;
			}
			else
			{
				Console.WriteLine("DisplayGridX no");
				viewX1Chart1.DisplayGridX =false;
				checkBoxDispGridX.Checked =false;
			}
			Str =CfgDictionary["DisplayGridY"];
			if(Str.ToLower() == "yes")
			{
				Console.WriteLine("DisplayGridY yes");
				viewX1Chart1.DisplayGridY =true;
				checkBoxDispGridY.Checked =true;
			}
			else
			{
				Console.WriteLine("DisplayGridY no");
				viewX1Chart1.DisplayGridY =false;
				checkBoxDispGridY.Checked =false;
			}
			Str =CfgDictionary["DisplayGridX2"];
			if(Str.ToLower() == "yes")
			{
				Console.WriteLine("DisplayGridX2 yes");
				viewX1Chart1.DisplayGridX2 =true;
				checkBoxDispGridX2.Checked =true;
			}
			else
			{
				Console.WriteLine("DisplayGridX2 no");
				viewX1Chart1.DisplayGridX2 =false;
				checkBoxDispGridX2.Checked =false;
			}
			Str =CfgDictionary["DisplayGridY2"];
			if(Str.ToLower() == "yes")
			{
				Console.WriteLine("DisplayGridY2 yes");
				viewX1Chart1.DisplayGridY2 =true;
				checkBoxDispGridY2.Checked =true;
			}
			else
			{
				Console.WriteLine("DisplayGridY2 no");
				viewX1Chart1.DisplayGridY2 =false;
				checkBoxDispGridY2.Checked =false;
			}

			/*
             * 区域AreaAmount由configure文件配置
             */
			Str = CfgDictionary["AreaAmount"];
			// Convert.ToUInt16 accepts 0 to 65535 only; the loop below then needs the three title
			// keys of every area up to this count, e.g. AreaAmount 3 needs Area1 to Area3 titles.
			uint AreasAmount =Convert.ToUInt16(Str);
			Console.WriteLine("AreaAmount ="+AreasAmount);
			viewX1Chart1.ChartAreaAmountNow =AreasAmount;

			comboBoxChartAreas.Text =AreasAmount.ToString();

			for(uint i=1;i<viewX1Chart1.ChartAreaAmountNow+1;i++)
			{
				string ChartAreasTitle  = "Area"+i+"Title";
				string ChartXaxisTitle  = "Area"+i+"XTitle";
				string ChartYaxisTitle  = "Area"+i+"YTitle";

				ChartAreasTitle  = CfgDictionary[ChartAreasTitle];
				ChartXaxisTitle  = CfgDictionary[ChartXaxisTitle];
				ChartYaxisTitle  = CfgDictionary[ChartYaxisTitle];

				viewX1Chart1.ChangeAreaTitle(i-1, ChartAreasTitle);
				viewX1Chart1.ChangeAreaAxisXTitle(i-1, ChartXaxisTitle);
				viewX1Chart1.ChangeAreaAxisYTitle(i-1, ChartYaxisTitle);


			}
			viewX1Chart1.EditAreaIndexNow =0;
			comboBoxAreaIndex.Text ="1";

			textBoxTitleArea1.Text  = viewX1Chart1.getAreaTitle(viewX1Chart1.EditAreaIndexNow);
			textBoxXtitleArea1.Text  = viewX1Chart1.getAxisXTitle(viewX1Chart1.EditAreaIndexNow);
			textBoxYtitleArea1.Text  = viewX1Chart1.getAxisYTitle(viewX1Chart1.EditAreaIndexNow);

			Str = CfgDictionary["LineAmount"];
			data =Convert.ToInt16(Str);
			// The line count is capped at the chart's SupportSeries; a stored count above it is
			// shown as SupportSeries.
			if(data >viewX1Chart1.SupportSeries) data =viewX1Chart1.SupportSeries;
			comboBoxTotalSeriesAmount.Text =data.ToString();


			Str =CfgDictionary["PointUseBytes"];
			data =Convert.ToInt16(Str);
				viewX1Chart1.PointUseBytes =data;
			comboBoxCurveDataPointUseBytes.Text =viewX1Chart1.PointUseBytes.ToString();

			Str =CfgDictionary["PointUseBits"];
			data =Convert.ToInt16(Str);
				viewX1Chart1.PointUseBits =data;
			comboBoxCurveDataBits.Text =viewX1Chart1.PointUseBits.ToString();

			Str =CfgDictionary["PointDirection"];
			data =Convert.ToInt16(Str);
				viewX1Chart1.PointDirection =data;
			comboBoxCurveDirection.Text =viewX1Chart1.PointDirection.ToString();

			Str = CfgDictionary["CurveType"];
			viewX1Chart1.CurveType =Str;
			comboBoxCurveType.Text =viewX1Chart1.CurveType;

			viewX1Chart1.EditLineIndex = 0;

			viewX1Chart1.EditAreaIndexNow =0;

			string LineDispName ="";
			string LineDispArea ="";
			string LineDispValMax="";
			string LineDispOffsetValue1 ="";
			string LineDispOffsetValue2 ="";


			LineDispName = CfgDictionary["Line1Name"];
			LineDispArea = CfgDictionary["Line1Area"];
			LineDispValMax = CfgDictionary["Line1ValueMax"];
			LineDispOffsetValue1 = CfgDictionary["Line1OffsetValue1"];
			LineDispOffsetValue2 = CfgDictionary["Line1OffsetValue2"];

			comboBoxAddCurveToAreaNumber.SelectedIndex =0;
			comboBoxAddCurveToAreaNumber.Text =LineDispArea;

			comboBoxEditCurveIndex.Text ="1";
			textBoxCurveName.Text =LineDispName;
			textBoxCurveDataVal.Text =LineDispValMax;
			textBoxCurveInputDataOffset.Text =LineDispOffsetValue1;
			textBoxCurveOutputDataOffset.Text =LineDispOffsetValue2;

			}


		}


		private void DisplayDictionaryFirstLineParaToUI(Dictionary<string, string> CfgDictionary)
		{

			string LineDispName ="";
			string LineDispArea ="";
			string LineDispValMax="";
			string LineDispOffsetValue1 ="";
			string LineDispOffsetValue2 ="";


			LineDispName = CfgDictionary["Line1Name"];
			LineDispArea = CfgDictionary["Line1Area"];
			LineDispValMax = CfgDictionary["Line1ValueMax"];
			LineDispOffsetValue1 = CfgDictionary["Line1OffsetValue1"];
			LineDispOffsetValue2 = CfgDictionary["Line1OffsetValue2"];

			comboBoxAddCurveToAreaNumber.SelectedIndex =0;
			comboBoxAddCurveToAreaNumber.Text =LineDispArea;

			comboBoxEditCurveIndex.Text ="1";
			textBoxCurveName.Text =LineDispName;
			textBoxCurveDataVal.Text =LineDispValMax;
			textBoxCurveInputDataOffset.Text =LineDispOffsetValue1;
			textBoxCurveOutputDataOffset.Text =LineDispOffsetValue2;

		}
        /// <summary>
        /// 解析界面-----核心
        /// </summary>
        /// <param name="CfgDictionary"></param>
		private void DecodeDictionaryToUI(Dictionary<string, string> CfgDictionary)
		{
			// Control pass of a file load: fills check boxes, combo boxes and the area-1 title
			// boxes from the dictionary, touching the chart only through its edit indices. The
			// caller has cleared the gate flag, so the handlers these assignments raise return at
			// once instead of writing back, except the area-index handler, whose else branch still
			// sets EditAreaIndexNow.
			int data =0;
			string Str = "";

			if ((CfgName == "Chart_configure") && (CfgVersion == 1.0))
			{

			Console.WriteLine("DecodeDictionaryToUI");
			Str =CfgDictionary["DisplayDataValue"];
			if(Str.ToLower() == "yes")
			{
				Console.WriteLine("DisplayDataValue yes");
				checkBoxDispDataVal.Checked =true;
			}
			else
			{
				Console.WriteLine("DisplayDataValue no");
				checkBoxDispDataVal.Checked =false;
			}
			Str =CfgDictionary["DisplayDataMaker"];
			if(Str.ToLower() == "yes")
			{
				Console.WriteLine("DisplayDataMaker yes");
				checkBoxDispDataMaker.Checked =true;
			}
			else
			{
				Console.WriteLine("DisplayDataMaker no");
				checkBoxDispDataMaker.Checked =false;
			}
			Str =CfgDictionary["DisplayScollbar"];
			if(Str.ToLower() == "yes")
			{
				Console.WriteLine("DisplayScollbar yes");
				checkBoxDispScrollBar.Checked =true;
			}
			else
			{
				Console.WriteLine("DisplayScollbar no");
				checkBoxDispScrollBar.Checked =false;
			}
			Str =CfgDictionary["DisplayGridX"];
			if(Str.ToLower() == "yes")
			{
				Console.WriteLine("DisplayGridX yes");
				checkBoxDispGridX.Checked =true;
			}
			else
			{
				Console.WriteLine("DisplayGridX no");
				checkBoxDispGridX.Checked =false;
			}
			Str =CfgDictionary["DisplayGridY"];
			if(Str.ToLower() == "yes")
			{
				Console.WriteLine("DisplayGridY yes");
				checkBoxDispGridY.Checked =true;
			}
			else
			{
				Console.WriteLine("DisplayGridY no");
				checkBoxDispGridY.Checked =false;
			}
			Str =CfgDictionary["DisplayGridX2"];
			if(Str.ToLower() == "yes")
			{
				Console.WriteLine("DisplayGridX2 yes");
				checkBoxDispGridX2.Checked =true;
			}
			else
			{
				Console.WriteLine("DisplayGridX2 no");
				checkBoxDispGridX2.Checked =false;
			}
			Str =CfgDictionary["DisplayGridY2"];
			if(Str.ToLower() == "yes")
			{
				Console.WriteLine("DisplayGridY2 yes");
				checkBoxDispGridY2.Checked =true;
			}
			else
			{
				Console.WriteLine("DisplayGridY2 no");
				checkBoxDispGridY2.Checked =false;
			}

			/*
             * 区域AreaAmount由configure文件配置
             */
			Str = CfgDictionary["AreaAmount"];
			uint AreasAmount =Convert.ToUInt16(Str);
			Console.WriteLine("AreaAmount ="+AreasAmount);

			// The area count box only shows the value here; the chart's area count is set in
			// DecodeDictionaryToViewX1Chart.
			comboBoxChartAreas.Text =AreasAmount.ToString();

			// Area editing always restarts at area 1, so after loading a file with three areas the
			// title boxes show Area1Title, Area1XTitle and Area1YTitle.
			viewX1Chart1.EditAreaIndexNow =0;
			comboBoxAreaIndex.Text ="1";

			textBoxTitleArea1.Text  = CfgDictionary["Area1Title"];
			textBoxXtitleArea1.Text  = CfgDictionary["Area1XTitle"];
			textBoxYtitleArea1.Text  = CfgDictionary["Area1YTitle"];

			Str = CfgDictionary["LineAmount"];
			data =Convert.ToInt16(Str);
			if(data >viewX1Chart1.SupportSeries) data =viewX1Chart1.SupportSeries;
			comboBoxTotalSeriesAmount.Text =data.ToString();


			Str =CfgDictionary["PointUseBytes"];
			data =Convert.ToInt16(Str);
			comboBoxCurveDataPointUseBytes.Text =data.ToString();
			// The byte count decides which bit widths the bits box offers, so its items are
			// rebuilt before the stored PointUseBits is chosen: 1 byte leaves only 8, and 2 bytes
			// offer 8, 10, 12 and 16.
			ChangeLineUseBytesComboBoxItem(data);

			Str =CfgDictionary["PointUseBits"];
			data =Convert.ToInt16(Str);
			comboBoxCurveDataBits.Text =data.ToString();

			Str =CfgDictionary["PointDirection"];
			data =Convert.ToInt16(Str);
			comboBoxCurveDirection.Text =data.ToString();

			Str = CfgDictionary["CurveType"];
			comboBoxCurveType.Text =Str;

			viewX1Chart1.EditLineIndex = 0;

			viewX1Chart1.EditAreaIndexNow =0;


			DisplayDictionaryFirstLineParaToUI(CfgDictionary);

			}

		}


        /// <summary>
        /// Dictionary中Line参数显示到chart
        /// </summary>
        /// <param name="CfgDictionary"></param>
		private void RenewLineParaToChart(Dictionary<string, string> CfgDictionary)
		{
			// Rebuilds every active line on the chart from the dictionary: it clears all lines,
			// caps LineAmount at SupportSeries, stores the count and refills the edited-line box.
			// Then, for n from 1 to the count, it reads the five Line{n} keys, sets them on chart
			// line n-1 and adds sample data. Keys must exist up to the count, and area, value and
			// offsets must parse as numbers.
			int data =0;
			string Str = "";


			viewX1Chart1.ClearChartAllLine();

			/*
             * 区域AreaAmount由configure文件配置
             */
			Str = CfgDictionary["AreaAmount"];
			uint AreasAmount =Convert.ToUInt16(Str);

			/*
             * 曲线数量LineAmount,由configure文件配置,程序自动处理区域设置.
             */
			Str = CfgDictionary["LineAmount"];
			data =Convert.ToInt16(Str);
			if(data >viewX1Chart1.SupportSeries) data =viewX1Chart1.SupportSeries;
			viewX1Chart1.LineAmountNow =(uint)data;
			// Selecting the first entry of the refilled box raises
			// comboBoxEditCurveIndex_SelectedIndexChanged; both callers have the gate flag
			// cleared, so it returns without committing anything.
			RenewLineAmountForEdit(viewX1Chart1.LineAmountNow);

			string LineDispName ="";
			string LineDispArea ="";
			string LineDispValMax="";
			string LineDispOffsetValue1 ="";
			string LineDispOffsetValue2 ="";

			for(int n=1;n<=data;n++)
			{
				/*读取参数到临时局部字符串*/
				LineDispName = CfgDictionary["Line"+n+"Name"];
				LineDispArea = CfgDictionary["Line"+n+"Area"];
				LineDispValMax = CfgDictionary["Line"+n+"ValueMax"];
				LineDispOffsetValue1 = CfgDictionary["Line"+n+"OffsetValue1"];
				LineDispOffsetValue2 = CfgDictionary["Line"+n+"OffsetValue2"];


				/*将临时局部字符串转换为数字，在传入viewX1chart中，保存到active数据中*/
				viewX1Chart1.SetLineDispName(n-1, LineDispName);

				uint LineAreaData =Convert.ToUInt16(LineDispArea);
				// Area numbers at or above AreaAmount are set to AreaAmount, e.g. with AreaAmount
				// 3 a stored area 5 becomes 3 and a stored 3 stays 3. Only the chart gets the
				// capped value; the dictionary keeps 5.
				if(LineAreaData >=AreasAmount) LineAreaData =AreasAmount; /*将配置非法数据清除*/
				viewX1Chart1.SetLineDisplayArea(n-1, LineAreaData);

				double DispValMax=Convert.ToDouble(LineDispValMax);
				viewX1Chart1.SetLineDisplayMaxValue(n-1, DispValMax);

				// Offset 1 is parsed as an integer and offset 2 as a double, so "1.5" is accepted
				// only for offset 2; for offset 1, Convert.ToInt32 throws FormatException.
				int DisplayOffsetValue1 =Convert.ToInt32(LineDispOffsetValue1);
				viewX1Chart1.SetLineDisplayOffsetValue1(n-1, DisplayOffsetValue1);

				double DisplayOffsetValue2 =Convert.ToDouble(LineDispOffsetValue2);
				viewX1Chart1.SetLineDisplayOffsetValue2(n-1, DisplayOffsetValue2);

				/*添加样本数据*/
				viewX1Chart1.SampleLineAddRandomData(n-1, LineAreaData, LineDispName);

			}

			// Data labels and markers follow the check boxes, so during a file load
			// DecodeDictionaryToUI must have set those boxes first.
			viewX1Chart1.DisplayDataValue = checkBoxDispDataVal.Checked;
			viewX1Chart1.DisplayDataMaker = checkBoxDispDataMaker.Checked;

		}


		/// <summary>
		/// Copies the titles of areas 1 to ChartAreaAmountNow from the dictionary into the chart
		/// with index i-1 (Area2Title goes to area index 1), then redraws area and axis titles for
		/// that count. ChartAreaAmountNow must already be set, and every area up to it needs its
		/// three title keys; editing restarts at area index 0.
		/// </summary>
		private void RenewDictionaryTitleToChart(Dictionary<string, string> CfgDictionary)
		{
			for(uint i=1;i<viewX1Chart1.ChartAreaAmountNow+1;i++)
			{
				string ChartAreasTitle  = "Area"+i+"Title";
				string ChartXaxisTitle  = "Area"+i+"XTitle";
				string ChartYaxisTitle  = "Area"+i+"YTitle";

				ChartAreasTitle  = CfgDictionary[ChartAreasTitle];
				ChartXaxisTitle  = CfgDictionary[ChartXaxisTitle];
				ChartYaxisTitle  = CfgDictionary[ChartYaxisTitle];

				viewX1Chart1.setAreaTitle(i-1, ChartAreasTitle);
				viewX1Chart1.setAxisXTitle(i-1, ChartXaxisTitle);
				viewX1Chart1.setAxisYTitle(i-1, ChartYaxisTitle);


			}
			viewX1Chart1.EditAreaIndexNow =0;
			viewX1Chart1.RenewAreasTitle(viewX1Chart1.ChartAreaAmountNow);
			viewX1Chart1.RenewAxisXYTitle(viewX1Chart1.ChartAreaAmountNow);


		}

        /// <summary>
        /// 解析Dictionary到viewX1Chart
        /// </summary>
        /// <param name="CfgDictionary"></param>
		private void DecodeDictionaryToViewX1Chart(Dictionary<string, string> CfgDictionary)
		{
			// Chart pass of a file load. The order matters: the area count and chart areas are
			// rebuilt and reset before the lines, so that a line assigned to area i finds that
			// area when RenewLineParaToChart places it. Display flags, titles, point format and
			// curve type follow, and both edit indices return to 0.
			int data =0;
			string Str = "";

			if ((CfgName == "Chart_configure") && (CfgVersion == 1.0))
			{

			Console.WriteLine("DecodeDictionaryToUI");

			/*
             * 区域AreaAmount由configure文件配置
             */
			Str = CfgDictionary["AreaAmount"];
			uint AreasAmount =Convert.ToUInt16(Str);
			viewX1Chart1.ChartAreaAmountNow =AreasAmount;

            // Filling the area-index box selects area 1; the gate flag is false during a load, so
            // its handler only sets EditAreaIndexNow to 0.
            RenewComboBoxAreaForEdit(viewX1Chart1.ChartAreaAmountNow);
            viewX1Chart1.RenewChartAreas(viewX1Chart1.ChartAreaAmountNow);

            /*
             * 重置区域配置，*****程序开发中发现问题，该问题绝对不能小视
             * 字典解析时，配置了区域数量，但第i条曲线，有可能定义曲线数，配置到第i区域。
             * 但此时i区尚未配置，该曲线数就不会显示。
             * 故需要找个地方讲区域重新配置一下。
             */
            viewX1Chart1.ResetChartInitCfg((int)viewX1Chart1.ChartAreaAmountNow);

            RenewLineDisplayAreaComboBoxItems(viewX1Chart1.ChartAreaAmountNow);


            RenewLineParaToChart(CfgDictionary);

			Str =CfgDictionary["DisplayDataValue"];
			if(Str.ToLower() == "yes")
			{
				viewX1Chart1.DisplayDataValue =true;
			}
			else
			{
				viewX1Chart1.DisplayDataValue =false;
			}
			Str =CfgDictionary["DisplayDataMaker"];
			if(Str.ToLower() == "yes")
			{
				viewX1Chart1.DisplayDataMaker  =true;
			}
			else
			{
				viewX1Chart1.DisplayDataMaker =false;
			}
			Str =CfgDictionary["DisplayScollbar"];
			if(Str.ToLower() == "yes")
			{
				viewX1Chart1.DisplayScrollBar =true;
			}
			else
			{
				viewX1Chart1.DisplayScrollBar =false;
			}
			Str =CfgDictionary["DisplayGridX"];
			if(Str.ToLower() == "yes")
			{
				viewX1Chart1.DisplayGridX =true;
			}
			else
			{
				viewX1Chart1.DisplayGridX =false;
			}
			Str =CfgDictionary["DisplayGridY"];
			if(Str.ToLower() == "yes")
			{
				viewX1Chart1.DisplayGridY =true;
			}
			else
			{
				viewX1Chart1.DisplayGridY =false;
			}
			Str =CfgDictionary["DisplayGridX2"];
			if(Str.ToLower() == "yes")
			{
				viewX1Chart1.DisplayGridX2 =true;
			}
			else
			{
				viewX1Chart1.DisplayGridX2 =false;
			}
			Str =CfgDictionary["DisplayGridY2"];
			if(Str.ToLower() == "yes")
			{
				viewX1Chart1.DisplayGridY2 =true;
			}
			else
			{
				viewX1Chart1.DisplayGridY2 =false;
			}

            RenewDictionaryTitleToChart(CfgDictionary);


			// The point format values go straight to the chart without range checks; the matching
			// combo boxes were set in DecodeDictionaryToUI.
			Str =CfgDictionary["PointUseBytes"];
			data =Convert.ToInt16(Str);
				viewX1Chart1.PointUseBytes =data;
			Str =CfgDictionary["PointUseBits"];
			data =Convert.ToInt16(Str);
				viewX1Chart1.PointUseBits =data;
			Str =CfgDictionary["PointDirection"];
			data =Convert.ToInt16(Str);
				viewX1Chart1.PointDirection =data;
			Str = CfgDictionary["CurveType"];
			viewX1Chart1.CurveType =Str;


			viewX1Chart1.EditLineIndex = 0;

			viewX1Chart1.EditAreaIndexNow =0;

			}

		}
		/// <summary>
		/// Fills the edited-line box with the numbers "1" to count, e.g. count 3 gives "1", "2",
		/// "3", and selects the first. With count 0 the box is left empty and nothing is selected.
		/// </summary>
		private void RenewLineAmountForEdit(uint count)
		{
			comboBoxEditCurveIndex.Items.Clear();
			for(int i=1;i<(count+1);i++)
			{
				comboBoxEditCurveIndex.Items.Add(i.ToString());

			}
			if(count !=0) comboBoxEditCurveIndex.SelectedIndex =0;
		}

		/// <summary>
		/// Same pattern for the line-area box, so a line can be moved only to an area that
		/// currently exists.
		/// </summary>
		private void RenewLineDisplayAreaComboBoxItems(uint count)
		{
			comboBoxAddCurveToAreaNumber.Items.Clear();
			for(int i=1;i<(count+1);i++)
			{
				comboBoxAddCurveToAreaNumber.Items.Add(i.ToString());

			}
			if(count !=0) comboBoxAddCurveToAreaNumber.SelectedIndex =0;
		}

		/// <summary>
		/// The area-index box receives the numbers as integers rather than strings; the handlers
		/// read it through Text, which shows the same digits.
		/// </summary>
		private void RenewComboBoxAreaForEdit(uint AreasAmount)
		{
			comboBoxAreaIndex.Items.Clear();
			for(int i=1;i<(AreasAmount+1);i++)
			{
				comboBoxAreaIndex.Items.Add(i);

			}
			if(AreasAmount != 0 ) comboBoxAreaIndex.SelectedIndex =0;
		}
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only when disposing is true, i.e. on an explicit
			// Dispose and not during finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 10D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 20D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 15D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 30D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 40D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 26D);
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 15D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 20D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint9 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 13D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint10 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 12D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint11 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 11D);
			System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
			System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
			System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartSetForm));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageLineParaEdit = new System.Windows.Forms.TabPage();
			this.viewX1Chart1 = new WFControlLib.ViewX1Chart();
			this.groupBoxChart = new System.Windows.Forms.GroupBox();
			this.btnSaveChartView = new System.Windows.Forms.Button();
			this.btnClearLinePointData = new System.Windows.Forms.Button();
			this.btnAddDataToAllLine = new System.Windows.Forms.Button();
			this.groupBoxEditCurve1 = new System.Windows.Forms.GroupBox();
			this.textBoxCurveOutputDataOffset = new System.Windows.Forms.TextBox();
			this.textBoxCurveInputDataOffset = new System.Windows.Forms.TextBox();
			this.textBoxCurveDataVal = new System.Windows.Forms.TextBox();
			this.textBoxCurveName = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.comboBoxAddCurveToAreaNumber = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.comboBoxEditCurveIndex = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBoxCurve1 = new System.Windows.Forms.GroupBox();
			this.label16 = new System.Windows.Forms.Label();
			this.comboBoxCurveType = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.comboBoxCurveDirection = new System.Windows.Forms.ComboBox();
			this.comboBoxCurveDataBits = new System.Windows.Forms.ComboBox();
			this.comboBoxCurveDataPointUseBytes = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.comboBoxTotalSeriesAmount = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBoxGrid = new System.Windows.Forms.GroupBox();
			this.checkBoxDispDataVal = new System.Windows.Forms.CheckBox();
			this.checkBoxDispGridY2 = new System.Windows.Forms.CheckBox();
			this.checkBoxDispDataMaker = new System.Windows.Forms.CheckBox();
			this.checkBoxDispGridX2 = new System.Windows.Forms.CheckBox();
			this.checkBoxDispScrollBar = new System.Windows.Forms.CheckBox();
			this.checkBoxDispGridY = new System.Windows.Forms.CheckBox();
			this.checkBoxDispGridX = new System.Windows.Forms.CheckBox();
			this.comboBoxChartAreas = new System.Windows.Forms.ComboBox();
			this.BtnRenewChartCfgFileList = new System.Windows.Forms.Button();
			this.BtnGenerateCfgSTD = new System.Windows.Forms.Button();
			this.label20 = new System.Windows.Forms.Label();
			this.comboBoxChartCfgFilelist = new System.Windows.Forms.ComboBox();
			this.btnSaveChartCfgFile = new System.Windows.Forms.Button();
			this.groupBoxArea1 = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.comboBoxAreaIndex = new System.Windows.Forms.ComboBox();
			this.textBoxYtitleArea1 = new System.Windows.Forms.TextBox();
			this.textBoxXtitleArea1 = new System.Windows.Forms.TextBox();
			this.textBoxTitleArea1 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.btnAddPointData = new System.Windows.Forms.Button();
			this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.fileCtl1 = new WFControlLib.FileCtl(this.components);
			this.tabControl1.SuspendLayout();
			this.tabPageLineParaEdit.SuspendLayout();
			this.groupBoxChart.SuspendLayout();
			this.groupBoxEditCurve1.SuspendLayout();
			this.groupBoxCurve1.SuspendLayout();
			this.groupBoxGrid.SuspendLayout();
			this.groupBoxArea1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageLineParaEdit);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(761, 703);
			this.tabControl1.TabIndex = 1;
			// 
			// tabPageLineParaEdit
			// 
			this.tabPageLineParaEdit.Controls.Add(this.viewX1Chart1);
			this.tabPageLineParaEdit.Controls.Add(this.groupBoxChart);
			this.tabPageLineParaEdit.Location = new System.Drawing.Point(4, 22);
			this.tabPageLineParaEdit.Name = "tabPageLineParaEdit";
			this.tabPageLineParaEdit.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageLineParaEdit.Size = new System.Drawing.Size(753, 677);
			this.tabPageLineParaEdit.TabIndex = 0;
			this.tabPageLineParaEdit.Text = "综合配置";
			this.tabPageLineParaEdit.UseVisualStyleBackColor = true;
			// 
			// viewX1Chart1
			// 
			this.viewX1Chart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.viewX1Chart1.AxisXMaxPoints = 100;
			this.viewX1Chart1.ChartAreaAmountNow = ((uint)(0u));
			this.viewX1Chart1.CurveType = "Spline";
			this.viewX1Chart1.DisplayDataMaker = false;
			this.viewX1Chart1.DisplayDataValue = false;
			this.viewX1Chart1.DisplayGridX = false;
			this.viewX1Chart1.DisplayGridX2 = false;
			this.viewX1Chart1.DisplayGridY = false;
			this.viewX1Chart1.DisplayGridY2 = false;
			this.viewX1Chart1.DisplayScrollBar = false;
			this.viewX1Chart1.EditAreaIndexNow = ((uint)(0u));
			this.viewX1Chart1.EditLineIndex = 0;
			this.viewX1Chart1.LineAddDataEnableFlag = false;
			this.viewX1Chart1.LineAmountNow = ((uint)(0u));
			this.viewX1Chart1.LineDataIndex = 20;
			this.viewX1Chart1.LineShowCycleFlag = false;
			this.viewX1Chart1.Location = new System.Drawing.Point(8, 6);
			this.viewX1Chart1.Name = "viewX1Chart1";
			this.viewX1Chart1.PointDirection = 1;
			this.viewX1Chart1.PointUseBits = 8;
			this.viewX1Chart1.PointUseBytes = 1;
			this.viewX1Chart1.SaveImageDirectory = "TestToolData/user/image/";
			this.viewX1Chart1.SaveImageFileName = "Image";
			this.viewX1Chart1.Size = new System.Drawing.Size(542, 651);
			this.viewX1Chart1.TabIndex = 2;
			// 
			// groupBoxChart
			// 
			this.groupBoxChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxChart.BackColor = System.Drawing.SystemColors.Control;
			this.groupBoxChart.Controls.Add(this.btnSaveChartView);
			this.groupBoxChart.Controls.Add(this.btnClearLinePointData);
			this.groupBoxChart.Controls.Add(this.btnAddDataToAllLine);
			this.groupBoxChart.Controls.Add(this.groupBoxEditCurve1);
			this.groupBoxChart.Controls.Add(this.groupBoxCurve1);
			this.groupBoxChart.Controls.Add(this.groupBoxGrid);
			this.groupBoxChart.Controls.Add(this.comboBoxChartAreas);
			this.groupBoxChart.Controls.Add(this.BtnRenewChartCfgFileList);
			this.groupBoxChart.Controls.Add(this.BtnGenerateCfgSTD);
			this.groupBoxChart.Controls.Add(this.label20);
			this.groupBoxChart.Controls.Add(this.comboBoxChartCfgFilelist);
			this.groupBoxChart.Controls.Add(this.btnSaveChartCfgFile);
			this.groupBoxChart.Controls.Add(this.groupBoxArea1);
			this.groupBoxChart.Controls.Add(this.label1);
			this.groupBoxChart.Location = new System.Drawing.Point(568, 6);
			this.groupBoxChart.Name = "groupBoxChart";
			this.groupBoxChart.Size = new System.Drawing.Size(181, 663);
			this.groupBoxChart.TabIndex = 0;
			this.groupBoxChart.TabStop = false;
			// 
			// btnSaveChartView
			// 
			this.btnSaveChartView.Location = new System.Drawing.Point(116, 278);
			this.btnSaveChartView.Name = "btnSaveChartView";
			this.btnSaveChartView.Size = new System.Drawing.Size(59, 23);
			this.btnSaveChartView.TabIndex = 31;
			this.btnSaveChartView.Text = "存图";
			this.btnSaveChartView.UseVisualStyleBackColor = true;
			this.btnSaveChartView.Click += new System.EventHandler(this.btnSaveChartView_Click);
			// 
			// btnClearLinePointData
			// 
			this.btnClearLinePointData.Location = new System.Drawing.Point(116, 249);
			this.btnClearLinePointData.Name = "btnClearLinePointData";
			this.btnClearLinePointData.Size = new System.Drawing.Size(59, 23);
			this.btnClearLinePointData.TabIndex = 30;
			this.btnClearLinePointData.Text = "清空";
			this.btnClearLinePointData.UseVisualStyleBackColor = true;
			this.btnClearLinePointData.Click += new System.EventHandler(this.btnClearLinePointData_Click);
			// 
			// btnAddDataToAllLine
			// 
			this.btnAddDataToAllLine.Location = new System.Drawing.Point(116, 220);
			this.btnAddDataToAllLine.Name = "btnAddDataToAllLine";
			this.btnAddDataToAllLine.Size = new System.Drawing.Size(59, 23);
			this.btnAddDataToAllLine.TabIndex = 29;
			this.btnAddDataToAllLine.Text = "+数据";
			this.btnAddDataToAllLine.UseVisualStyleBackColor = true;
			this.btnAddDataToAllLine.Click += new System.EventHandler(this.btnAddDataToAllLine_Click);
			// 
			// groupBoxEditCurve1
			// 
			this.groupBoxEditCurve1.Controls.Add(this.textBoxCurveOutputDataOffset);
			this.groupBoxEditCurve1.Controls.Add(this.textBoxCurveInputDataOffset);
			this.groupBoxEditCurve1.Controls.Add(this.textBoxCurveDataVal);
			this.groupBoxEditCurve1.Controls.Add(this.textBoxCurveName);
			this.groupBoxEditCurve1.Controls.Add(this.label15);
			this.groupBoxEditCurve1.Controls.Add(this.label14);
			this.groupBoxEditCurve1.Controls.Add(this.label13);
			this.groupBoxEditCurve1.Controls.Add(this.label12);
			this.groupBoxEditCurve1.Controls.Add(this.comboBoxAddCurveToAreaNumber);
			this.groupBoxEditCurve1.Controls.Add(this.label11);
			this.groupBoxEditCurve1.Controls.Add(this.comboBoxEditCurveIndex);
			this.groupBoxEditCurve1.Controls.Add(this.label10);
			this.groupBoxEditCurve1.Location = new System.Drawing.Point(14, 505);
			this.groupBoxEditCurve1.Name = "groupBoxEditCurve1";
			this.groupBoxEditCurve1.Size = new System.Drawing.Size(146, 155);
			this.groupBoxEditCurve1.TabIndex = 28;
			this.groupBoxEditCurve1.TabStop = false;
			this.groupBoxEditCurve1.Text = "编辑曲线";
			// 
			// textBoxCurveOutputDataOffset
			// 
			this.textBoxCurveOutputDataOffset.Location = new System.Drawing.Point(50, 129);
			this.textBoxCurveOutputDataOffset.Name = "textBoxCurveOutputDataOffset";
			this.textBoxCurveOutputDataOffset.Size = new System.Drawing.Size(81, 21);
			this.textBoxCurveOutputDataOffset.TabIndex = 30;
			this.textBoxCurveOutputDataOffset.Text = "0";
			this.textBoxCurveOutputDataOffset.TextChanged += new System.EventHandler(this.textBoxCurveOutputDataOffset_TextChanged);
			// 
			// textBoxCurveInputDataOffset
			// 
			this.textBoxCurveInputDataOffset.Location = new System.Drawing.Point(50, 106);
			this.textBoxCurveInputDataOffset.Name = "textBoxCurveInputDataOffset";
			this.textBoxCurveInputDataOffset.Size = new System.Drawing.Size(81, 21);
			this.textBoxCurveInputDataOffset.TabIndex = 29;
			this.textBoxCurveInputDataOffset.Text = "0";
			this.textBoxCurveInputDataOffset.TextChanged += new System.EventHandler(this.textBoxCurveInputDataOffset_TextChanged);
			// 
			// textBoxCurveDataVal
			// 
			this.textBoxCurveDataVal.Location = new System.Drawing.Point(50, 82);
			this.textBoxCurveDataVal.Name = "textBoxCurveDataVal";
			this.textBoxCurveDataVal.Size = new System.Drawing.Size(81, 21);
			this.textBoxCurveDataVal.TabIndex = 28;
			this.textBoxCurveDataVal.Text = "5";
			this.textBoxCurveDataVal.TextChanged += new System.EventHandler(this.textBoxCurveDataVal_TextChanged);
			// 
			// textBoxCurveName
			// 
			this.textBoxCurveName.Location = new System.Drawing.Point(50, 58);
			this.textBoxCurveName.Name = "textBoxCurveName";
			this.textBoxCurveName.Size = new System.Drawing.Size(81, 21);
			this.textBoxCurveName.TabIndex = 27;
			this.textBoxCurveName.Text = "电压";
			this.textBoxCurveName.TextChanged += new System.EventHandler(this.textBoxCurveName_TextChanged);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(7, 133);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(35, 12);
			this.label15.TabIndex = 26;
			this.label15.Text = "偏移2";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(7, 110);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(35, 12);
			this.label14.TabIndex = 25;
			this.label14.Text = "偏移1";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(7, 87);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(29, 12);
			this.label13.TabIndex = 24;
			this.label13.Text = "数值";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(7, 64);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(29, 12);
			this.label12.TabIndex = 23;
			this.label12.Text = "名称";
			// 
			// comboBoxAddCurveToAreaNumber
			// 
			this.comboBoxAddCurveToAreaNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAddCurveToAreaNumber.FormattingEnabled = true;
			this.comboBoxAddCurveToAreaNumber.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
			this.comboBoxAddCurveToAreaNumber.Location = new System.Drawing.Point(50, 36);
			this.comboBoxAddCurveToAreaNumber.Name = "comboBoxAddCurveToAreaNumber";
			this.comboBoxAddCurveToAreaNumber.Size = new System.Drawing.Size(81, 20);
			this.comboBoxAddCurveToAreaNumber.TabIndex = 22;
			this.comboBoxAddCurveToAreaNumber.SelectedIndexChanged += new System.EventHandler(this.comboBoxAddCurveToAreaNumber_SelectedIndexChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(7, 41);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(29, 12);
			this.label11.TabIndex = 21;
			this.label11.Text = "区域";
			// 
			// comboBoxEditCurveIndex
			// 
			this.comboBoxEditCurveIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEditCurveIndex.FormattingEnabled = true;
			this.comboBoxEditCurveIndex.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
			this.comboBoxEditCurveIndex.Location = new System.Drawing.Point(50, 14);
			this.comboBoxEditCurveIndex.Name = "comboBoxEditCurveIndex";
			this.comboBoxEditCurveIndex.Size = new System.Drawing.Size(81, 20);
			this.comboBoxEditCurveIndex.TabIndex = 20;
			this.comboBoxEditCurveIndex.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditCurveIndex_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(7, 18);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(29, 12);
			this.label10.TabIndex = 19;
			this.label10.Text = "曲线";
			// 
			// groupBoxCurve1
			// 
			this.groupBoxCurve1.Controls.Add(this.label16);
			this.groupBoxCurve1.Controls.Add(this.comboBoxCurveType);
			this.groupBoxCurve1.Controls.Add(this.label9);
			this.groupBoxCurve1.Controls.Add(this.label8);
			this.groupBoxCurve1.Controls.Add(this.comboBoxCurveDirection);
			this.groupBoxCurve1.Controls.Add(this.comboBoxCurveDataBits);
			this.groupBoxCurve1.Controls.Add(this.comboBoxCurveDataPointUseBytes);
			this.groupBoxCurve1.Controls.Add(this.label6);
			this.groupBoxCurve1.Controls.Add(this.comboBoxTotalSeriesAmount);
			this.groupBoxCurve1.Controls.Add(this.label5);
			this.groupBoxCurve1.Location = new System.Drawing.Point(11, 377);
			this.groupBoxCurve1.Name = "groupBoxCurve1";
			this.groupBoxCurve1.Size = new System.Drawing.Size(143, 122);
			this.groupBoxCurve1.TabIndex = 27;
			this.groupBoxCurve1.TabStop = false;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(14, 103);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(53, 12);
			this.label16.TabIndex = 26;
			this.label16.Text = "曲线类型";
			// 
			// comboBoxCurveType
			// 
			this.comboBoxCurveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCurveType.FormattingEnabled = true;
			this.comboBoxCurveType.Items.AddRange(new object[] {
            "Spline",
            "Line",
            "Column"});
			this.comboBoxCurveType.Location = new System.Drawing.Point(74, 99);
			this.comboBoxCurveType.Name = "comboBoxCurveType";
			this.comboBoxCurveType.Size = new System.Drawing.Size(63, 20);
			this.comboBoxCurveType.TabIndex = 25;
			this.comboBoxCurveType.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurveType_SelectedIndexChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(13, 82);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(53, 12);
			this.label9.TabIndex = 24;
			this.label9.Text = "数值方向";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(13, 61);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 12);
			this.label8.TabIndex = 23;
			this.label8.Text = "点有效位";
			// 
			// comboBoxCurveDirection
			// 
			this.comboBoxCurveDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCurveDirection.FormattingEnabled = true;
			this.comboBoxCurveDirection.Items.AddRange(new object[] {
            "1",
            "2"});
			this.comboBoxCurveDirection.Location = new System.Drawing.Point(74, 78);
			this.comboBoxCurveDirection.Name = "comboBoxCurveDirection";
			this.comboBoxCurveDirection.Size = new System.Drawing.Size(63, 20);
			this.comboBoxCurveDirection.TabIndex = 22;
			this.comboBoxCurveDirection.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurveDirection_SelectedIndexChanged);
			// 
			// comboBoxCurveDataBits
			// 
			this.comboBoxCurveDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCurveDataBits.FormattingEnabled = true;
			this.comboBoxCurveDataBits.Items.AddRange(new object[] {
            "8",
            "10",
            "12",
            "16"});
			this.comboBoxCurveDataBits.Location = new System.Drawing.Point(74, 57);
			this.comboBoxCurveDataBits.Name = "comboBoxCurveDataBits";
			this.comboBoxCurveDataBits.Size = new System.Drawing.Size(63, 20);
			this.comboBoxCurveDataBits.TabIndex = 21;
			this.comboBoxCurveDataBits.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurveDataBits_SelectedIndexChanged);
			// 
			// comboBoxCurveDataPointUseBytes
			// 
			this.comboBoxCurveDataPointUseBytes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCurveDataPointUseBytes.FormattingEnabled = true;
			this.comboBoxCurveDataPointUseBytes.Items.AddRange(new object[] {
            "1",
            "2"});
			this.comboBoxCurveDataPointUseBytes.Location = new System.Drawing.Point(74, 36);
			this.comboBoxCurveDataPointUseBytes.Name = "comboBoxCurveDataPointUseBytes";
			this.comboBoxCurveDataPointUseBytes.Size = new System.Drawing.Size(63, 20);
			this.comboBoxCurveDataPointUseBytes.TabIndex = 20;
			this.comboBoxCurveDataPointUseBytes.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurveDataPointUseBytes_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(13, 40);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 12);
			this.label6.TabIndex = 19;
			this.label6.Text = "点字节数";
			// 
			// comboBoxTotalSeriesAmount
			// 
			this.comboBoxTotalSeriesAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTotalSeriesAmount.FormattingEnabled = true;
			this.comboBoxTotalSeriesAmount.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
			this.comboBoxTotalSeriesAmount.Location = new System.Drawing.Point(74, 14);
			this.comboBoxTotalSeriesAmount.Name = "comboBoxTotalSeriesAmount";
			this.comboBoxTotalSeriesAmount.Size = new System.Drawing.Size(63, 20);
			this.comboBoxTotalSeriesAmount.TabIndex = 18;
			this.comboBoxTotalSeriesAmount.SelectedIndexChanged += new System.EventHandler(this.comboBoxTotalSeriesAmount_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(13, 18);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(53, 12);
			this.label5.TabIndex = 17;
			this.label5.Text = "激活线数";
			// 
			// groupBoxGrid
			// 
			this.groupBoxGrid.Controls.Add(this.checkBoxDispDataVal);
			this.groupBoxGrid.Controls.Add(this.checkBoxDispGridY2);
			this.groupBoxGrid.Controls.Add(this.checkBoxDispDataMaker);
			this.groupBoxGrid.Controls.Add(this.checkBoxDispGridX2);
			this.groupBoxGrid.Controls.Add(this.checkBoxDispScrollBar);
			this.groupBoxGrid.Controls.Add(this.checkBoxDispGridY);
			this.groupBoxGrid.Controls.Add(this.checkBoxDispGridX);
			this.groupBoxGrid.Location = new System.Drawing.Point(10, 209);
			this.groupBoxGrid.Name = "groupBoxGrid";
			this.groupBoxGrid.Size = new System.Drawing.Size(104, 167);
			this.groupBoxGrid.TabIndex = 26;
			this.groupBoxGrid.TabStop = false;
			// 
			// checkBoxDispDataVal
			// 
			this.checkBoxDispDataVal.AutoSize = true;
			this.checkBoxDispDataVal.Location = new System.Drawing.Point(12, 15);
			this.checkBoxDispDataVal.Name = "checkBoxDispDataVal";
			this.checkBoxDispDataVal.Size = new System.Drawing.Size(72, 16);
			this.checkBoxDispDataVal.TabIndex = 19;
			this.checkBoxDispDataVal.Text = "显示数值";
			this.checkBoxDispDataVal.UseVisualStyleBackColor = true;
			this.checkBoxDispDataVal.CheckedChanged += new System.EventHandler(this.checkBoxDispDataVal_CheckedChanged);
			// 
			// checkBoxDispGridY2
			// 
			this.checkBoxDispGridY2.AutoSize = true;
			this.checkBoxDispGridY2.Location = new System.Drawing.Point(12, 147);
			this.checkBoxDispGridY2.Name = "checkBoxDispGridY2";
			this.checkBoxDispGridY2.Size = new System.Drawing.Size(78, 16);
			this.checkBoxDispGridY2.TabIndex = 25;
			this.checkBoxDispGridY2.Text = "Y辅助网格";
			this.checkBoxDispGridY2.UseVisualStyleBackColor = true;
			this.checkBoxDispGridY2.CheckedChanged += new System.EventHandler(this.checkBoxDispGridY2_CheckedChanged);
			// 
			// checkBoxDispDataMaker
			// 
			this.checkBoxDispDataMaker.AutoSize = true;
			this.checkBoxDispDataMaker.Location = new System.Drawing.Point(12, 37);
			this.checkBoxDispDataMaker.Name = "checkBoxDispDataMaker";
			this.checkBoxDispDataMaker.Size = new System.Drawing.Size(72, 16);
			this.checkBoxDispDataMaker.TabIndex = 20;
			this.checkBoxDispDataMaker.Text = "显示标记";
			this.checkBoxDispDataMaker.UseVisualStyleBackColor = true;
			this.checkBoxDispDataMaker.CheckedChanged += new System.EventHandler(this.checkBoxDispDataMaker_CheckedChanged);
			// 
			// checkBoxDispGridX2
			// 
			this.checkBoxDispGridX2.AutoSize = true;
			this.checkBoxDispGridX2.Location = new System.Drawing.Point(12, 125);
			this.checkBoxDispGridX2.Name = "checkBoxDispGridX2";
			this.checkBoxDispGridX2.Size = new System.Drawing.Size(78, 16);
			this.checkBoxDispGridX2.TabIndex = 24;
			this.checkBoxDispGridX2.Text = "X辅助网格";
			this.checkBoxDispGridX2.UseVisualStyleBackColor = true;
			this.checkBoxDispGridX2.CheckedChanged += new System.EventHandler(this.checkBoxDispGridX2_CheckedChanged);
			// 
			// checkBoxDispScrollBar
			// 
			this.checkBoxDispScrollBar.AutoSize = true;
			this.checkBoxDispScrollBar.Location = new System.Drawing.Point(12, 59);
			this.checkBoxDispScrollBar.Name = "checkBoxDispScrollBar";
			this.checkBoxDispScrollBar.Size = new System.Drawing.Size(84, 16);
			this.checkBoxDispScrollBar.TabIndex = 21;
			this.checkBoxDispScrollBar.Text = "显示滚动条";
			this.checkBoxDispScrollBar.UseVisualStyleBackColor = true;
			this.checkBoxDispScrollBar.CheckedChanged += new System.EventHandler(this.checkBoxDispScrollBar_CheckedChanged);
			// 
			// checkBoxDispGridY
			// 
			this.checkBoxDispGridY.AutoSize = true;
			this.checkBoxDispGridY.Location = new System.Drawing.Point(12, 103);
			this.checkBoxDispGridY.Name = "checkBoxDispGridY";
			this.checkBoxDispGridY.Size = new System.Drawing.Size(78, 16);
			this.checkBoxDispGridY.TabIndex = 23;
			this.checkBoxDispGridY.Text = "显示Y网格";
			this.checkBoxDispGridY.UseVisualStyleBackColor = true;
			this.checkBoxDispGridY.CheckedChanged += new System.EventHandler(this.checkBoxDispGridY_CheckedChanged);
			// 
			// checkBoxDispGridX
			// 
			this.checkBoxDispGridX.AutoSize = true;
			this.checkBoxDispGridX.Location = new System.Drawing.Point(12, 81);
			this.checkBoxDispGridX.Name = "checkBoxDispGridX";
			this.checkBoxDispGridX.Size = new System.Drawing.Size(78, 16);
			this.checkBoxDispGridX.TabIndex = 22;
			this.checkBoxDispGridX.Text = "显示X网格";
			this.checkBoxDispGridX.UseVisualStyleBackColor = true;
			this.checkBoxDispGridX.CheckedChanged += new System.EventHandler(this.checkBoxDispGridX_CheckedChanged);
			// 
			// comboBoxChartAreas
			// 
			this.comboBoxChartAreas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxChartAreas.FormattingEnabled = true;
			this.comboBoxChartAreas.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
			this.comboBoxChartAreas.Location = new System.Drawing.Point(70, 64);
			this.comboBoxChartAreas.Name = "comboBoxChartAreas";
			this.comboBoxChartAreas.Size = new System.Drawing.Size(90, 20);
			this.comboBoxChartAreas.TabIndex = 16;
			this.comboBoxChartAreas.SelectedIndexChanged += new System.EventHandler(this.comboBoxChartAreas_SelectedIndexChanged);
			// 
			// BtnRenewChartCfgFileList
			// 
			this.BtnRenewChartCfgFileList.Location = new System.Drawing.Point(62, 35);
			this.BtnRenewChartCfgFileList.Name = "BtnRenewChartCfgFileList";
			this.BtnRenewChartCfgFileList.Size = new System.Drawing.Size(48, 23);
			this.BtnRenewChartCfgFileList.TabIndex = 15;
			this.BtnRenewChartCfgFileList.Text = "刷新";
			this.BtnRenewChartCfgFileList.UseVisualStyleBackColor = true;
			this.BtnRenewChartCfgFileList.Click += new System.EventHandler(this.BtnRenewChartCfgFileList_Click);
			// 
			// BtnGenerateCfgSTD
			// 
			this.BtnGenerateCfgSTD.Location = new System.Drawing.Point(11, 35);
			this.BtnGenerateCfgSTD.Name = "BtnGenerateCfgSTD";
			this.BtnGenerateCfgSTD.Size = new System.Drawing.Size(48, 23);
			this.BtnGenerateCfgSTD.TabIndex = 14;
			this.BtnGenerateCfgSTD.Text = "标配";
			this.BtnGenerateCfgSTD.UseVisualStyleBackColor = true;
			this.BtnGenerateCfgSTD.Click += new System.EventHandler(this.BtnGenerateCfgSTD_Click);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(15, 12);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(29, 12);
			this.label20.TabIndex = 13;
			this.label20.Text = "配置";
			// 
			// comboBoxChartCfgFilelist
			// 
			this.comboBoxChartCfgFilelist.FormattingEnabled = true;
			this.comboBoxChartCfgFilelist.Location = new System.Drawing.Point(60, 9);
			this.comboBoxChartCfgFilelist.Name = "comboBoxChartCfgFilelist";
			this.comboBoxChartCfgFilelist.Size = new System.Drawing.Size(100, 20);
			this.comboBoxChartCfgFilelist.TabIndex = 12;
			this.comboBoxChartCfgFilelist.SelectedIndexChanged += new System.EventHandler(this.comboBoxChartCfgFilelist_SelectedIndexChanged);
			// 
			// btnSaveChartCfgFile
			// 
			this.btnSaveChartCfgFile.Location = new System.Drawing.Point(112, 35);
			this.btnSaveChartCfgFile.Name = "btnSaveChartCfgFile";
			this.btnSaveChartCfgFile.Size = new System.Drawing.Size(48, 23);
			this.btnSaveChartCfgFile.TabIndex = 11;
			this.btnSaveChartCfgFile.Text = "保存";
			this.btnSaveChartCfgFile.UseVisualStyleBackColor = true;
			this.btnSaveChartCfgFile.Click += new System.EventHandler(this.btnSaveChartCfgFile_Click);
			// 
			// groupBoxArea1
			// 
			this.groupBoxArea1.Controls.Add(this.label7);
			this.groupBoxArea1.Controls.Add(this.comboBoxAreaIndex);
			this.groupBoxArea1.Controls.Add(this.textBoxYtitleArea1);
			this.groupBoxArea1.Controls.Add(this.textBoxXtitleArea1);
			this.groupBoxArea1.Controls.Add(this.textBoxTitleArea1);
			this.groupBoxArea1.Controls.Add(this.label4);
			this.groupBoxArea1.Controls.Add(this.label3);
			this.groupBoxArea1.Controls.Add(this.label2);
			this.groupBoxArea1.Location = new System.Drawing.Point(10, 90);
			this.groupBoxArea1.Name = "groupBoxArea1";
			this.groupBoxArea1.Size = new System.Drawing.Size(167, 116);
			this.groupBoxArea1.TabIndex = 2;
			this.groupBoxArea1.TabStop = false;
			this.groupBoxArea1.Text = "编辑区域";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 18);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(41, 12);
			this.label7.TabIndex = 22;
			this.label7.Text = "区编号";
			// 
			// comboBoxAreaIndex
			// 
			this.comboBoxAreaIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAreaIndex.FormattingEnabled = true;
			this.comboBoxAreaIndex.Location = new System.Drawing.Point(60, 15);
			this.comboBoxAreaIndex.Name = "comboBoxAreaIndex";
			this.comboBoxAreaIndex.Size = new System.Drawing.Size(99, 20);
			this.comboBoxAreaIndex.TabIndex = 21;
			this.comboBoxAreaIndex.SelectedIndexChanged += new System.EventHandler(this.comboBoxAreaIndex_SelectedIndexChanged);
			// 
			// textBoxYtitleArea1
			// 
			this.textBoxYtitleArea1.Location = new System.Drawing.Point(59, 87);
			this.textBoxYtitleArea1.Name = "textBoxYtitleArea1";
			this.textBoxYtitleArea1.Size = new System.Drawing.Size(100, 21);
			this.textBoxYtitleArea1.TabIndex = 5;
			this.textBoxYtitleArea1.TextChanged += new System.EventHandler(this.textBoxYtitleArea1_TextChanged);
			// 
			// textBoxXtitleArea1
			// 
			this.textBoxXtitleArea1.Location = new System.Drawing.Point(59, 63);
			this.textBoxXtitleArea1.Name = "textBoxXtitleArea1";
			this.textBoxXtitleArea1.Size = new System.Drawing.Size(100, 21);
			this.textBoxXtitleArea1.TabIndex = 4;
			this.textBoxXtitleArea1.TextChanged += new System.EventHandler(this.textBoxXtitleArea1_TextChanged);
			// 
			// textBoxTitleArea1
			// 
			this.textBoxTitleArea1.Location = new System.Drawing.Point(59, 40);
			this.textBoxTitleArea1.Name = "textBoxTitleArea1";
			this.textBoxTitleArea1.Size = new System.Drawing.Size(100, 21);
			this.textBoxTitleArea1.TabIndex = 3;
			this.textBoxTitleArea1.TextChanged += new System.EventHandler(this.textBoxTitleArea1_TextChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(5, 91);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(41, 12);
			this.label4.TabIndex = 2;
			this.label4.Text = "Y 标题";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(5, 67);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 12);
			this.label3.TabIndex = 1;
			this.label3.Text = "X 标题";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(5, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "区域主题";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 67);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "激活区数";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.btnAddPointData);
			this.tabPage3.Controls.Add(this.chart1);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(753, 677);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "...";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// btnAddPointData
			// 
			this.btnAddPointData.Location = new System.Drawing.Point(625, 137);
			this.btnAddPointData.Name = "btnAddPointData";
			this.btnAddPointData.Size = new System.Drawing.Size(75, 23);
			this.btnAddPointData.TabIndex = 1;
			this.btnAddPointData.Text = "+数据";
			this.btnAddPointData.UseVisualStyleBackColor = true;
			this.btnAddPointData.Click += new System.EventHandler(this.btnAddPointData_Click);
			// 
			// chart1
			// 
			chartArea1.AxisX.Title = "时间";
			chartArea1.AxisY.Title = "电流";
			chartArea1.Name = "ChartArea1";
			chartArea2.AxisX.Title = "时间";
			chartArea2.AxisY.Title = "电压";
			chartArea2.Name = "ChartArea2";
			this.chart1.ChartAreas.Add(chartArea1);
			this.chart1.ChartAreas.Add(chartArea2);
			legend1.Name = "Legend1";
			this.chart1.Legends.Add(legend1);
			this.chart1.Location = new System.Drawing.Point(29, 36);
			this.chart1.Name = "chart1";
			series1.ChartArea = "ChartArea1";
			series1.Legend = "Legend1";
			series1.Name = "电流";
			series1.Points.Add(dataPoint1);
			series1.Points.Add(dataPoint2);
			series1.Points.Add(dataPoint3);
			series1.Points.Add(dataPoint4);
			series1.Points.Add(dataPoint5);
			series1.Points.Add(dataPoint6);
			series2.ChartArea = "ChartArea2";
			series2.Legend = "Legend1";
			series2.Name = "电压";
			series2.Points.Add(dataPoint7);
			series2.Points.Add(dataPoint8);
			series2.Points.Add(dataPoint9);
			series2.Points.Add(dataPoint10);
			series2.Points.Add(dataPoint11);
			this.chart1.Series.Add(series1);
			this.chart1.Series.Add(series2);
			this.chart1.Size = new System.Drawing.Size(542, 372);
			this.chart1.TabIndex = 0;
			this.chart1.Text = "chart1";
			title1.Alignment = System.Drawing.ContentAlignment.TopCenter;
			title1.Name = "Title1";
			title1.Text = "电气监控";
			title2.Alignment = System.Drawing.ContentAlignment.TopLeft;
			title2.DockedToChartArea = "ChartArea1";
			title2.IsDockedInsideChartArea = false;
			title2.Name = "Title2";
			title2.Text = "电流曲线";
			title3.Alignment = System.Drawing.ContentAlignment.TopLeft;
			title3.DockedToChartArea = "ChartArea2";
			title3.IsDockedInsideChartArea = false;
			title3.Name = "Title3";
			title3.Text = "电压曲线";
			this.chart1.Titles.Add(title1);
			this.chart1.Titles.Add(title2);
			this.chart1.Titles.Add(title3);
			// 
			// fileCtl1
			// 
			this.fileCtl1.FileDir = "TestToolData\\user\\ChartConfig\\";
			this.fileCtl1.FileName = "ChartCfgStd";
			this.fileCtl1.FilePostfix = ".ini";
			// 
			// ChartSetForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(761, 703);
			this.Controls.Add(this.tabControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ChartSetForm";
			this.Text = "串口曲线参数配置器V1.0.0.1（cysaria）";
			this.tabControl1.ResumeLayout(false);
			this.tabPageLineParaEdit.ResumeLayout(false);
			this.groupBoxChart.ResumeLayout(false);
			this.groupBoxChart.PerformLayout();
			this.groupBoxEditCurve1.ResumeLayout(false);
			this.groupBoxEditCurve1.PerformLayout();
			this.groupBoxCurve1.ResumeLayout(false);
			this.groupBoxCurve1.PerformLayout();
			this.groupBoxGrid.ResumeLayout(false);
			this.groupBoxGrid.PerformLayout();
			this.groupBoxArea1.ResumeLayout(false);
			this.groupBoxArea1.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		private void chart1_Click(object sender, System.EventArgs e)
        {

        }

		/// <summary>
		/// Loads the selected file: it is read through fileCtl1, parsed into the dictionary, shown
		/// in the controls and then rebuilt on the chart. The gate flag is cleared first so every
		/// handler raised by those steps returns at once. An empty name only updates
		/// fileCtl1.FileName.
		/// </summary>
		private void comboBoxChartCfgFilelist_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string FileName = comboBoxChartCfgFilelist.Text.Trim();
			fileCtl1.FileName =FileName;
            if(FileName != "")
		   {
		   	DecodeCfgFileToDictionaryFinishFlag = false;
		   string[] FileContent =  fileCtl1.ReadConfigFileArray();

		   	// ReadConfigFileArray reports a missing file by returning "File Not Exist" as the
		   	// first element; the message is shown, the previous dictionary and chart stay as they
		   	// were, and the gate flag stays false.
		   	if(FileContent[0] == ("File Not Exist"))
		  	{
                System.Windows.Forms.MessageBox.Show("File Not Exist", "提示");
		   	}
		  	else
		  	{
		  		RenewChartConfigureFileToDirectionary(FileContent);
                DecodeDictionaryToUI(ChartCfgFileDictionary);/*对于功能配置项的配置*/
                DecodeDictionaryToViewX1Chart(ChartCfgFileDictionary);/*对于载入配置文件后，根据保存的参数重建曲线参数*/
		   	// A file that was not decoded leaves the flag cleared and its Line1 keys unread.
		   	if ((CfgName == "Chart_configure") && (CfgVersion == 1.0))
		   	{
		  		DecodeCfgFileToDictionaryFinishFlag = true;
		   	DisplayDictionaryFirstLineParaToUI(ChartCfgFileDictionary);
		   	}
		  	}
		   }
		}

		/// <summary>
		/// Creates a file with the default text under the name typed in the file box, but only when
		/// no listed file has exactly that name (case-sensitive comparison), so an existing file is
		/// never overwritten. The new name is not added to the list here; the refresh button lists
		/// it.
		/// </summary>
		private void BtnGenerateCfgSTD_Click(object sender, System.EventArgs e)
        {
			bool IsConfigFileExist = false;
            string InputFileName = comboBoxChartCfgFilelist.Text.Trim();

			string[] ConfigFileList =  fileCtl1.GetConfigFileList();
			if (ConfigFileList.Length >0 )
			{
			 	for(int i=0;i<ConfigFileList.Length;i++)
			 	{
			 		if(0 == string.Compare(ConfigFileList[i], InputFileName))
			 		{
			 			IsConfigFileExist = true;
			 			break;
			 		}
			 	}
			}
			if(IsConfigFileExist == false)
			{
		   	fileCtl1.FileName = InputFileName;
            fileCtl1.SaveConfigFile(GenerationStanderCfgFile());
            string detail = "已新建配置《" + InputFileName + "》";
            System.Windows.Forms.MessageBox.Show(detail, "提示");
			}
			else
			{
		    	string detail = "《"+InputFileName+"》配置已存在，请输入新名称";
                System.Windows.Forms.MessageBox.Show(detail, "提示");
			}

		}

		private void BtnRenewChartCfgFileList_Click(object sender, System.EventArgs e)
        {
          // Refreshing enables the controls when files exist but does not disable them when the
          // list comes back empty.
          bool status = RenewCfgFileList();
          if(status == true) SetUI_Enable();

		}

		private void SaveCurrentUIDataToDictionary()
		{
			/*
             *保存当前可更新参数到字典,故每次信息改变时就需要保存至字典，通过字典保存配置文件
             */

            uint AreaIndex = Convert.ToUInt16(comboBoxAreaIndex.Text);

            // Titles are stored here as typed, untrimmed, while the title handlers pass trimmed
            // text to the chart.
            ChartCfgFileDictionary["Area" + AreaIndex + "Title"] = textBoxTitleArea1.Text;
            ChartCfgFileDictionary["Area" + AreaIndex + "XTitle"] = textBoxXtitleArea1.Text;
            ChartCfgFileDictionary["Area" + AreaIndex + "YTitle"] = textBoxYtitleArea1.Text;

            int LineIndex = Convert.ToInt16(comboBoxEditCurveIndex.Text);


		   	string LineDispName = textBoxCurveName.Text.Trim();
			viewX1Chart1.SetLineDispName(LineIndex-1, LineDispName);
			ChartCfgFileDictionary["Line"+LineIndex+"Name"] = LineDispName;

		   	uint  LineDispArea = Convert.ToUInt16(comboBoxAddCurveToAreaNumber.Text.Trim());
			viewX1Chart1.SetLineDisplayArea(LineIndex-1, LineDispArea);
			ChartCfgFileDictionary["Line"+LineIndex+"Area"] = LineDispArea.ToString();

		   	double LineDispValMax = Convert.ToDouble(textBoxCurveDataVal.Text.Trim());
			viewX1Chart1.SetLineDisplayMaxValue(LineIndex-1, LineDispValMax);
			ChartCfgFileDictionary["Line"+LineIndex+"ValueMax"] = LineDispValMax.ToString();

		   	int LineDispOffsetValue1 =  Convert.ToInt32(textBoxCurveInputDataOffset.Text.Trim());
			viewX1Chart1.SetLineDisplayOffsetValue1(LineIndex-1, LineDispOffsetValue1);
			ChartCfgFileDictionary["Line"+LineIndex+"OffsetValue1"] = LineDispOffsetValue1.ToString();

		   	double LineDispOffsetValue2 =  Convert.ToDouble(textBoxCurveOutputDataOffset.Text.Trim());
			viewX1Chart1.SetLineDisplayOffsetValue2(LineIndex-1, LineDispOffsetValue2);
			ChartCfgFileDictionary["Line"+LineIndex+"OffsetValue2"] = LineDispOffsetValue2.ToString();

		}

		/// <summary>
		/// Saves the whole dictionary after merging the current area and line edits into it. Each
		/// entry becomes one {Key,Value} line with no blank lines.
		/// RenewChartConfigureFileToDirectionary reads that back as long as there are more than 30
		/// entries; the default file has 133. An empty name stops before writing, but the
		/// dictionary has already been updated.
		/// </summary>
		private void btnSaveChartCfgFile_Click(object sender, System.EventArgs e)
        {
            Dictionary<string,string>.ValueCollection strVals = ChartCfgFileDictionary.Values;
            Dictionary<string,string>.KeyCollection strKeys = ChartCfgFileDictionary.Keys;

			SaveCurrentUIDataToDictionary();

             /*遍历整个列表*/
            Console.WriteLine("-----------------------");

            string DataOutStr = "";
            foreach (KeyValuePair<string, string> kvp in ChartCfgFileDictionary)
            {
                // Lines follow the dictionary's enumeration order, which the library does not
                // guarantee to match the order of the file that was read.
                DataOutStr = DataOutStr + "{" + kvp.Key + "," + kvp.Value + "}\r\n";
            }
            Console.WriteLine(DataOutStr);

            Console.WriteLine("-----------------------");

            string strName = comboBoxChartCfgFilelist.Text.Trim();
		   if(strName != "")
		   {

			fileCtl1.FileName =strName;
            fileCtl1.SaveConfigFile( DataOutStr);

            System.Windows.Forms.MessageBox.Show(" --- 已保存 --- ", "提示");

		   }
		   else
		  	{
                System.Windows.Forms.MessageBox.Show(" 配置名称不能为空 ", "提示");
		  	}

		}

		/// <summary>
		/// Changes the number of active areas. The chart is rebuilt for the new count, AreaAmount
		/// is stored, the area-index box is refilled and titles of every active area are reapplied
		/// from the dictionary. Refilling the area-index box selects area 1 while the gate is still
		/// open, so its handler first saves the titles of the area being edited into the dictionary
		/// and then shows area 1.
		/// </summary>
		private void comboBoxChartAreas_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{
			uint index =  Convert.ToUInt16(comboBoxChartAreas.Text.Trim());
			Console.WriteLine(" --------------更新区域数量--------------------");
			RenewChart(index);

			viewX1Chart1.ChartAreaAmountNow = index;
			ChartCfgFileDictionary["AreaAmount"] = comboBoxChartAreas.Text.Trim();

			RenewComboBoxAreaForEdit(index);

            viewX1Chart1.ResetChartInitCfg((int)viewX1Chart1.ChartAreaAmountNow);

            RenewDictionaryTitleToChart(ChartCfgFileDictionary);


            // The gate is closed while the line-area box is refilled, so its handler does not
            // assign the edited line to area 1. The shown area is the stored one capped at the new
            // count, e.g. stored 5 with 3 areas shows 3 while the dictionary still holds 5.
            DecodeCfgFileToDictionaryFinishFlag = false;
            RenewLineDisplayAreaComboBoxItems(viewX1Chart1.ChartAreaAmountNow);
            comboBoxAddCurveToAreaNumber.Text = Math.Min(Convert.ToUInt16(ChartCfgFileDictionary["Line"+(viewX1Chart1.EditLineIndex+1)+"Area"]), index).ToString();
            DecodeCfgFileToDictionaryFinishFlag = true;

			}

		}

		/// <summary>
		/// Title edits go to the chart only, for area EditAreaIndexNow; they reach the dictionary
		/// when another area is selected or when the file is saved.
		/// </summary>
		private void textBoxTitleArea1_TextChanged(object sender, System.EventArgs e)
        {
			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{

			string strTitle =  textBoxTitleArea1.Text.Trim();

			viewX1Chart1.ChangeAreaTitle(viewX1Chart1.EditAreaIndexNow, strTitle);
			}

		}

		/// <summary>
		/// Same as the area title box, for the X axis title of the edited area.
		/// </summary>
		private void textBoxXtitleArea1_TextChanged(object sender, System.EventArgs e)
        {
			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{

			string strXTitle =  textBoxXtitleArea1.Text.Trim();

			viewX1Chart1.ChangeAreaAxisXTitle(viewX1Chart1.EditAreaIndexNow, strXTitle);
			}
		}

		/// <summary>
		/// Same again, for the Y axis title of the edited area.
		/// </summary>
		private void textBoxYtitleArea1_TextChanged(object sender, System.EventArgs e)
        {
			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{

			string strYTitle =  textBoxYtitleArea1.Text.Trim();

			viewX1Chart1.ChangeAreaAxisYTitle(viewX1Chart1.EditAreaIndexNow, strYTitle);
			}
		}

		/// <summary>
		/// Switches the edited area. With the gate open, the titles of the area being left are read
		/// back from the chart into its Area{n} keys, and then the new area's titles fill the
		/// boxes; going from area 1 to 3 stores the three Area1 keys and shows area 3. With the
		/// gate closed it only moves EditAreaIndexNow.
		/// </summary>
		private void comboBoxAreaIndex_SelectedIndexChanged(object sender, System.EventArgs e)
        {

			uint id =  Convert.ToUInt16(comboBoxAreaIndex.Text);

			
			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{

				string strTitle  = viewX1Chart1.getAreaTitle(viewX1Chart1.EditAreaIndexNow);
				string strXtitle   = viewX1Chart1.getAxisXTitle(viewX1Chart1.EditAreaIndexNow);
				string strYtitle  = viewX1Chart1.getAxisYTitle(viewX1Chart1.EditAreaIndexNow);

				ChartCfgFileDictionary["Area"+(viewX1Chart1.EditAreaIndexNow+1)+"Title"] = strTitle;
				ChartCfgFileDictionary["Area"+(viewX1Chart1.EditAreaIndexNow+1)+"XTitle"] = strXtitle;
				ChartCfgFileDictionary["Area"+(viewX1Chart1.EditAreaIndexNow+1)+"YTitle"] = strYtitle;


				viewX1Chart1.EditAreaIndexNow =id-1;

				strTitle  = viewX1Chart1.getAreaTitle(viewX1Chart1.EditAreaIndexNow);
				strXtitle   = viewX1Chart1.getAxisXTitle(viewX1Chart1.EditAreaIndexNow);
				strYtitle  = viewX1Chart1.getAxisYTitle(viewX1Chart1.EditAreaIndexNow);

				// Setting the boxes raises their TextChanged handlers, which write the same titles
				// back; this happens after EditAreaIndexNow has moved, so the area being left
				// keeps its own titles.
				textBoxTitleArea1.Text  =strTitle;
				textBoxXtitleArea1.Text  = strXtitle;
				textBoxYtitleArea1.Text  = strYtitle;
			}
			else
			{
				viewX1Chart1.EditAreaIndexNow =id-1;
			}

		}

		private void comboBoxTotalSeriesAmount_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{
				DecodeCfgFileToDictionaryFinishFlag = false;
				SaveCurrentUIDataToDictionary();

				ChartCfgFileDictionary["LineAmount"] = comboBoxTotalSeriesAmount.Text;


				uint count =  Convert.ToUInt16(comboBoxTotalSeriesAmount.Text);


				viewX1Chart1.LineAmountNow =count;
				RenewLineAmountForEdit(viewX1Chart1.LineAmountNow);
				viewX1Chart1.EditLineIndex = 0;
				DisplayDictionaryFirstLineParaToUI(ChartCfgFileDictionary);

				RenewLineParaToChart(ChartCfgFileDictionary);


			DecodeCfgFileToDictionaryFinishFlag = true;
			}
		}




        /// <summary>
        /// 改变选择点字节数时，
        /// 相应约束目标点字节有效位数据
        /// 使操作更方便
        /// </summary>
        /// <param name="data"></param>
		private void ChangeLineUseBytesComboBoxItem(int data)
        {
			// Selecting an item raises comboBoxCurveDataBits_SelectedIndexChanged, so with the
			// gate open the chosen width is also stored and sent to the chart: switching to 2
			// bytes sets PointUseBits to 16, and switching to 1 byte sets 8.
			if(data ==1 )
			{
				comboBoxCurveDataBits.Items.Clear();
				comboBoxCurveDataBits.Items.Add("8");
				comboBoxCurveDataBits.Text ="8";
				comboBoxCurveDataBits.SelectedIndex =0;
			}
			else
			{
				comboBoxCurveDataBits.Items.Clear();
				comboBoxCurveDataBits.Items.Add("8");
				comboBoxCurveDataBits.Items.Add("10");
				comboBoxCurveDataBits.Items.Add("12");
				comboBoxCurveDataBits.Items.Add("16");
				comboBoxCurveDataBits.Text ="16";
				comboBoxCurveDataBits.SelectedIndex =3;
			}
		}

		private void comboBoxCurveDataPointUseBytes_SelectedIndexChanged(object sender, System.EventArgs e)
        {

			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{
				// The byte count is stored and applied before the bit-width list is rebuilt, so
				// the bits handler runs against the new byte count.
				ChartCfgFileDictionary["PointUseBytes"] = comboBoxCurveDataPointUseBytes.Text;
				int data =  Convert.ToInt16(comboBoxCurveDataPointUseBytes.Text);
				viewX1Chart1.PointUseBytes =data;

				ChangeLineUseBytesComboBoxItem(data);

			}
		}

		private void comboBoxCurveDataBits_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{
				ChartCfgFileDictionary["PointUseBits"] = comboBoxCurveDataBits.Text;
				int data =  Convert.ToInt16(comboBoxCurveDataBits.Text);
				viewX1Chart1.PointUseBits =data;
			}
		}

		private void comboBoxCurveDirection_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{
				// Direction is kept as the box text in the dictionary and as a number on the
				// chart; the box offers 1 and 2.
				ChartCfgFileDictionary["PointDirection"] = comboBoxCurveDirection.Text;
				int data =  Convert.ToInt16(comboBoxCurveDirection.Text);
				viewX1Chart1.PointDirection =data;
			}

		}

		private void comboBoxCurveType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{
				// The curve type text ("Spline", "Line" or "Column") is passed to the chart
				// unchanged.
				ChartCfgFileDictionary["CurveType"] =  comboBoxCurveType.Text;
				viewX1Chart1.CurveType = comboBoxCurveType.Text;
			}


		}

		private void checkBoxDispDataVal_CheckedChanged(object sender, System.EventArgs e)
        {
			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{

				viewX1Chart1.DisplayDataValue = checkBoxDispDataVal.Checked;

				// Check boxes store "Yes" or "No"; the decoders lowercase the value and compare it
				// with "yes", so both read back the same.
				if(checkBoxDispDataVal.Checked == true ) ChartCfgFileDictionary["DisplayDataValue"] = "Yes";
				else ChartCfgFileDictionary["DisplayDataValue"] = "No";
			}
		}

		private void checkBoxDispDataMaker_CheckedChanged(object sender, System.EventArgs e)
        {
			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{

				viewX1Chart1.DisplayDataMaker = checkBoxDispDataMaker.Checked;
				if(checkBoxDispDataMaker.Checked == true ) ChartCfgFileDictionary["DisplayDataMaker"] = "Yes";
				else ChartCfgFileDictionary["DisplayDataMaker"] = "No";
			}

		}

		private void checkBoxDispScrollBar_CheckedChanged(object sender, System.EventArgs e)
        {
			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{

				viewX1Chart1.DisplayScrollBar = checkBoxDispScrollBar.Checked;

				// This writes the key spelled DisplayScollbar, the same spelling the default file
				// and the decoders use, so the entry is updated rather than added.
				if(checkBoxDispScrollBar.Checked == true ) ChartCfgFileDictionary["DisplayScollbar"] = "Yes";
				else ChartCfgFileDictionary["DisplayScollbar"] = "No";

			}
		}

		private void checkBoxDispGridX_CheckedChanged(object sender, System.EventArgs e)
        {
			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{
				viewX1Chart1.DisplayGridX = checkBoxDispGridX.Checked;

				if(checkBoxDispGridX.Checked == true ) ChartCfgFileDictionary["DisplayGridX"] = "Yes";
				else ChartCfgFileDictionary["DisplayGridX"] = "No";
			}
		}

		private void checkBoxDispGridY_CheckedChanged(object sender, System.EventArgs e)
        {
			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{
				viewX1Chart1.DisplayGridY = checkBoxDispGridY.Checked;

				if(checkBoxDispGridY.Checked == true ) ChartCfgFileDictionary["DisplayGridY"] = "Yes";
				else ChartCfgFileDictionary["DisplayGridY"] = "No";

			}
		}

		private void checkBoxDispGridX2_CheckedChanged(object sender, System.EventArgs e)
        {
			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{
				viewX1Chart1.DisplayGridX2 = checkBoxDispGridX2.Checked;

				if(checkBoxDispGridX2.Checked == true ) ChartCfgFileDictionary["DisplayGridX2"] = "Yes";
				else ChartCfgFileDictionary["DisplayGridX2"] = "No";
			}
		}





		private void checkBoxDispGridY2_CheckedChanged(object sender, System.EventArgs e)
        {
			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{
				viewX1Chart1.DisplayGridY2 = checkBoxDispGridY2.Checked;

				if(checkBoxDispGridY2.Checked == true ) ChartCfgFileDictionary["DisplayGridY2"] = "Yes";
				else ChartCfgFileDictionary["DisplayGridY2"] = "No";
			}
		}

		/// <summary>
		/// Switches the edited line. The new line's values are read from the dictionary first; then
		/// the line still marked by EditLineIndex is committed from the boxes to the chart and
		/// dictionary; then the boxes show the new line. The gate stays closed meanwhile, so
		/// filling the boxes does not run the name check or the area handler against the old line.
		/// </summary>
		private void comboBoxEditCurveIndex_SelectedIndexChanged(object sender, System.EventArgs e)
        {

			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{
				DecodeCfgFileToDictionaryFinishFlag = false;
			int index = Convert.ToInt16(comboBoxEditCurveIndex.Text);

			string LineDispName = ChartCfgFileDictionary["Line"+index+"Name"];
			string LineDispArea =  ChartCfgFileDictionary["Line"+index+"Area"];
			string LineDispValMax = ChartCfgFileDictionary["Line"+index+"ValueMax"];
			string LineDispOffsetValue1 = ChartCfgFileDictionary["Line"+index+"OffsetValue1"];
			string LineDispOffsetValue2 = ChartCfgFileDictionary["Line"+index+"OffsetValue2"];

			string strLineName =textBoxCurveName.Text.Trim();
			viewX1Chart1.SetLineDispName(viewX1Chart1.EditLineIndex, strLineName);
			ChartCfgFileDictionary["Line"+(viewX1Chart1.EditLineIndex+1)+"Name"]=strLineName ;

		   	uint  LineDispArea1 = Convert.ToUInt16(comboBoxAddCurveToAreaNumber.Text.Trim());
			viewX1Chart1.SetLineDisplayArea(viewX1Chart1.EditLineIndex, LineDispArea1);
			ChartCfgFileDictionary["Line"+(viewX1Chart1.EditLineIndex+1)+"Area"]=LineDispArea1.ToString() ;

		   	double LineDispValMax1 = Convert.ToDouble(textBoxCurveDataVal.Text.Trim());
			viewX1Chart1.SetLineDisplayMaxValue(viewX1Chart1.EditLineIndex, LineDispValMax1);
			ChartCfgFileDictionary["Line"+(viewX1Chart1.EditLineIndex+1)+"ValueMax"]=LineDispValMax1.ToString() ;

		   	int LineDispOffsetValue11 =  Convert.ToInt32(textBoxCurveInputDataOffset.Text.Trim());
			viewX1Chart1.SetLineDisplayOffsetValue1(viewX1Chart1.EditLineIndex, LineDispOffsetValue11);
			ChartCfgFileDictionary["Line"+(viewX1Chart1.EditLineIndex+1)+"OffsetValue1"]=LineDispOffsetValue11.ToString() ;

		   	double LineDispOffsetValue21 =  Convert.ToDouble(textBoxCurveOutputDataOffset.Text.Trim());
			viewX1Chart1.SetLineDisplayOffsetValue2(viewX1Chart1.EditLineIndex, LineDispOffsetValue21);
			ChartCfgFileDictionary["Line"+(viewX1Chart1.EditLineIndex+1)+"OffsetValue2"]=LineDispOffsetValue21.ToString() ;

			/*完成更新后，下面更换显示为新的配置*/
			textBoxCurveName.Text =LineDispName;
			comboBoxAddCurveToAreaNumber.Text =LineDispArea;
			textBoxCurveDataVal.Text =LineDispValMax;
			textBoxCurveInputDataOffset.Text =LineDispOffsetValue1;
			textBoxCurveOutputDataOffset.Text =LineDispOffsetValue2;

			// EditLineIndex moves last; moving it before the commit would write the old line's
			// edits onto the new line.
			viewX1Chart1.EditLineIndex = index-1;


			for (int i = 0; i < viewX1Chart1.LineAmountNow; i++)
            {
           		Console.WriteLine("LineName"+i+"="+viewX1Chart1.GetLineDispName(i));
            }

			Console.WriteLine();
			Console.WriteLine("LineName="+LineDispName);
			Console.WriteLine("LineDispArea="+LineDispArea);
			Console.WriteLine("LineDispValMax="+LineDispValMax);
			Console.WriteLine("LineDispOffsetValue1="+LineDispOffsetValue1);
			Console.WriteLine("LineDispOffsetValue2="+LineDispOffsetValue2);

			Console.WriteLine("EditLineIndex="+viewX1Chart1.EditLineIndex);
			Console.WriteLine("SelectLineNumber="+index);

			DecodeCfgFileToDictionaryFinishFlag = true;
			}


		}

		/// <summary>
		/// On each text change, checks that the typed name is not used by another active line
		/// (case-sensitive comparison, with the edited line itself excluded). A unique name renames
		/// the chart line at once, while a duplicate shows a message and leaves the chart
		/// unchanged. The dictionary receives the name only when the line is committed.
		/// </summary>
		private void textBoxCurveName_TextChanged(object sender, System.EventArgs e)
        {


            bool IsDispNameOK = true;

			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{
			/*检测曲线名称是否已存在，不能重名*/

			string LineDispName = textBoxCurveName.Text.Trim();

			for(int i=0;i<viewX1Chart1.LineAmountNow;i++)
			{
				string tmp = viewX1Chart1.GetLineDispName(i);
				if((0== string.Compare(tmp, LineDispName))&&(viewX1Chart1.EditLineIndex!=i))
				{
					IsDispNameOK = false;
				}
			}
			if(IsDispNameOK == true)
			{
				viewX1Chart1.ChangeLineDispName(viewX1Chart1.EditLineIndex, LineDispName);
			}
			else
		  	{
                System.Windows.Forms.MessageBox.Show("确保不同名", "提示");
		  	}

			}

		}

		private void textBoxCurveDataVal_TextChanged(object sender, System.EventArgs e)
        {

		}

		private void textBoxCurveInputDataOffset_TextChanged(object sender, System.EventArgs e)
        {

		}

		private void textBoxCurveOutputDataOffset_TextChanged(object sender, System.EventArgs e)
        {

		}

		private void comboBoxAddCurveToAreaNumber_SelectedIndexChanged(object sender, System.EventArgs e)
        {

			if(DecodeCfgFileToDictionaryFinishFlag == true )
			{

		   	uint LineDispArea = Convert.ToUInt16(comboBoxAddCurveToAreaNumber.Text.Trim());
			int index = Convert.ToInt16(comboBoxEditCurveIndex.Text.Trim());
			viewX1Chart1.SetLineDisplayArea(index-1, LineDispArea);
			ChartCfgFileDictionary["Line"+index+"Area"] = LineDispArea.ToString();
			viewX1Chart1.ChangeLineDispArea(index-1, LineDispArea);

			}
		}

		private void btnAddDataToAllLine_Click(object sender, System.EventArgs e)
        {
			// Adds one random point to each active line: slots 0 to LineAmountNow-1 get whole
			// numbers from 0 to 49, and the remaining slots of the 20 stay 0.
			double[] yData = new double[20];

			Random rd=new Random(); 
            for (int i = 0; i < viewX1Chart1.LineAmountNow; i++)
            {
                double data = rd.Next(0, 50);
                yData[i] = data;
            }

            // The enable flag is set before each call to CurveChartAddYData.
            viewX1Chart1.LineAddDataEnableFlag = true;
            viewX1Chart1.CurveChartAddYData(yData);

            Console.WriteLine("AxisXMaxPoints=" + viewX1Chart1.AxisXMaxPoints);
		}

		private void btnClearLinePointData_Click(object sender, System.EventArgs e)
        {
			viewX1Chart1.ClearCurve();
		}


		private void btnSaveChartView_Click(object sender, System.EventArgs e)
        {
			// The returned image file name is only logged; the directory and base name come from
			// the viewX1Chart1 settings made in the designer.
			string dataFileName  = viewX1Chart1.SaveChartImage();

			Console.WriteLine("save image Name="+dataFileName);
		}

		private void btnAddPointData_Click(object sender, System.EventArgs e)
        {

			// Demo for the chart on the second tab: both series take a point at X =
			// seriesDataIndex, using yData[0] and yData[1]. Slots beyond LineAmountNow stay 0, so
			// with one active line the second series receives 0.
			double[] yData = new double[20];

			Random rd=new Random(); 
            for (int i = 0; i < viewX1Chart1.LineAmountNow; i++)
            {
                double data = rd.Next(0, 50);
                yData[i] = data;
            }

            // Keeps a sliding window: once series 0 holds 10 points, the oldest point is removed
            // from both series before adding. Series 0 starts with 6 points from the designer, so
            // the fifth click is the first to remove; series 1 starts with 5 and so stays one
            // point shorter.
            if (chart1.Series[0].Points.Count >= 10)
            {
                for (int i = 0; i < 2; i++)
                {
                    chart1.Series[i].Points.RemoveAt(0);
                }

            }
            for (int i = 0; i < 2; i++)
            {
                chart1.Series[i].Points.AddXY(seriesDataIndex, yData[i]);
            }
            seriesDataIndex++;
            Console.WriteLine("seriesDataIndex=" + seriesDataIndex);
                
		}


        /// <summary>
        /// X value for the next point on the second tab's chart; it starts at 0, grows by one per
        /// click and is not reset when old points are removed.
        /// </summary>
        private uint seriesDataIndex = 0;
	}
}
