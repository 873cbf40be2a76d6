/*
 * Drives the wizards end to end: each test opens a form, either by running Global.Main through
 * reflection or by clicking a Formkt menu item, and Drive answers each form that appears with a
 * scripted step. Controls and arrays are reached by field name through reflection, so renaming
 * them in the forms breaks these tests. Tests run one at a time because Drive watches
 * Application.OpenForms, which the whole process shares.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using WELBETOR;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WELBETOR.Tests
{
	public class FormktTests
	{
		/// <summary>
		/// Runs start on this thread and hands each form that it opens, in turn, to the next step.
		/// Forms still open after 30 seconds are closed and the test fails.
		/// </summary>
		static void Drive(Action start, params Action<Form>[] steps)
		{
			// Forms already given a step; its count is also the index of the next step, so forms
			// are matched to steps in the order they are first seen visible.
			List<Form> seen = new List<Form>();
			Exception error = null;
			// One deadline for the whole run; a failing step sets it to MinValue so the next tick
			// closes every open form at once.
			DateTime end = DateTime.Now.AddSeconds(30);
			// A Forms timer ticks on this thread through whatever message loop start is running,
			// including the loop of a modal dialog.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				List<Form> open = new List<Form>();
				// Copied first because closing a form inside the loop would change
				// Application.OpenForms while it is being enumerated.
				foreach (Form f in Application.OpenForms)
					open.Add(f);
				if (DateTime.Now > end)
				{
					error = error ?? new TimeoutException("forms left open");
					for (int i = open.Count - 1; i >= 0; i--)
						open[i].Close();
					return;
				}
				foreach (Form f in open)
					if (f.Visible && !seen.Contains(f) && seen.Count < steps.Length)
					{
						Action<Form> step = steps[seen.Count];
						seen.Add(f);
						// BeginInvoke runs the step after the tick returns, so a step that opens a
						// modal dialog does not hold up later ticks.
						f.BeginInvoke((MethodInvoker)delegate
						{
							try { step(f); }
							catch (Exception x) { error = x; end = DateTime.MinValue; }
						});
					}
			};
			timer.Start();
			try { start(); }
			finally { timer.Dispose(); }
			if (error != null)
				throw new Exception("step failed", error);
			// Fails when fewer forms appeared than there are steps, for example two steps but only
			// one dialog opened.
			Assert.Equal(steps.Length, seen.Count);
		}

		static T Field<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
		}

		static void RunMain()
		{
			// Main is private and static, so it is called by reflection; it returns only once
			// Application.Run ends.
			typeof(Global).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
		}

		static void Click(Form form, string text)
		{
			// Only top-level menu items are searched, and every item with that text is clicked.
			foreach (MenuItem item in form.Menu.MenuItems)
				if (item.Text == text)
					item.PerformClick();
		}

		/// <summary>A wizard step: fills textBox1, textBox2 ... and presses Далее>.</summary>
		static Action<Form> Next(params string[] texts)
		{
			return f =>
			{
				for (int i = 0; i < texts.Length; i++)
					Field<TextBox>(f, "textBox" + (i + 1)).Text = texts[i];
				Field<Button>(f, "button1").PerformClick();
			};
		}

		static Action<Form> Message(List<string> shown)
		{
			// Reads msgbox_text from the message form and closes it, which lets the click that
			// opened it return.
			return f => { shown.Add(Field<string>(f, "msgbox_text")); f.Close(); };
		}

		[Fact]
		public void MainShowsTheTreeWithItsTenIcons()
		{
			List<string> names = new List<string>();
			int icons = 0;
			Drive(RunMain, f =>
			{
				TreeNode root = Field<TreeView>(f, "treeView1").Nodes[0];
				names.Add(root.Text);
				foreach (TreeNode node in root.Nodes)
					names.Add(node.Text + ":" + node.Nodes.Count);
				icons = Field<ImageList>(f, "imageList1").Images.Count;
				f.Close();
			});
			Assert.Equal(new[] { "2C", "ControlBase:4", "Documents:4", "Operations:1", "Reports:1" }, names);
			Assert.Equal(10, icons);
		}

		[Fact]
		public void DateTimePickerFormatsDefaultToLong()
		{
			Assert.Equal(DateTimePickerControl.DateTimePickerFormat.Long, default(DateTimePickerControl.DateTimePickerFormat));
			Assert.Equal(DateTimePickerControl2.DateTimePickerFormat2.Long, default(DateTimePickerControl2.DateTimePickerFormat2));
		}

		[Fact]
		public void CatalogWizardFillsOneSprinfoRowPerCatalog()
		{
			Formkt kt = new Formkt();
			string label = null;
			Drive(() => Click(kt, "Новый Справочник"),
				f => { label = Field<Label>(f, "label1").Text; Next("Товары")(f); },
				Next("Цена"));
			Drive(() => Click(kt, "Новый Справочник"), Next("Регионы"), Next("Код"));
			string[,] sprinfo = Field<string[,]>(kt, "sprinfo");
			Assert.EndsWith("Справочника 1", label);
			// Two wizard runs fill rows 0 and 1; the test expects row 2 to keep 31.
			Assert.Equal(new[] { "Товары", "Цена", "Регионы", "Код", "31" },
				new[] { sprinfo[0, 0], sprinfo[0, 1], sprinfo[1, 0], sprinfo[1, 1], sprinfo[2, 0] });
		}

		[Fact]
		public void SixthCatalogIsRefused()
		{
			Formkt kt = new Formkt();
			// Five catalogs are already counted, so the click should open only the refusal message
			// and leave the count at 5.
			kt.spr_priem = 5;
			List<string> shown = new List<string>();
			Drive(() => Click(kt, "Новый Справочник"), Message(shown));
			Assert.Equal(new[] { "Справочников больше 5 не предусмотрено!" }, shown);
			Assert.Equal(5, kt.spr_priem);
		}

		[Fact]
		public void DocumentWizardFillsDoktextiDokaktAndDoktablrekv()
		{
			Formkt kt = new Formkt();
			Field<string[,]>(kt, "sprinfo")[0, 0] = "Товары";
			List<string> combos = new List<string>();
			Drive(() => Click(kt, "Новый Документ"),
				Next("Продажа"),
				f =>
				{
					for (int i = 1; i <= 5; i++)
					{
						ComboBox combo = Field<ComboBox>(f, "comboBox" + i);
						combos.Add(combo.Text + (combo.Enabled ? "" : " disabled"));
					}
					Field<CheckBox>(f, "checkBox1").Checked = true;
					Field<CheckBox>(f, "checkBox3").Checked = true;
					Field<Button>(f, "button1").PerformClick();
				},
				Next("Кол", "Цена", "Сумма"));
			// The second document comes from the tree's context menu.
			Drive(() => Field<MenuItem>(kt, "menuItem3").PerformClick(), Next("Приход"), Next(), Next("A", "B", "C"));
			// The test expects only the first combo to show a catalog name, the other four 21 to
			// 51, and all five disabled.
			Assert.Equal(new[] { "Товары disabled", "21 disabled", "31 disabled", "41 disabled", "51 disabled" }, combos);
			Assert.Equal(new[] { "Продажа", "Приход", "31" }, new[] { kt.doktexti[0, 0], kt.doktexti[1, 0], kt.doktexti[2, 0] });
			// Document 0 had checkBox1 and checkBox3 set; the second run pressed Далее> with
			// nothing checked, so dokakt[1,0] is false.
			Assert.Equal(new[] { true, false, true, false, false, false },
				new[] { kt.dokakt[0, 0], kt.dokakt[0, 1], kt.dokakt[0, 2], kt.dokakt[0, 3], kt.dokakt[0, 4], kt.dokakt[1, 0] });
			Assert.Equal(new[] { "Кол", "Цена", "Сумма", "A", "C" },
				new[] { kt.doktablrekv[0, 0], kt.doktablrekv[0, 1], kt.doktablrekv[0, 2], kt.doktablrekv[1, 0], kt.doktablrekv[1, 2] });
		}

		[Fact]
		public void SixthDocumentIsRefused()
		{
			Formkt kt = new Formkt();
			kt.dok_priem = 5;
			List<string> shown = new List<string>();
			Drive(() => Click(kt, "Новый Документ"), Message(shown));
			Assert.Equal(new[] { "Документов больше 5 не предусмотрено!" }, shown);
		}

		[Fact]
		public void WizardErrorIsReportedWithItsCaption()
		{
			Formkns form = new Formkns();
			form.MoeSobitie1 += delegate { throw new InvalidOperationException("сбой"); };
			List<string> shown = new List<string>();
			string caption = null;
			Drive(() => form.ShowDialog(), Next("Товары"), f => { caption = f.Text; Message(shown)(f); });
			Assert.Equal(new[] { "сбой" }, shown);
			Assert.Equal("Возврат", caption);
		}

		[Fact]
		public void ReserveShowsReserve()
		{
			List<string> shown = new List<string>();
			Drive(() => Click(new Formkt(), "Резерв"), Message(shown));
			Assert.Equal(new[] { "Резерв" }, shown);
		}

		[Fact]
		public void ExitEndsTheProgram()
		{
			// Drive fails if the program is still running 30 seconds after the click. The form is
			// closed once, so it is not yet disposed while its closing events run.
			bool disposedWhileClosing = true;
			Drive(RunMain, f =>
			{
				f.FormClosing += delegate { disposedWhileClosing = f.IsDisposed; };
				Click(f, "Выход");
			});
			Assert.False(disposedWhileClosing);
		}

		[DllImport("libc")] static extern int open(string path, int flags, int mode);
		[DllImport("libc")] static extern int dup(int fd);
		[DllImport("libc")] static extern int dup2(int fd, int fd2);
		[DllImport("libc")] static extern int close(int fd);

		[Fact]
		public void HelpStartsTheViewerOnTheHelpPage()
		{
			// The viewer writes to the standard output it inherits: for this test, a file.
			string file = Path.GetTempFileName();
			string output = "";
			Drive(RunMain, f =>
			{
				TreeView tree = Field<TreeView>(f, "treeView1");
				tree.Focus();
				// Keeps a copy of descriptor 1 so the test's own standard output can be restored
				// in finally.
				int saved = dup(1), fd = open(file, 0x241, 420);
				dup2(fd, 1);
				close(fd);
				try
				{
					// OnHelpRequested is protected, so it is raised by reflection on the focused
					// tree.
					typeof(Control).GetMethod("OnHelpRequested", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(tree, new object[] { new System.Windows.Forms.HelpEventArgs(System.Drawing.Point.Empty) });
					// Polls up to 200 times at 100 ms, about 20 seconds, until the page's closing
					// tag appears in the file.
					for (int i = 0; i < 200 && !output.Contains("</html>"); i++)
					{
						Thread.Sleep(100);
						output = File.ReadAllText(file);
					}
				}
				finally
				{
					dup2(saved, 1);
					close(saved);
				}
				f.Close();
			});
			// Expects the viewer's output in order: the page's file name, the topic after #, then
			// the page text.
			Assert.StartsWith("page: 2C2.htm\ntopic: 2\n<html>", output);
			Assert.Contains("<a name=\"2\">", output);
		}
	}
}
