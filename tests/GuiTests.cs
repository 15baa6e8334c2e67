/*
 * Drives the GUI end to end: tests open a grammar through MainForm's private LoadFile with a fresh
 * temporary folder as assembly location, set private child controls by reflection, then check the
 * command line in the console, the formatted text and written files. Settings controls sit in the
 * form's ParameterManager, so each change reformats at once, and the form opened last is the last
 * managed control. Other tests write rules through Rule.ToString and read them back with the tool,
 * run both printer logics, and drive ParameterManager alone.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using net.dorrodex.Printy.GUI;
using net.dorrodex.Printy.GUI.Config;
using net.dorrodex.Printy.GUI.Controls;
using net.dorrodex.Printy.GUI.Util;
using Xunit;

namespace Printy.Tests {
	public class GuiTests {
		private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own folder; the
		/// trailing slash lets paths be joined by plain concatenation.
		/// </summary>
		private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName + "/";

		private static T Field<T>(object o, string name) {
			return (T) o.GetType().GetField(name, Private).GetValue(o);
		}

		private static void Call(object o, string name, params object[] args) {
			o.GetType().GetMethod(name, Private).Invoke(o, args);
		}

		/// <summary>
		/// AssemblyLocation is set before loading, so the temp input and output files land in this
		/// folder, as the console line at the start of the first test shows.
		/// </summary>
		private MainForm Open(string grammar) {
			MainForm form = new MainForm();
			form.AssemblyLocation = folder;
			Call(form, "LoadFile", Path.GetFullPath(grammar));
			return form;
		}

		/// <summary>
		/// The manager's private list grows in Add order, so its last entry is the control or form
		/// most recently added.
		/// </summary>
		private static object LastManaged(MainForm form) {
			ArrayList controls = Field<ArrayList>(Field<ParameterManager>(form, "manager"), "controls");
			return controls[controls.Count - 1];
		}

		[Fact]
		public void MainFormFormatsTheFileAndFollowsEachControl() {
			MainForm form = Open("Calc.atg");
			DisplayGrammarControl display = Field<DisplayGrammarControl>(form, "displayGrammarControl1");
			Assert.Contains("Sum<out int n>                            (. int m; .)", display.Rtb.Text);
			// The console shows the command with the temp files; every option later follows with
			// one trailing space.
			string tmp = "Printy " + folder + "in.atg.tmp " + folder + "out.atg.tmp ";
			Assert.Equal(tmp, display.console.Text);
			Assert.Equal("Printy  -  " + Path.GetFullPath("Calc.atg"), form.Text);
			Assert.Equal(new[] {"Calc", "Sum", "Term"}, Field<ProductionParameterElement>(form, "prodElem").ProductionNames);
			Assert.True(Field<MenuItem>(form, "file_save").Enabled);

			Field<ParameterCheckBox>(form, "ebnf").Checked = true;
			IntegerConfigurator iw = Field<IntegerConfigurator>(form, "indentWidth");
			ControlsTests.Child<CheckBox>(iw, "chb").Checked = true;
			ControlsTests.Child<NumericUpDown>(iw, "nud").Value = 20;
			// Both changes reached the manager, so the console holds the switches in control order
			// and the text was reformatted as EBNF.
			Assert.Equal(tmp + "-e -iw 20 ", display.console.Text);
			Assert.StartsWith("/* a sum ends with a point */\nCalc = Sum \".\".\n", display.Rtb.Text);

			// With the output file gone, the refresh click must format again to fill the display.
			File.Delete(folder + "out.atg.tmp");
			Call(display.refresh, "OnClick", EventArgs.Empty);
			Assert.StartsWith("/* a sum", display.Rtb.Text);

			// Assigning OutputFile writes the formatted text to that path.
			Field<AbstractPrinterLogic>(form, "logic").OutputFile = folder + "saved.atg";
			Assert.StartsWith("/* a sum ends with a point */\nCalc = Sum", File.ReadAllText(folder + "saved.atg"));
		}

		[Fact]
		public void HtmlFormSwitchesCountWhileOpenAndAfterItCloses() {
			MainForm form = Open("Calc.atg");
			DisplayGrammarControl display = Field<DisplayGrammarControl>(form, "displayGrammarControl1");
			// Opening the HTML settings adds the form to the manager as its last control.
			Call(form, "HTMLSettingsClicked", this, EventArgs.Empty);
			HTMLForm html = (HTMLForm) LastManaged(form);
			Field<RadioButton>(html, "htmlRB").Checked = true;
			Field<CheckBox>(html, "indexCHB").Checked = true;
			Field<TextBox>(html, "indexTB").Text = "idx.html";
			Field<CheckBox>(html, "overviewCHB").Checked = true;
			Field<CheckBox>(html, "styleCHB").Checked = true;
			Field<TextBox>(html, "styleTB").Text = "my.css";
			// Every change reformats at once: the index file is already written into the folder.
			Assert.EndsWith("-h -i idx.html -o -s my.css ", display.console.Text);
			Assert.StartsWith("<!DOCTYPE html", display.Rtb.Text);
			Assert.True(File.Exists(folder + "idx.html"));
			// Closing hands the form's switches to the manager, which keeps them as
			// HTMLParameters.
			html.Close();
			string[] switches = {"-h", "-i", "idx.html", "-o", "-s", "my.css"};
			Assert.Equal(switches, Field<ParameterManager>(form, "manager").HTMLParameters);

			Field<ParameterCheckBox>(form, "autoBlock").Checked = true;
			// With no HTML form managed, the saved switches follow those of the managed controls.
			Assert.EndsWith("-ab -h -i idx.html -o -s my.css ", display.console.Text);
			Call(form, "HTMLSettingsClicked", this, EventArgs.Empty);
			// A reopened HTML form starts from the saved switches.
			Assert.Equal(switches, ((IAdjustable) LastManaged(form)).AdjustedParameter);
		}

		[Fact]
		public void ConfigFormSavesItsRulesAndTheManagerKeepsTheFile() {
			MainForm form = Open("Calc.atg");
			DisplayGrammarControl display = Field<DisplayGrammarControl>(form, "displayGrammarControl1");
			// Opens the configuration form, which is managed like the HTML form.
			Call(form, "Advanced", this, EventArgs.Empty);
			ConfigForm config = (ConfigForm) LastManaged(form);
			Assert.Null(((IAdjustable) config).AdjustedParameter);
			Field<TextBox>(config, "fileTB").Text = folder + "rules.cfg";
			ComboBox type = Field<ComboBox>(config, "typeCB");
			// Looks up HideRule's position in Utilities.Rules; the next assertion checks that the
			// rule control took that type.
			type.SelectedIndex = Array.FindIndex(Utilities.Rules, w => w.RuleType == RuleType.HideRule);
			RuleControl rule = Field<RuleControl>(config, "ruleControl");
			Assert.Equal(RuleType.HideRule, rule.Text);
			Field<Button>(rule, "addBT").PerformClick();
			Field<Button>(config, "saveBT").PerformClick();

			// The first entry of the symbol list is written as Action, since no symbol was chosen.
			Assert.Equal("HideRule Action\n", File.ReadAllText(folder + "rules.cfg").Replace("\r", ""));
			Assert.Equal(new[] {"-c", folder + "rules.cfg"}, ((IAdjustable) config).AdjustedParameter);
			Assert.EndsWith("-c " + folder + "rules.cfg ", display.console.Text);
			// The saved hide rule already applies: actions are left out of the display.
			Assert.DoesNotContain("(.", display.Rtb.Text);
			config.Close();
			// After closing, the manager keeps the file and gives it as -c on its own.
			Assert.Equal(folder + "rules.cfg", Field<ParameterManager>(form, "manager").ConfigFileName);
		}

		/// <summary>
		/// Sets every field of a rule of each type, so the lines show which fields each type
		/// writes; the tool must then read the whole file without error.
		/// </summary>
		[Fact]
		public void RuleOfEachTypeWritesALineTheToolReads() {
			string file = folder + "all.cfg";
			ArrayList lines = new ArrayList();
			foreach (Wrapper w in Utilities.Rules) {
				Rule rule = new Rule(w.RuleType);
				rule.First = Symbol.Literal;
				rule.Second = Symbol.Seperator;
				rule.Value = 3;
				rule.Mode = BreakMode.Never;
				rule.TokenText = "x";
				rule.ClassName = "cls";
				lines.Add(rule.ToString());
			}
			// BreakRule prints its Mode rather than Value because Mode is set; every other rule
			// but SpaceRule and ClassRule prints First alone.
			Assert.Equal(new[] {"BreakRule Literal Seperator Never", "ClassRule Literal x cls", "CloseRule Literal",
				"HideRule Literal", "OpenRule Literal", "OverlapRule Literal", "SpaceRule Literal Seperator 3",
				"StyleRule Literal"}, lines.ToArray());
			File.WriteAllLines(file, (string[]) lines.ToArray(typeof(string)));
			global::Printy.Tool.Settings s = global::Printy.Tool.Tool.ReadSettings(new[] {"-c", file}, 0);
			global::Printy.Library.Config c = s.config;
			// The test expects -128 here for the BreakRule whose Mode was Never, and 3 from the
			// SpaceRule's Value.
			Assert.Equal(-128, c.GetBreak(3, 7));
			Assert.Equal(3, c.GetSpace(3, 7));
			Assert.True(c.openSet[3] && c.closeSet[3] && c.hideSet[3] && c.overlapSet[3] && s.htmlConfig.styleSet[3]);
			Assert.Equal("cls", s.htmlConfig.GetStyleClass("x", 3));
		}

		/// <summary>
		/// Formats Calc.atg in process with CustomPrinterLogic, then again through an external
		/// program run by ExecutablePrinterLogic.
		/// </summary>
		[Fact]
		public void CustomAndExecutablePrinterLogicFormatTheFile() {
			CustomPrinterLogic custom = new CustomPrinterLogic();
			custom.Location = folder;
			custom.InputFile = "Calc.atg";
			custom.CreateFormattedOutput(new[] {"-e", "-n", "Calc"});
			Assert.Equal("Calc\n  = Sum \".\".\n", custom.FormattedOutput.Replace("\r", ""));
			File.WriteAllText(folder + "bad.atg", "COMPILER X PRODUCTIONS X = . END Y");
			// Setting InputFile reads the grammar and throws when it has errors.
			Assert.Throws<Exception>(() => custom.InputFile = folder + "bad.atg");

			// A shell script that runs the tool's assembly under mono stands as the external
			// program; it must be executable.
			File.WriteAllText(folder + "printy", "#!/bin/sh\nexec mono " + typeof(global::Printy.Tool.Tool).Assembly.Location + " \"$@\"\n");
			Process.Start("chmod", "+x " + folder + "printy").WaitForExit();
			ExecutablePrinterLogic exe = new ExecutablePrinterLogic();
			exe.Location = folder;
			exe.ApplicationName = folder + "printy";
			exe.InputFile = "Calc.atg";
			exe.CreateFormattedOutput(new[] {"-n", "Calc", "-ln", "\"\"[00] \"\""});
			// The 00 in the line format becomes the two-digit line number.
			Assert.Equal("[01] Calc\n[02]   = Sum<out result> \".\".\n", exe.FormattedOutput);
		}

		/// <summary>
		/// Output order is the managed controls in Add order, then saved HTML switches, then -c
		/// with the saved file.
		/// </summary>
		[Fact]
		public void ManagerJoinsItsControlsAndTellsOfEachChange() {
			ParameterManager manager = new ParameterManager();
			string[] last = null;
			manager.ParameterUpdated += delegate(object sender, AdjustedParameterEventArgs e) { last = e.AdjustedParameter; };
			ParameterCheckBox box = new ParameterCheckBox();
			box.Parameter = "nb";
			SpaceCharElement space = new SpaceCharElement();
			manager.Add(box);
			manager.Add(space);
			manager.ConfigFileName = "my.cfg";
			manager.HTMLParameters = new[] {"-h"};
			// Add copies the manager's Enabled, which starts false.
			Assert.False(box.Enabled);
			manager.Enabled = true;
			Assert.True(box.Enabled && space.Enabled);

			box.Checked = true;
			Assert.Equal(new[] {"-nb", "-h", "-c", "my.cfg"}, last);
			ControlsTests.Child<RadioButton>(space, "useCustom").PerformClick();
			ControlsTests.Child<TextBox>(space, "tb").Text = "_";
			Assert.Equal(new[] {"-nb", "-sc", "_", "-h", "-c", "my.cfg"}, last);

			last = null;
			// The resetting flag holds back updates while controls are reset, so no event is
			// raised.
			manager.ResetAll();
			Assert.Null(last);
			// Removal unhooks the handler, so later changes to the control raise nothing.
			manager.Remove(space);
			space.Reset();
			ControlsTests.Child<TextBox>(space, "tb").Text = "x";
			Assert.Null(last);
			// Reading the grammar sets the file name, without which Refresh only shows a message
			// box; Refresh then gives only the saved switches, as both controls are now reset or
			// removed.
			manager.ReadProductionNames(this, new FilenameEventArgs("Calc.atg"));
			manager.Refresh(this, EventArgs.Empty);
			Assert.Equal(new[] {"-h", "-c", "my.cfg"}, last);
		}
	}
}
