using System;
using System.IO;
using System.Text;
using Printy.Library;

namespace Printy.Tool {

	public partial class Tool {
		/// <summary>
		/// Printy input output [options]: reads the grammar and writes it formatted.
		/// </summary>
		public static void Execute(string[] argv) {
			if (argv.Length < 2)
				Error("Usage: Printy input output [options]");
			Settings s = ReadSettings(argv, 2);
			Scanner scanner = new Scanner(argv[0]);
			Parser parser = new Parser(scanner);
			parser.Parse();
			if (parser.errors.count > 0)
				throw new IOException(parser.errors.count + " error(s) in " + argv[0]);
			Write(parser.grammar, s, argv[1]);
		}

		/// <summary>
		/// Reads the options from argv[start] on: the configuration file first, then the options,
		/// so that an option wins over a rule of the file.
		/// </summary>
		public static Settings ReadSettings(string[] argv, int start) {
			ParamSet ps = new ParamSet();
			for (int i = start; i < argv.Length; i++) {
				Param p = Lookup(argv[i]);
				if (p == null)
					Error("Unknown option '{0}'.", argv[i]);
				p.pset = true;
				if (i + 1 < argv.Length && (p.parg || Lookup(argv[i + 1]) == null))
					p.arg = argv[++i];
			}
			foreach (Param p in Param.table.Values)
				CheckArg(p);
			Settings s = new Settings();
			s.config = new Config();
			s.htmlConfig = new HyperConfig();
			if (ps.config.pset)
				ReadConfig(ps.config.StringValue("config.txt"), s);
			ps.Apply(s);
			return s;
		}

		private static Param Lookup(string word) {
			return word.StartsWith("-") ? (Param) Param.table[word.Substring(1)] : null;
		}

		/// <summary>
		/// Prints the grammar, or the production that -n names, to the file output; with -h as
		/// an HTML page, with -i and -o also the index and overview pages beside it.
		/// </summary>
		public static void Write(Grammar grammar, Settings s, string output) {
			Node node = grammar;
			if (s.name != null) {
				node = grammar.GetByName(s.name);
				if (node == null)
					throw new IOException("Production '" + s.name + "' not found.");
			}
			if (s.style != null)
				s.htmlConfig.styleSheet = s.style;
			HyperTextBuilder hyper = new HyperTextBuilder(grammar, s.config, s.htmlConfig);
			TextBuilder builder = s.html ? hyper : new TextBuilder(grammar, s.config);
			new Printer(builder, s.ebnf).Print(node);
			Encoding encoding = s.html ? Encoding.GetEncoding("ISO-8859-1") : new UTF8Encoding(false);
			using (StreamWriter writer = new StreamWriter(output, false, encoding))
				builder.WriteContentTo(writer);
			if (!s.html)
				return;
			string content = Path.GetFileName(output);
			string folder = Path.GetDirectoryName(Path.GetFullPath(output));
			string overview = s.overview;
			if (s.index != null) {
				if (overview == null) overview = "overview.html";
				using (StreamWriter writer = new StreamWriter(Path.Combine(folder, s.index), false, encoding))
					hyper.WriteIndexTo(writer, overview, content, true);
			}
			if (overview != null) {
				using (StreamWriter writer = new StreamWriter(Path.Combine(folder, overview), false, encoding))
					hyper.WriteOverviewTo(writer, content, false);
			}
		}

		/// <summary>
		/// Reads a configuration file: one rule a line, words split by white space, '#' starts a
		/// comment line. A bad line is an error that names the file and the line.
		/// </summary>
		public static void ReadConfig(string fileName, Settings s) {
			string[] lines = File.ReadAllLines(fileName);
			for (int i = 0; i < lines.Length; i++) {
				string line = lines[i].Trim();
				if (line.Length == 0 || line.StartsWith("#"))
					continue;
				try {
					ApplyRule(line.Split((char[]) null, StringSplitOptions.RemoveEmptyEntries), s);
				} catch (Exception) {
					throw new IOException(fileName + "(" + (i + 1) + "): bad rule '" + line + "'");
				}
			}
		}

		private static void ApplyRule(string[] w, Settings s) {
			Config c = s.config;
			switch (w[0] + "/" + w.Length) {
				case "SpaceRule/4": c.PutSpace(Type(w[1], true), Type(w[2], false), int.Parse(w[3])); break;
				case "BreakRule/4": c.PutBreak(Type(w[1], false), Type(w[2], false), BreakValue(w[3])); break;
				case "OpenRule/2": c.openSet[Type(w[1], false)] = true; break;
				case "CloseRule/2": c.closeSet[Type(w[1], false)] = true; break;
				case "HideRule/2": c.hideSet = AddType(c.hideSet, w[1]); break;
				case "OverlapRule/2": c.overlapSet = AddType(c.overlapSet, w[1]); break;
				case "StyleRule/2": s.htmlConfig.styleSet = AddType(s.htmlConfig.styleSet, w[1]); break;
				case "ClassRule/4": s.htmlConfig.PutStyleClass(w[2], Type(w[1], false), w[3]); break;
				default: throw new FormatException();
			}
		}

		/// <summary>
		/// A type as Config.Names spells it (Separator also as "Seperator"), ALL, or with indent
		/// INDENT.
		/// </summary>
		private static int Type(string name, bool indent) {
			if (name == "ALL") return Config.ALL;
			if (indent && name == "INDENT") return Config.INDENT;
			if (name == "Seperator") return Config.Separator;
			int type = Array.IndexOf(Config.Names, name);
			if (type < 1) throw new FormatException();
			return type;
		}

		private static BitSet AddType(BitSet set, string name) {
			int type = Type(name, false);
			return type == Config.ALL ? set | true : set + type;
		}

		private static int BreakValue(string mode) {
			switch (mode) {
				case "Always": return Config.BREAK_ALWAYS;
				case "Default": return Config.BREAK_DEFAULT;
				case "Never": return Config.BREAK_NEVER;
				default: return int.Parse(mode);
			}
		}
	}
}
