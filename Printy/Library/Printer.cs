namespace Printy.Library {
	/// <summary>
	/// Walks a grammar tree and hands each token to a TextBuilder, which lays it out.
	/// </summary>
	public class Printer {
		private readonly TextBuilder builder;
		private readonly Config config;
		private readonly bool ebnf;
		private Node comment;   // next comment to print
		private bool inner;     // inside a production
		private bool open;      // the current output line holds something
		private bool force;     // the next token starts a new line
		private int lastLine;   // source line where the last token ended

		/// <param name="ebnf">leave out attributes, actions, resolvers, WEAK, SYNC, prolog and
		/// epilog</param>
		public Printer(TextBuilder builder, bool ebnf) {
			this.builder = builder;
			this.config = builder.config;
			this.ebnf = ebnf;
		}

		/// <summary>
		/// Prints the whole grammar, or a single production of it.
		/// </summary>
		public void Print(Node node) {
			comment = builder.grammar.meta;
			if(node is Grammar) {
				PrintLines(node.open, Config.Prolog);
				for(int i = 0; node[i] != null; i++) {
					PrintProduction(node[i]);
				}
				PrintLines(node.close, Config.Epilog);
			} else {
				while(comment != null && comment.sym.pos < node.sym.pos) comment = comment.next;
				PrintProduction(node);
			}
			builder.CloseLine();
		}

		private bool Hidden(int type) {
			if(config.hideSet[type]) return true;
			if(!ebnf) return false;
			switch(type) {
				case Config.Attribute: case Config.Action: case Config.Resolver:
				case Config.Prolog: case Config.Epilog:
					return true;
				default:
					return false;
			}
		}

		private void Break() {
			builder.CloseLine();
			builder.NewLine();
			open = false;
		}

		/// <summary>
		/// Appends one token, first breaking the line where the builder asks for it, where the
		/// source had a line break (unless noBreaks) or where the last token demands it.
		/// </summary>
		private void Emit(string text, int type, int level, Token at) {
			if(at != null) Flush(at.pos);
			if(Hidden(type)) return;
			if(open && (force || (at != null && !config.noBreaks && at.line > lastLine)
					|| !builder.CanAppendText(text, type, level))) {
				Break();
			}
			builder.AppendText(text, type);
			open = true;
			force = false;
			if(at != null) lastLine = at.line;
		}

		/// <summary>
		/// Prints each line of a text that spans several lines as a line of its own.
		/// </summary>
		private void EmitLines(string text, int type, int level, Token at) {
			string[] lines = text.Split('\n');
			for(int i = 0; i < lines.Length; i++) {
				Token line = new Token();
				line.pos = at.pos;
				line.line = at.line + i;
				if(i > 0) force = true;
				Emit(lines[i].TrimEnd('\r'), type, level, line);
			}
		}

		private void PrintLines(Token text, int type) {
			if(text != null) EmitLines(text.val, type, 0, text);
		}

		/// <summary>
		/// Prints the comments that stand before the source position pos.
		/// </summary>
		private void Flush(int pos) {
			while(comment != null && comment.sym.pos < pos) {
				Token c = comment.sym;
				comment = comment.next;
				int type = inner ? Config.InnerComment : Config.OuterComment;
				if(Hidden(type)) continue;
				EmitLines(c.val, type, 0, c);
				if(c.val.StartsWith("//")) force = true;
			}
		}

		/// <summary>
		/// An action goes to the right column; each of its lines gets an output line of its own,
		/// and the next token starts a new line.
		/// </summary>
		private void PutAction(Node n) {
			Flush(n.sym.pos);
			if(Hidden(Config.Action)) return;
			if(open && force) Break();
			string[] lines = n.text.Split('\n');
			for(int i = 0; i < lines.Length; i++) {
				string s = lines[i].TrimEnd('\r');
				if(i > 0) {
					Break();
					int cut = 0;
					while(cut < s.Length && cut < n.sym.col - 1 && char.IsWhiteSpace(s[cut])) cut++;
					s = s.Substring(cut);
				}
				builder.PutAction(s);
			}
			open = true;
			force = true;
			lastLine = n.sym.line + lines.Length - 1;
		}

		private void PrintHead(Node n) {
			for(Node m = n.meta; m != null; m = m.next) {
				if(m.type == Node.Action) PutAction(m);
				else Emit(m.text, Config.Attribute, n.level, m.sym);
			}
		}

		private void PrintProduction(Node p) {
			Emit(p.text, Config.Production, p.level, p.sym);
			inner = true;
			PrintHead(p);
			Emit(p.open.val, Config.Assign, p.level, p.open);
			int alternatives = 0;
			while(p[alternatives, 0] != null) alternatives++;
			bool wrap = config.altPar == Config.ALT_PAR_ALWAYS
				|| (config.altPar != Config.ALT_PAR_NEVER && alternatives > config.altPar);
			if(wrap) Emit(config.altParOpen, Config.Open, p.level + 1, null);
			PrintAlternatives(p);
			if(wrap) Emit(config.altParClose, Config.Close, p.level + 1, null);
			Emit(p.close.val, Config.Delimiter, p.level, p.close);
			inner = false;
		}

		private void PrintAlternatives(Node parent) {
			for(int a = 0; parent[a, 0] != null; a++) {
				for(int s = 0; parent[a, s] != null; s++) {
					Node n = parent[a, s];
					if(s == 0 && n.sep != null) Emit(n.sep.val, Config.Separator, n.level, n.sep);
					PrintFactor(n);
				}
			}
		}

		private void PrintFactor(Node n) {
			switch(n.type) {
				case Node.Symbol:
				case Node.Literal:
					if(n.open != null && !ebnf) Emit(n.open.val, Config.Symbol, n.level, n.open);
					if(n.sym.kind != Parser._SYNC || !ebnf) {
						Emit(n.text, n.type == Node.Symbol ? Config.Symbol : Config.Literal, n.level, n.sym);
					}
					PrintHead(n);
					break;
				case Node.Group:
					Emit(n.open.val, Config.Open, n.level, n.open);
					PrintAlternatives(n);
					Emit(n.close.val, Config.Close, n.level, n.close);
					break;
				case Node.Resolver:
					Emit(n.text, Config.Resolver, n.level, n.sym);
					break;
				case Node.Action:
					PutAction(n);
					break;
			}
		}
	}
}
