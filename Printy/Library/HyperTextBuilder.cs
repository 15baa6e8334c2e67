/*
 * Extends the text layout engine to emit XHTML. Each token is escaped, may be wrapped in a span
 * whose class comes from HyperConfig, and a production becomes an anchor that symbol references
 * link to. WriteContentTo brackets the base layout output in a document head and a pre block.
 * WriteOverviewTo writes a page of links to the productions, and WriteIndexTo writes a two-frame
 * page joining the overview and content pages. The overview page sets its base target to content,
 * the name WriteIndexTo gives the content frame, so links clicked in the overview open there.
 */
using System.Text;
using System.IO;

namespace Printy.Library {
	/// <summary>
	/// Printy layout engine extension that produces
	/// HTML pages of the formatted grammar.
	/// </summary>
	public class HyperTextBuilder : TextBuilder {

		// html constants
		private const string 
			DOCTYPE_STRICT = 
			"<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" " + 
			"\"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">",
			DOCTYPE_TRANSITIONAL =
			"<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" " +
			"\"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">",
			DOCTYPE_FRAMESET = 
			"<!DOCTYPE html PUBLIC  \"-//W3C//DTD XHTML 1.0 Frameset//EN\" " +
			"\"http://www.w3.org/TR/xhtml1/DTD/xhtml1-frameset.dtd\">";
		private const char 
				LT = '<', 
				GT = '>',
				AMP = '&';

		/// <summary>
		/// Only &lt;, &gt; and &amp; are replaced, and quotes pass through unchanged; for example,
		/// a&lt;b&amp;c becomes a&amp;lt;b&amp;amp;c.
		/// </summary>
		private static string Escape(string text) {
			StringBuilder builder = new StringBuilder(text.Length);
			for(int i = 0; i < text.Length; i++) {
				char ch = text[i];
				switch(ch) {
				case LT:
					builder.Append("&lt;"); break;
				case GT:
					builder.Append("&gt;"); break;
				case AMP:
					builder.Append("&amp;"); break;
				default:
					builder.Append(ch); break;
				}
			}
			return builder.ToString();
		}

		private static string ProdLink(string contentName, string text) {
			return ProdLink(contentName, text, text);
		}
		
		/// <summary>
		/// Builds an anchor to contentName#text, so an empty contentName targets an id in the same
		/// page. The class is ref_ followed by the name, and result is the visible markup, which
		/// may already hold a span.
		/// </summary>
		private static string ProdLink(string contentName, string text, string result) {
			return "<a class=\"ref_"+text+"\" href=\""+contentName+"#" + 
			       text+"\">"+result+"</a>";
		}

		private static string StyleLink(string styleSheet) {
			return "<link rel=\"stylesheet\" href=\"" + styleSheet + "\"/>";
		}

		private static void WriteDocumentStartTo(TextWriter writer, string docType, 
				string grammarName) {
			writer.WriteLine(docType);
			writer.Write("<html><head><title>Printy/");
			writer.Write(grammarName);
			writer.WriteLine("</title>");
			writer.WriteLine("<meta http-equiv=\"content-type\" content=\"text/html; charset=ISO-8859-1\"/>");
			writer.WriteLine("<meta name=\"generator\" content=\"Printy\"/>");
		}

		protected internal readonly HyperConfig htmlConfig;

		// METHODS

		public HyperTextBuilder(Grammar grammar) : 
				this(grammar, new Config(), new HyperConfig()) {}
		
		public HyperTextBuilder(Grammar grammar, Config config) : 
				this(grammar, config, new HyperConfig()) {}

		public HyperTextBuilder(Grammar grammar, Config config,
				HyperConfig htmlConfig) : base(grammar, config) {
			this.htmlConfig = htmlConfig;
		}

		protected override string Preprocess(string text, int type) {
			string className = null;

			string result = text;
			// Production and symbol text is left unescaped, while every other token type is
			// escaped before any markup is added. This order keeps the tags added below from being
			// escaped themselves.
			switch(type) {
				case Config.Production:
				case Config.Symbol:
					break;
				default:
					result = Escape(text);
					break;
			}

			// An explicit class for this text and type wins. Otherwise, a type listed in styleSet
			// gets its name from Config.Names as the class; for example, type 3 gives class
			// Literal.
			className = htmlConfig.GetStyleClass(text, type);
			if(className == null && htmlConfig.styleSet[type]) {
				className = Config.Names[type];
			}
			if(className != null) {
				result = "<span class=\"" + className + "\">" + result + "</span>";
			}

			switch(type) {
				case Config.Production:
					// The id uses the raw text, which matches the href fragment ProdLink builds,
					// so symbol links resolve to this production.
					result = "<a id=\"" + text + "\">" + result + "</a>";
					break;
				case Config.Symbol:
					// A symbol gets a link only when it names a known nonterminal; with
					// createLinks false, every symbol stays plain.
					if(htmlConfig.createLinks && grammar.nts[text] != null) {
						result = ProdLink("", text, result);
					}
					break;
			}

			return result;
		}

		public override void WriteContentTo(TextWriter writer) {
			WriteContentStartTo(writer);
			// The layout output sits inside pre, so the browser keeps the padding spaces and line
			// breaks written by the base class.
			base.WriteContentTo(writer);
			WriteContentEndTo(writer);
		}

		public void WriteContentStartTo(TextWriter writer) {
			WriteDocumentStartTo(writer, DOCTYPE_STRICT, grammar.text);
			if(htmlConfig.styleSheet != null) {
				writer.WriteLine(StyleLink(htmlConfig.styleSheet));
			}
			writer.WriteLine("</head><body><pre>");
		}

		public void WriteContentEndTo(TextWriter writer) {
			writer.WriteLine("</pre></body></html>");
		}

		public virtual void WriteOverviewTo(TextWriter writer, string contentName, bool sort) {
			WriteDocumentStartTo(writer, DOCTYPE_TRANSITIONAL, grammar.text);
			writer.WriteLine("<base target=\"content\"/>");
			if(htmlConfig.styleSheet != null) {
				writer.WriteLine(StyleLink(htmlConfig.styleSheet));
			}
			writer.WriteLine("</head><body><div>");
			// With sort set, productions are listed alphabetically from the sorted nts keys;
			// otherwise the order follows the grammar's sub/next chain.
			if(sort) {
				foreach (string key in grammar.nts.Keys) {
					writer.Write(ProdLink(contentName, key));
					writer.WriteLine("<br/>");
				}
			} else {
				Node sub = grammar.sub;
				while (sub != null) {
					writer.Write(ProdLink(contentName, sub.text));
					writer.WriteLine("<br/>");
					sub = sub.next; 
				}
			}
			writer.WriteLine("</div></body></html>");
		}

		public virtual void WriteIndexTo(TextWriter writer, string overviewName, 
				string contentName, bool left) {
			WriteDocumentStartTo(writer, DOCTYPE_FRAMESET, grammar.text);
			// With left set, the overview goes in a 20% column on the left; otherwise it sits on
			// the right, and content takes the remaining width.
			if(left) {
				writer.WriteLine("</head><frameset cols=\"20%,*\">");
				writer.WriteLine("<frame name=\"overview\" src=\""+overviewName+"\"/>");
				writer.WriteLine("<frame name=\"content\" src=\""+contentName+"\"/>");
			} else {
				writer.WriteLine("</head><frameset cols=\"*,20%\">");
				writer.WriteLine("<frame name=\"content\" src=\""+contentName+"\"/>");
				writer.WriteLine("<frame name=\"overview\" src=\""+overviewName+"\"/>");
			}
			writer.WriteLine("</frameset></html>");
		}
	}
}
