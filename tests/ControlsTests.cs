/*
 * Unit checks of single settings controls: each test sets a control's private children through
 * reflection and compares its AdjustedParameter, the switch array it hands on, with the expected
 * command-line words, including null while the control gives nothing.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using net.dorrodex.Printy.GUI.Controls;
using net.dorrodex.Printy.GUI.Util;
using Xunit;

namespace Printy.Tests {
	public class ControlsTests {
		/// <summary>
		/// Reads a private instance field by name; the cast throws if the field holds another type,
		/// and a wrong name fails with a null field.
		/// </summary>
		internal static T Child<T>(object control, string name) {
			return (T) control.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
		}

		[Fact]
		public void ParameterCheckBoxGivesItsSwitchOnlyWhileChecked() {
			ParameterCheckBox box = new ParameterCheckBox();
			box.Parameter = "e";
			Assert.Null(box.AdjustedParameter);
			int told = 0;
			// Counts calls of the registered handler, to show that checking the box reports the
			// change exactly once.
			box.SetParameterEventHandler(delegate(IAdjustable a, EventArgs e) { told++; });
			box.Checked = true;
			Assert.Equal(new[] {"-e"}, box.AdjustedParameter);
			Assert.Equal(1, told);
			box.Reset();
			Assert.Null(box.AdjustedParameter);
		}

		[Fact]
		public void IntegerConfiguratorGivesTheValueOrTheSwitchAlone() {
			IntegerConfigurator ic = new IntegerConfigurator();
			ic.Parameter = "bs";
			// While RequiresParameter is false the switch can come without a value; the next
			// assertions show the value joins it once set.
			ic.RequiresParameter = false;
			Assert.Null(ic.AdjustedParameter);
			Child<CheckBox>(ic, "chb").Checked = true;
			Assert.Equal(new[] {"-bs"}, ic.AdjustedParameter);
			Child<NumericUpDown>(ic, "nud").Value = 3;
			Assert.Equal(new[] {"-bs", "3"}, ic.AdjustedParameter);
			// Once RequiresParameter is true, even a value of 0 is given after the switch.
			ic.RequiresParameter = true;
			Child<NumericUpDown>(ic, "nud").Value = 0;
			Assert.Equal(new[] {"-bs", "0"}, ic.AdjustedParameter);
		}

		[Fact]
		public void TextControlsGiveTheirSwitchWithTheText() {
			LineNumberElement lines = new LineNumberElement();
			Assert.Null(lines.AdjustedParameter);
			Child<CheckBox>(lines, "useLineNumbers").Checked = true;
			Child<TextBox>(lines, "preTB").Text = "[";
			Child<TextBox>(lines, "postTB").Text = "]";
			// The text is built as quote quote, prefix, 00, suffix, a space, quote quote: "[" and
			// "]" give ""[00] "".
			Assert.Equal(new[] {"-lineNum", "\"\"[00] \"\""}, lines.AdjustedParameter);

			ParanthesisElement brackets = new ParanthesisElement();
			Assert.Null(brackets.AdjustedParameter);
			Child<TextBox>(brackets, "closeTB").Text = ">";
			// Each bracket text gives its own switch; an empty text gives none, and the opening
			// one comes first.
			Assert.Equal(new[] {"-apc", ">"}, brackets.AdjustedParameter);
			Child<TextBox>(brackets, "openTB").Text = "<";
			Assert.Equal(new[] {"-apo", "<", "-apc", ">"}, brackets.AdjustedParameter);
			brackets.Reset();
			Assert.Null(brackets.AdjustedParameter);

			ProductionParameterElement production = new ProductionParameterElement();
			production.ProductionNames = new[] {"A", "B"};
			Child<CheckBox>(production, "chb").Checked = true;
			// Checked alone gives nothing; only after index 1 is chosen does the name of that
			// entry follow -n.
			Assert.Null(production.AdjustedParameter);
			Child<ComboBox>(production, "cbx").SelectedIndex = 1;
			Assert.Equal(new[] {"-n", "B"}, production.AdjustedParameter);
		}
	}
}
