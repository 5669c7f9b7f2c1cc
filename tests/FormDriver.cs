using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using WFControlLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChartUserSet.Tests
{
	/// <summary>
	/// Runs each test in its own empty working folder, where the form keeps its files, and drives
	/// ChartSetForm through its controls.
	/// </summary>
	public abstract class FormDriver : IDisposable
	{
		private readonly string oldDirectory = Environment.CurrentDirectory;
		protected readonly string Folder = Path.Combine(Path.GetTempPath(), "ChartUserSet" + Guid.NewGuid().ToString("N"));
		protected ChartSetForm Form;

		protected FormDriver()
		{
			Directory.CreateDirectory(Folder);
			Environment.CurrentDirectory = Folder;
		}

		public void Dispose()
		{
			if (Form != null) Form.Dispose();
			Environment.CurrentDirectory = oldDirectory;
			Directory.Delete(Folder, true);
		}

		protected string ConfigFile(string name)
		{
			return Path.Combine(Folder, "TestToolData", "user", "ChartConfig", name + ".ini");
		}

		/// <summary>
		/// Opens the form, first writing a standard config file named name when one is given.
		/// </summary>
		protected void Open(string name = null)
		{
			Form = new ChartSetForm();
			Form.Show();
			Application.DoEvents();
			if (name == null) return;
			Get<ComboBox>("comboBoxChartCfgFilelist").Text = name;
			Answer(() => Click("BtnGenerateCfgSTD"));
			Form.Dispose();
			Open();
		}

		protected T Get<T>(string name) where T : Control
		{
			return (T)Form.Controls.Find(name, true)[0];
		}

		protected ViewX1Chart View
		{
			get { return Get<ViewX1Chart>("viewX1Chart1"); }
		}

		protected Chart ViewChart
		{
			get { return (Chart)View.Controls[0]; }
		}

		protected void Click(string button)
		{
			Get<Button>(button).PerformClick();
		}

		/// <summary>
		/// Runs the action, closing each message box it shows, and returns their texts.
		/// </summary>
		protected List<string> Answer(Action action)
		{
			List<string> texts = new List<string>();
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += (sender, e) =>
				{
					foreach (Form box in new List<Form>(Application.OpenForms.Cast<Form>()))
					{
						if (box is ChartSetForm) continue;
						texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
						box.Close();
					}
				};
				timer.Start();
				action();
			}
			return texts;
		}
	}
}
