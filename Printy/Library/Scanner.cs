using System.Collections;
using System.IO;

namespace Printy.Library {
	/// <summary>
	/// Splits an attributed grammar into tokens. Comments are not handed to the parser; they are
	/// kept in <see cref="comments"/> with their positions, for the printer.
	/// </summary>
	public class Scanner {
		internal readonly string buffer;
		internal readonly ArrayList comments = new ArrayList();
		private int pos;
		private int line = 1;
		private int col = 1;

		private static readonly Hashtable keywords = new Hashtable();
		// the kinds of the single characters in Punctuation, in the same order
		private const string Punctuation = ".=|()[]{}<>";
		private static readonly int[] punctuationKinds = {Parser._point, Parser._equal, Parser._bar,
			Parser._lpar, Parser._rpar, Parser._lbrack, Parser._rbrack, Parser._lbrace, Parser._rbrace,
			Parser._lt, Parser._gt};

		static Scanner() {
			keywords["COMPILER"] = Parser._COMPILER;
			keywords["PRODUCTIONS"] = Parser._PRODUCTIONS;
			keywords["END"] = Parser._END;
			keywords["WEAK"] = Parser._WEAK;
			keywords["SYNC"] = Parser._SYNC;
			keywords["ANY"] = Parser._ANY;
			keywords["IF"] = Parser._IF;
		}

		/// <summary>
		/// A missing or unreadable file raises the IOException of the file system.
		/// </summary>
		public Scanner(string fileName) {
			buffer = File.ReadAllText(fileName);
		}

		private char Peek(int offset) {
			int i = pos + offset;
			return i < buffer.Length ? buffer[i] : '\0';
		}

		private void Next() {
			if(buffer[pos] == '\n') {
				line++;
				col = 1;
			} else {
				col++;
			}
			pos++;
		}

		private static bool IsLetter(char ch) {
			return char.IsLetter(ch) || ch == '_';
		}

		private Token NewToken() {
			Token t = new Token();
			t.pos = pos;
			t.line = line;
			t.col = col;
			return t;
		}

		private void SkipBlanksAndComments() {
			while(pos < buffer.Length) {
				char ch = buffer[pos];
				if(char.IsWhiteSpace(ch)) {
					Next();
				} else if(ch == '/' && Peek(1) == '/') {
					Token c = NewToken();
					while(pos < buffer.Length && buffer[pos] != '\n') Next();
					c.val = buffer.Substring(c.pos, pos - c.pos).TrimEnd('\r');
					comments.Add(c);
				} else if(ch == '/' && Peek(1) == '*') {
					Token c = NewToken();
					Next(); Next();
					while(pos < buffer.Length && !(buffer[pos] == '*' && Peek(1) == '/')) Next();
					if(pos < buffer.Length) { Next(); Next(); }
					c.val = buffer.Substring(c.pos, pos - c.pos);
					comments.Add(c);
				} else {
					return;
				}
			}
		}

		/// <summary>
		/// Reads a quoted string or character up to its closing quote on the same line; a quote
		/// that is not closed is a token of its own (kind 24).
		/// </summary>
		private int ScanQuoted(char quote, int kind) {
			int start = pos;
			int startCol = col;
			Next();
			while(pos < buffer.Length && buffer[pos] != quote && buffer[pos] != '\n') {
				if(buffer[pos] == '\\' && pos + 1 < buffer.Length && buffer[pos + 1] != '\n') Next();
				Next();
			}
			if(pos < buffer.Length && buffer[pos] == quote) {
				Next();
				return kind;
			}
			pos = start + 1;
			col = startCol + 1;
			return 24;
		}

		public Token Scan() {
			SkipBlanksAndComments();
			Token t = NewToken();
			if(pos >= buffer.Length) {
				t.kind = Parser._EOF;
				t.val = "";
				return t;
			}
			char ch = buffer[pos];
			if(IsLetter(ch)) {
				while(pos < buffer.Length && (IsLetter(buffer[pos]) || char.IsDigit(buffer[pos]))) Next();
				t.val = buffer.Substring(t.pos, pos - t.pos);
				object kw = keywords[t.val];
				t.kind = kw == null ? Parser._ident : (int) kw;
				return t;
			}
			if(ch == '"') {
				t.kind = ScanQuoted('"', Parser._string);
			} else if(ch == '\'') {
				t.kind = ScanQuoted('\'', Parser._char);
			} else if(char.IsDigit(ch)) {
				while(pos < buffer.Length && (IsLetter(buffer[pos]) || char.IsDigit(buffer[pos]))) Next();
				t.kind = 24;
			} else if(ch == '(' && Peek(1) == '.') {
				Next(); Next();
				t.kind = Parser._lsem;
			} else if(ch == '.' && Peek(1) == ')') {
				Next(); Next();
				t.kind = Parser._rsem;
			} else {
				int i = Punctuation.IndexOf(ch);
				t.kind = i < 0 ? 24 : punctuationKinds[i];
				Next();
			}
			t.val = buffer.Substring(t.pos, pos - t.pos);
			return t;
		}
	}
}
