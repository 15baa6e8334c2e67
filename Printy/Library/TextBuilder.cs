using System;
using System.Text;
using System.IO;

namespace Printy.Library {

	/// <summary>
	/// Line-oriented token buffer with logical indent support.
	/// </summary>
	public class TextBuilder {
		// references to stuff you need when you're doing all that
		// token and line production work ... read-only!
		protected internal readonly Grammar  grammar;
		protected internal readonly Config   config;
		private readonly StringBuilder       builder;
		private readonly IntStack            indentStack;
		// actual head of the line buffer.
		private readonly Line                head;
		// current line being manipulated.
		private Line                         curr;
		// current par level, current symbol in the stream,
		// and the max linewidth of all the prospective output lines.
		private int sym;
		private int par;
		private int width;
		private int sem;

		public TextBuilder(Grammar grammar) : this(grammar, new Config()) {}

		/// <summary>
		/// layout engine: translates a sequence of tokens
		/// into a columnar structure of lines governed
		/// by the user formatting configuration.
		/// </summary>
		public TextBuilder(Grammar grammar, Config config) {
			this.grammar = grammar;
			this.config = config;
			this.builder = new StringBuilder();
			this.indentStack = new IntStack();
			this.head = this.curr = new Line();
		}

		/// <returns>
		/// the maximum width of the current output
		/// stream (the length of the longest line)
		/// </returns>
		public int Width { get { return width; } }

		/// <summary>
		/// commit the pending buffer tokens to the
		/// left side of the current output line.
		/// </summary>
		public void CloseLine() {
			if(builder.Length > 0) {
				curr.left = builder.ToString();
				builder.Remove(0, builder.Length);
			}
			if(curr.Width > width) {
				// A line whose last token is in overlapSet does not widen the output unless it
				// carries an action.
				if(sem > 0 || !config.overlapSet[sym]) {
					width = curr.Width;
				}
			}
		}

		/// <summary>
		/// start a new output line ... just like the name says,
		/// begin writing to a new output line.
		/// </summary>
		public void NewLine() {
			curr = curr.next = new Line();
			// The new line starts at the indent on top of the stack. The per-line counters are
			// reset, so the first token on the line bypasses the break tests.
			curr.indent = indentStack.Top();
			par = 0;
			sym = Config.INDENT;
			sem = 0;
		}

		/// <summary>
		/// configure the right-aligned semantic data
		/// for the current line.
		/// </summary>
		public void PutAction(string action) {
			sem++;
			curr.right = Preprocess(action, Config.Action);
		}

		/// <summary>
		/// test whether a token can be appended to the
		/// current output line without violating any of
		/// your configured formatting rules.
		/// </summary>
		public bool CanAppendText(string text, int type, int level) {
			if(sym == Config.INDENT) return true;
			int brk = config.GetBreak(sym, type);
			// BREAK_NEVER must be tested before TestLevel, because a threshold of -128 would make
			// TestLevel pass every level.
			if(brk == Config.BREAK_NEVER) {
				return true;
			} else if(Config.TestLevel(level, brk)) {
				return false;
			} else if(par == 0 && config.autoBlock && config.closeSet[type]) {
				return false;
			}
			int space = config.GetSpace(sym, type);
			// An opening token placed past indentWidth, or any token that would overflow colWidth,
			// stays on the line only if it directly follows an opening token.
			if(config.openSet[type] && curr.Width + space > config.indentWidth) {
				return config.openSet[sym]; 
			} else if(curr.Width + space + text.Length > config.colWidth) {
				return config.openSet[sym];
			} else {
				return true;
			}
		}

		private void IndentBlock(int type) {
			if(config.openSet[type]) {
				// This pushes the column of the opening token, after its leading spaces, so the
				// nested lines align under it.
				indentStack.Push(curr.Width);
				par++;
			} else if(config.closeSet[type]) {
				indentStack.Pop();
				if(par > 0) par--;
			}
		}

		private static void AppendChars(StringBuilder builder, char ch, int count) {
			while(count-- > 0) {
				builder.Append(ch);
			}
		}

		/// <summary>
		/// function to process the token with an
		/// arbitrary function before returning it
		/// for a chance to do semantic
		/// processing depending on token type.
		/// </summary>
		/// <remarks>
		/// In this case nothing is done,
		/// but a derived class may do something
		/// by overriding this method.
		/// </remarks>
		protected virtual string Preprocess(string text, int type) {
			return text;
		}

		/// <summary>
		/// add a configured amount of information about
		/// the token to the output ... "driven by config
		/// parameters"
		/// </summary>
		public void AppendText(string text, int type) {
			int space = config.GetSpace(sym, type);
			AppendChars(builder, config.spaceChar, space);
			curr.length += space;
			IndentBlock(type);
			// curr.left holds the last preprocessed token until CloseLine replaces it with the
			// whole buffer. Length counts the raw text, so HTML markup never affects widths.
			builder.Append(curr.left = Preprocess(text, type));
			curr.length += text.Length;
			sym = type;
		}

		/// <summary>
		/// calculate the column width and write all the lines to a text output device.
		/// </summary>
		public virtual void WriteContentTo(TextWriter writer) {
			WriteBufferTo(writer);
		}

		/// <summary>
		/// primitive implementation of <seealso cref="WriteContentTo"/> for derived classes
		/// to use. write the contents of the text buffer to the output stream,
		/// dynamically sizing the columns and padding and aligning
		/// the columns along the way
		/// </summary>
		public void WriteBufferTo(TextWriter writer) {
			int tab = 0;
			// For example, with width 30, colWidth 40 and colSpace 2, the action column is at 42;
			// with autoFit it is at 32.
			int col = config.colSpace + (config.autoFit ? width : Math.Max(width, config.colWidth));
			char space = config.spaceChar;
			string lineNum = config.lineNum;
			for(Line line = head; line != null; line = line.next) {
				int max = col;
				if(lineNum != null) {
					// lineNum is a .NET numeric format string applied to the 1-based line count.
					// The initial head line is numbered too.
					writer.Write(Preprocess((++tab).ToString(lineNum), Config.LineNumber));
				}
				if(line.left != null) {
					WriteChars(writer, space, line.indent);
					writer.Write(line.left);
					max -= line.Width;
				}
				if(line.right != null) {
					// If the left part is wider than the column, max goes to zero or below and no
					// padding is written.
					WriteChars(writer, space, max);
					writer.Write(line.right);
				}
				writer.WriteLine();
			}
		}

		private static void WriteChars(TextWriter writer, char ch, int count) {
			while(count-- > 0) {
				writer.Write(ch);
			}
		}
	}
}
