/*
 * Holds command-line options and copies them into tool settings. Each Param registers itself in a
 * shared static table under both its short code and long name, so it can be looked up by either
 * spelling and have pset and arg filled in. ParamSet.Apply then writes only the options marked set
 * into a Settings object, using each option's default when no argument was given.
 */
using System;
using Printy.Library;

namespace Printy.Tool {
	
	/// <summary>
	/// Apply writes layout options into config, so config must be assigned before any such option
	/// is applied.
	/// </summary>
	public class Settings {
		public Printy.Library.Config config;
		public Printy.Library.HyperConfig htmlConfig;
		public string configFile;		// filename of library configuration data
		public string index;			// filename of index page
		public string overview;			// filename of overview page
		public string style;			// name of css style file
		public string name;				// name of the production to print
		public bool html;
		public bool ebnf;
	}

	public class ParamSet {
		/// <summary>
		/// The third constructor argument marks options that require an argument, such as name or
		/// indentWidth; options like html or autoFit may be given bare and take Apply's default.
		/// </summary>
		public readonly Param
			config = new Param("c", "config", false),
			index = new Param("i", "index", false),
			overview = new Param("o", "overview", false),
			style = new Param("s", "style", false),
			name = new Param("n", "name", true),
			html = new Param("h", "html", false),
			ebnf = new Param("e", "ebnf", false),
			altPar = new Param("ap", "altPar", false),
			indentWidth = new Param("iw", "indentWidth", true),
			colWidth = new Param("cw", "colWidth", true),
			colSpace = new Param("cs", "colSpace", true),
			autoBlock = new Param("ab", "autoBlock", false),
			autoFit = new Param("af", "autoFit", false),
			noBreaks = new Param("nb", "noBreaks", false),
			spaceChar = new Param("sc", "spaceChar", true),
			lineNum = new Param("ln", "lineNum", true),
			altParOpen = new Param("apo", "altParOpen", true),
			altParClose = new Param("apc", "altParClose", true),
			colOverlap = new Param("co", "colOverlap", false),
			brProduction = new Param("bp", "brProduction", false),
			brAssign = new Param("ba", "brAssign", false),
			brDelimiter = new Param("bd", "brDelimiter", false),
			brSeparator = new Param("bs", "brSeparator", false),
			brOpen = new Param("bo", "brOpen", false),
			brClose = new Param("bc", "brClose", false);
		
		/// <summary>
		/// Unset options leave their Settings field untouched, so earlier values survive. A set
		/// option without an argument takes the default given here; for example, a bare index
		/// option yields index.html.
		/// </summary>
		public void Apply(Settings s) {
			if (config.pset) s.configFile = config.StringValue("config.txt");
			if (index.pset) s.index = index.StringValue("index.html");
			if (overview.pset) s.overview = overview.StringValue("overview.html");
			if (style.pset) s.style = style.StringValue("style.css");
			if (name.pset) s.name = name.StringValue(null);
			if (html.pset) s.html = html.BoolValue(true);
			if (ebnf.pset) s.ebnf = ebnf.BoolValue(true);
			if (altPar.pset) s.config.altPar = altPar.IntValue(Config.ALT_PAR_ALWAYS);
			if (indentWidth.pset) s.config.indentWidth = indentWidth.IntValue(0);
			if (colWidth.pset) s.config.colWidth = colWidth.IntValue(0);
			if (colSpace.pset) s.config.colSpace = colSpace.IntValue(0);
			if (autoBlock.pset) s.config.autoBlock = autoBlock.BoolValue(true);
			if (autoFit.pset) s.config.autoFit = autoFit.BoolValue(true);
			if (noBreaks.pset) s.config.noBreaks = noBreaks.BoolValue(true);
			if (spaceChar.pset) s.config.spaceChar = spaceChar.CharValue(' ');
			if (lineNum.pset) s.config.lineNum = lineNum.StringValue(null);
			if (altParOpen.pset) s.config.altParOpen = altParOpen.StringValue(null);
			if (altParClose.pset) s.config.altParClose = altParClose.StringValue(null);
			// The OR lets this option switch overlap on, but it never clears a value that is
			// already true, even when its argument is false.
			if (colOverlap.pset) s.config.overlapSet |= colOverlap.BoolValue(true);
			if (brProduction.pset) {
				// Bool break options map true to always-break and false to the default break
				// behaviour, applied through Config.ALL.
				int n = brProduction.BoolValue(true) ? Config.BREAK_ALWAYS : Config.BREAK_DEFAULT;
				s.config.PutBreak(Config.ALL, Config.Production, n);
			}
			if (brAssign.pset) {
				int n = brAssign.BoolValue(true) ? Config.BREAK_ALWAYS : Config.BREAK_DEFAULT;
				s.config.PutBreak(Config.ALL, Config.Assign, n);
			}
			if (brDelimiter.pset) {
				int n = brDelimiter.BoolValue(true) ? Config.BREAK_ALWAYS : Config.BREAK_DEFAULT;
				s.config.PutBreak(Config.ALL, Config.Delimiter, n);
			}
			if (brSeparator.pset) {
				// Separator, open and close breaks take a number instead, defaulting to
				// always-break.
				int n = brSeparator.IntValue(Config.BREAK_ALWAYS);
				s.config.PutBreak(Config.ALL, Config.Separator, n);
			}
			if (brOpen.pset) {
				int n = brOpen.IntValue(Config.BREAK_ALWAYS);
				s.config.PutBreak(Config.ALL, Config.Open, n);
			}
			if (brClose.pset) {
				int n = brClose.IntValue(Config.BREAK_ALWAYS);
				s.config.PutBreak(Config.ALL, Config.Close, n);
			}
		}
	}
	
	public class Param {
		public readonly string name;
		public readonly bool parg;
		public bool pset;
		public string arg;
		public readonly static System.Collections.Hashtable table = new System.Collections.Hashtable();

		public Param() {}
		public Param(string code, string name, bool parg) {
			// A later Param with the same code or name replaces the earlier entry, including one
			// created by a second ParamSet.
			table[code] = this;
			table[name] = this;
			this.name = name;
			this.parg = parg;
		}
		
		public string StringValue(string defaultValue) {
			return arg == null ? defaultValue : arg;
		}

		public char CharValue(char defaultValue) {
			return arg != null && arg.Length == 1 ? arg[0] : defaultValue;
		}
		
		/// <summary>
		/// Only "+" or "true" in any case yields true; any other argument, such as "-" or "yes",
		/// yields false.
		/// </summary>
		public bool BoolValue(bool defaultValue) {
			return arg == null ? defaultValue
				: arg.Equals("+") || arg.ToLower().Equals("true");
		}

		public int IntValue(int defaultValue) {
			return arg == null ? defaultValue : ScanIntValue();
		}
		

		/// <summary>
		/// Reads digits left to right and stops at the first other character; each minus sign
		/// before that point flips the sign. So "12px" gives 12, "-1-2" flips twice and gives 12,
		/// and "abc" gives 0.
		/// </summary>
		public int ScanIntValue() {
			string s = this.arg;
			int i = 0;
			bool neg = false;
			int l = s.Length;
			for (int k = 0; k < l; k++) {
				int ch = s[k];
				if (ch == '-') neg = !neg;
				else if ('0' <= ch && ch <= '9') i = i * 10 + ch - '0';
				else break;
			}
			return neg ? -i : i;
		}
	}
}
