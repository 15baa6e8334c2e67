/*
 * Runs the command-line tool on grammar files and checks its output: Run passes input, output and
 * options to Tool.Execute and returns the written text with CRLF turned into LF. Theories show
 * that each layout and break option changes the output, then EBNF, single-production and HTML
 * output, configuration files read into Settings, and error exits of the tool as its own process.
 */
using System;
using System.Diagnostics;
using System.IO;
using Printy.Library;
using Printy.Tool;
using Xunit;

namespace Printy.Tests {
	public class ToolTests {
		/// <summary>
		/// A short grammar whose alternatives and nested group show where break options split
		/// lines.
		/// </summary>
		private const string Small = "COMPILER G PRODUCTIONS\nA = a | b ( c | d )\n  e.\nEND G.\n";

		internal static string Run(string input, params string[] options) {
			// A new file name for each call, so runs never read each other's output.
			string output = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
			string[] argv = new string[options.Length + 2];
			argv[0] = input;
			argv[1] = output;
			options.CopyTo(argv, 2);
			Tool.Tool.Execute(argv);
			return File.ReadAllText(output).Replace("\r\n", "\n");
		}

		/// <summary>
		/// The default output parses to the same tree, blanks aside, and formatting it again yields
		/// the same text.
		/// </summary>
		[Fact]
		public void DefaultOutputParsesAgainToTheSameGrammar() {
			string once = Run("Calc.atg");
			Assert.Contains("Sum<out int n>                            (. int m; .)\n  = Term<out n>\n    { \"+\" Term<out m>", once);
			string path = ParserTests.TempFile(once);
			Assert.Equal(ParserTests.DumpGrammar(ParserTests.Parse("Calc.atg").grammar),
				ParserTests.DumpGrammar(ParserTests.Parse(path).grammar));
			Assert.Equal(once, Run(path));
		}

		[Theory]
		[InlineData(new[] {"-iw", "20"}, "Calc = Sum<out result> \".\".\n")]
		[InlineData(new[] {"-cw", "20"}, "    { \"+\" Term<out m>     (. n += m; .)\n")]
		[InlineData(new[] {"-cs", "10", "-af"}, "Sum<out int n>                                    (. int m; .)")]
		[InlineData(new[] {"-af", "-co"}, "Sum<out int n>            (. int m; .)")]
		[InlineData(new[] {"-ab"}, "    }\n  .\n")]
		[InlineData(new[] {"-sc", "."}, "..=.Sum<out result>.\".\".")]
		[InlineData(new[] {"-ap", "2", "-apo", "[[", "-apc", "]]"}, "  = [[ number")]
		[InlineData(new[] {"-ap", "-iw", "9"}, "Calc = ( Sum<out result> \".\" ).")]
		[InlineData(new[] {"-ln", "\"\"[00] \"\""}, "[02]   int result;")]
		public void LayoutOptionsChangeTheOutput(string[] options, string expected) {
			// The expected text must be missing by default, so only the option can bring it in.
			Assert.DoesNotContain(expected, Run("Calc.atg"));
			Assert.Contains(expected, Run("Calc.atg", options));
		}

		[Theory]
		[InlineData(new[] {"-iw", "40"}, "A = a | b ( c | d )\n    e.\n")]
		[InlineData(new[] {"-iw", "40", "-nb"}, "A = a | b ( c | d ) e.\n")]
		[InlineData(new[] {"-iw", "40", "-bs", "2"}, "A = a\n  | b ( c | d )\n")]
		[InlineData(new[] {"-iw", "40", "-bs", "-2"}, "A = a | b ( c\n          | d )\n")]
		[InlineData(new[] {"-iw", "40", "-bs", "3", "-bo", "127"}, "A = a\n  | b\n    ( c\n    | d )\n")]
		[InlineData(new[] {"-iw", "40", "-bc", "3"}, "( c | d\n          )\n")]
		[InlineData(new[] {"-iw", "40", "-bd"}, "    e\n  .\n")]
		[InlineData(new[] {"-iw", "40", "-ba"}, "A\n  = a")]
		[InlineData(new[] {"-bp", "-", "-nb"}, "PRODUCTIONS A\n")]
		public void BreakOptionsBreakBeforeTheirTokensUpToTheirLevel(string[] options, string expected) {
			// Indent width 40 in most cases keeps line length from causing the breaks checked
			// here.
			Assert.Contains(expected, Run(ParserTests.TempFile(Small), options));
		}

		[Fact]
		public void EbnfLeavesOutAttributesActionsResolversWeakSyncPrologAndEpilog() {
			string ebnf = Run("Calc.atg", "-e");
			Assert.StartsWith("/* a sum ends with a point */\nCalc\n  = Sum \".\".\n", ebnf);
			// None of these markers may appear anywhere in the EBNF output.
			foreach (string left in new[] {"<", "(.", "IF", "WEAK", "SYNC", "COMPILER", "END"})
				Assert.DoesNotContain(left, ebnf);
			Assert.Contains("\"~\" Term", ebnf);
		}

		[Fact]
		public void NamePrintsOnlyThatProduction() {
			Assert.Equal("Calc\n  = Sum<out result> \".\".\n", Run("Calc.atg", "-n", "Calc"));
			// An unknown production name reaches the caller as IOException.
			Assert.Throws<IOException>(() => Run("Calc.atg", "-n", "Foo"));
		}

		[Fact]
		public void HtmlWritesThePageIndexAndOverview() {
			string page = Run("Calc.atg", "-h", "-i", "-s", "my.css");
			Assert.Contains("<link rel=\"stylesheet\" href=\"my.css\"/>", page);
			Assert.Contains("<a id=\"Sum\">Sum</a>&lt;out int n&gt;", page);
			Assert.Contains("<a class=\"ref_Term\" href=\"#Term\">Term</a>", page);
			Assert.Contains("(. n = int.Parse(t.val); .)", page);
			string folder = Path.GetTempPath();
			// Run writes output into the temporary folder, and the index and overview pages are
			// written beside it.
			Assert.Contains("<frame name=\"overview\" src=\"overview.html\"/>", File.ReadAllText(Path.Combine(folder, "index.html")));
			Assert.Contains("href=\"", File.ReadAllText(Path.Combine(folder, "overview.html")));
			// A name after -o replaces the overview file's default name.
			Run("Calc.atg", "-h", "-o", "list.html");
			Assert.Contains("#Term\">Term</a><br/>", File.ReadAllText(Path.Combine(folder, "list.html")));
		}

		[Fact]
		public void ConfigurationFileRulesOfEachKindReachTheConfig() {
			string file = ParserTests.TempFile("# rules\nSpaceRule INDENT Seperator 3\nSpaceRule ALL Symbol 2\n"
				+ "BreakRule ALL Production Never\nBreakRule Symbol Literal -2\nBreakRule ALL Assign Always\n"
				+ "OpenRule Separator\nCloseRule Epilog\nHideRule Action\nOverlapRule ALL\n"
				+ "StyleRule Literal\nClassRule ALL Sum sum\n");
			// -bd after -c is applied as well, giving the Symbol before Delimiter break asserted
			// below.
			Settings s = Tool.Tool.ReadSettings(new[] {"-c", file, "-bd"}, 0);
			Config c = s.config;
			// ALL in a rule applies it to every symbol of that position, as the ALL lines give
			// values for Literal, Delimiter and Open.
			Assert.Equal(3, c.GetSpace(Config.INDENT, Config.Separator));
			Assert.Equal(2, c.GetSpace(Config.Literal, Config.Symbol));
			Assert.Equal(Config.BREAK_NEVER, c.GetBreak(Config.Delimiter, Config.Production));
			Assert.Equal(-2, c.GetBreak(Config.Symbol, Config.Literal));
			Assert.Equal(Config.BREAK_ALWAYS, c.GetBreak(Config.Open, Config.Assign));
			Assert.Equal(Config.BREAK_ALWAYS, c.GetBreak(Config.Symbol, Config.Delimiter));
			Assert.True(c.openSet[Config.Separator] && c.closeSet[Config.Epilog]);
			Assert.True(c.hideSet[Config.Action] && !c.hideSet[Config.Attribute]);
			Assert.True(c.overlapSet[Config.LineNumber]);
			Assert.True(s.htmlConfig.styleSet[Config.Literal]);
			Assert.Equal("sum", s.htmlConfig.GetStyleClass("Sum", Config.Symbol));
			// The hide rule also works in a full run: no action remains.
			Assert.DoesNotContain("(.", Run("Calc.atg", "-c", file));
		}

		[Theory]
		[InlineData("HideRule Nothing")]
		[InlineData("SpaceRule ALL Symbol")]
		[InlineData("OpenRule ALL")]
		[InlineData("BreakRule ALL Symbol Sometimes")]
		public void BadConfigurationLineNamesFileAndLine(string rule) {
			string file = ParserTests.TempFile("HideRule Action\n\n" + rule + "\n");
			IOException e = Assert.Throws<IOException>(() => Tool.Tool.ReadSettings(new[] {"-c", file}, 0));
			Assert.Contains(file + "(3)", e.Message);
		}

		[Theory]
		[InlineData("Calc.atg", "Usage: Printy input output")]
		[InlineData("Calc.atg out.txt -x", "Unknown option '-x'.")]
		[InlineData("Calc.atg out.txt -n", "Parameter 'name' requires argument.")]
		[InlineData("missing.atg out.txt", "missing.atg")]
		[InlineData("bad.atg out.txt", "1 error(s) in bad.atg")]
		[InlineData("Calc.atg out.txt -n Foo", "Production 'Foo' not found.")]
		[InlineData("Calc.atg out.txt -c bad.cfg", "bad.cfg(1): bad rule 'HideRule'")]
		public void ErrorsEndTheToolWithAMessageAndExitCode1(string args, string message) {
			// The files go to the working directory, as the arguments name them without a path.
			File.WriteAllText("bad.atg", "COMPILER X PRODUCTIONS X = = . END X.");
			File.WriteAllText("bad.cfg", "HideRule\n");
			// The tool runs as its own mono process so its exit code can be read; the argument
			// string is split on spaces.
			ProcessStartInfo info = new ProcessStartInfo("mono", typeof(Tool.Tool).Assembly.Location + " " + args);
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			Process p = Process.Start(info);
			string output = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			// Every listed error ends the tool with exit code 1 and a message on standard output.
			Assert.Equal(1, p.ExitCode);
			Assert.Contains(message, output);
		}
	}
}
