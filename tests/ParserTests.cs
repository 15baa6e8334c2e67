/*
 * Parser checks: a grammar is read into a tree of productions, alternatives and factors, and Dump
 * and DumpGrammar turn such trees into text that later comparisons use. Error tests redirect
 * Console.Out, which is shared by the whole process, so the assembly attribute runs no tests in
 * parallel.
 */
using System;
using System.IO;
using System.Text;
using Printy.Library;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Printy.Tests {
	public class ParserTests {
		/// <summary>
		/// Writes the text to a fresh temporary file and returns its path.
		/// </summary>
		internal static string TempFile(string text) {
			string path = Path.GetTempFileName();
			File.WriteAllText(path, text);
			return path;
		}

		internal static Parser Parse(string path) {
			Parser parser = new Parser(new Scanner(path));
			parser.Parse();
			return parser;
		}

		/// <summary>
		/// The tree as text: productions, alternatives and factors with their texts, white space
		/// left out.
		/// </summary>
		internal static string Dump(Node n) {
			StringBuilder b = new StringBuilder();
			// n[a, s] is factor s of alternative a; each loop stops at the first null.
			for (int a = 0; n[a, 0] != null; a++) {
				b.Append(a > 0 ? " |" : "");
				for (int s = 0; n[a, s] != null; s++) {
					Node f = n[a, s];
					// Splitting on null separators splits on white space; rejoining the pieces
					// drops every blank, so layout never changes the dump.
					b.Append(" " + f.type + ":" + (f.text == null ? "" : string.Join("", f.text.Split((char[]) null, StringSplitOptions.RemoveEmptyEntries))));
					for (Node m = f.meta; m != null; m = m.next) b.Append("<" + m.text + ">");
					// Groups recurse, their alternatives wrapped in braces.
					if (f.type == Node.Group) b.Append(" {" + Dump(f) + " }");
				}
			}
			return b.ToString();
		}

		internal static string DumpGrammar(Grammar g) {
			// The grammar name heads the text, then each production on its own line with its
			// attributes and alternatives.
			StringBuilder b = new StringBuilder(g.text + "\n");
			for (int i = 0; g[i] != null; i++) {
				b.Append(g[i].text);
				for (Node m = g[i].meta; m != null; m = m.next) b.Append("<" + m.text + ">");
				b.Append(" =" + Dump(g[i]) + "\n");
			}
			return b.ToString();
		}

		[Fact]
		public void GrammarIsReadIntoItsTree() {
			Parser parser = Parse("Calc.atg");
			Assert.Equal(0, parser.errors.count);
			Grammar g = parser.grammar;
			Assert.Equal("Calc", g.text);
			Assert.StartsWith("COMPILER Calc", g.open.val);
			Assert.EndsWith("PRODUCTIONS", g.open.val);
			Assert.Equal("END Calc.", g.close.val);
			Assert.Equal(new[] {"Calc", "Sum", "Term"}, new[] {g[0].text, g[1].text, g[2].text});
			Assert.Null(g[3]);
			Assert.Equal("Sum", g.GetByIndex(1).text);

			Node sum = g.GetByName("Sum");
			// Productions are level 1, a group within them level 2, the factors of its
			// alternatives level 3.
			Assert.Equal(1, sum.level);
			Assert.Equal("<out int n>", sum.meta.text);
			Assert.Equal(Node.Action, sum.meta.next.type);
			Node iteration = sum[1];
			Assert.Equal(Node.Group, iteration.type);
			Assert.Equal(2, iteration.level);
			Assert.Equal("\"-\"", iteration[1, 0].text);
			// An alternative's first factor keeps the preceding "|" token in sep.
			Assert.Equal("|", iteration[1, 0].sep.val);
			Assert.Equal(3, iteration[1, 0].level);
			Assert.Equal("(. n -= m; .)", iteration[1, 2].text);

			Node term = g["Term"];
			Assert.Equal(Node.Resolver, term[1, 0].type);
			Assert.Equal("IF(la.val == \"(\")", term[1, 0].text);
			Assert.Equal("WEAK", term[2, 0].open.val);
			Assert.Contains("\n", term[2, 2].text);
			Assert.Equal("SYNC", term[3, 0][0].text);
			Assert.Equal("ANY", term[3, 0][1].text);

			string comments = "";
			// Comments around the productions are chained through g.meta and next.
			for (Node c = g.meta; c != null; c = c.next) comments += c.text + ";";
			Assert.Equal("/* a sum ends with a point */;// a nested sum;", comments);
		}

		[Fact]
		public void EmptyAlternativesAndNestedAttributesAreKept() {
			// The group ends in an empty alternative and the production's second alternative is
			// empty; both become Epsilon nodes.
			Grammar g = Parse(TempFile("COMPILER G PRODUCTIONS\nA<List<int> x> = ( b | ) [ 'c' ] | .\nEND G.\n")).grammar;
			Assert.Equal("<List<int> x>", g["A"].meta.text);
			Assert.Equal(Node.Epsilon, g["A"][0, 0][1, 0].type);
			Assert.Equal(Node.Literal, g["A"][0, 1][0].type);
			Assert.Equal(Node.Epsilon, g["A"][1, 0].type);
		}

		[Theory]
		[InlineData("COMPILER G PRODUCTIONS\nA = b.\nB = = .\nEND G.", 25, 3)]
		[InlineData("COMPILER G PRODUCTIONS\nA = IF(x) .\nEND G.", 26, 2)]
		[InlineData("COMPILER G PRODUCTIONS\nA = b\n  WEAK ( c ).\nEND G.", 27, 3)]
		[InlineData("COMPILER G PRODUCTIONS\nA = b\nEND G.", 7, 3)]
		[InlineData("G PRODUCTIONS END G.", 4, 1)]
		public void SyntaxErrorsAreCountedWithTheirLine(string grammar, int error, int line) {
			StringWriter console = new StringWriter();
			TextWriter old = Console.Out;
			// Captures what the parser prints; the finally block restores the console even when an
			// assertion fails.
			Console.SetOut(console);
			try {
				Parser parser = Parse(TempFile(grammar));
				Assert.Equal(1, parser.errors.count);
			} finally {
				Console.SetOut(old);
			}
			Errors expected = new Errors();
			StringWriter message = new StringWriter();
			Console.SetOut(message);
			// Builds the expected message by reporting the same error through a fresh Errors
			// object.
			expected.SynErr(line, 0, error);
			Console.SetOut(old);
			// Only the text from ": " on is compared, so the column, here 0, does not matter.
			string text = message.ToString().Substring(message.ToString().IndexOf(": "));
			Assert.StartsWith("-- line " + line + " col", console.ToString());
			Assert.EndsWith(text, console.ToString());
		}

		[Fact]
		public void MissingFileRaisesIOException() {
			// Opening a missing file already fails in the Scanner constructor;
			// FileNotFoundException is an IOException.
			Assert.Throws<FileNotFoundException>(() => new Scanner("missing.atg"));
		}
	}
}
