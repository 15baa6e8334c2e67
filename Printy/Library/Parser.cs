namespace Printy.Library {
	/// <summary>
	/// Recursive descent parser for attributed grammars. It builds the tree in
	/// <see cref="grammar"/> and reports syntax errors through <see cref="errors"/>.
	/// </summary>
	public class Parser {
		internal const int _EOF = 0, _ident = 1, _string = 2, _char = 3, _COMPILER = 4,
			_PRODUCTIONS = 5, _END = 6, _point = 7, _equal = 8, _bar = 9, _lpar = 10,
			_rpar = 11, _lbrack = 12, _rbrack = 13, _lbrace = 14, _rbrace = 15, _WEAK = 16, _SYNC = 17, _ANY = 18,
			_IF = 19, _lt = 20, _gt = 21, _lsem = 22, _rsem = 23;
		private const int minErrDist = 2;

		public Errors errors = new Errors();
		public Grammar grammar;

		private readonly Scanner scanner;
		private Token t;    // last recognized token
		private Token la;   // lookahead token
		private int errDist = minErrDist;

		public Parser(Scanner scanner) {
			this.scanner = scanner;
		}

		private void Get() {
			t = la;
			la = scanner.Scan();
			errDist++;
		}

		private void Expect(int n) {
			if(la.kind == n) Get(); else SynErr(n);
		}

		private void SynErr(int n) {
			// Errors closer than minErrDist tokens to the last one are follow-up errors.
			if(errDist >= minErrDist) errors.SynErr(la.line, la.col, n);
			errDist = 0;
		}

		private bool StartOfFactor(int kind) {
			switch(kind) {
				case _ident: case _string: case _char: case _lpar: case _lbrack: case _lbrace:
				case _WEAK: case _SYNC: case _ANY: case _lsem:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// A token holding the source text from the start of <paramref name="start"/> to the end
		/// of <paramref name="end"/>; comments inside that text stay part of it.
		/// </summary>
		private Token Span(Token start, Token end) {
			Token s = new Token();
			s.kind = start.kind;
			s.pos = start.pos;
			s.line = start.line;
			s.col = start.col;
			int endPos = end.pos + end.val.Length;
			if(endPos < start.pos) endPos = start.pos;
			s.val = scanner.buffer.Substring(start.pos, endPos - start.pos);
			for(int i = scanner.comments.Count - 1; i >= 0; i--) {
				int p = ((Token) scanner.comments[i]).pos;
				if(p >= start.pos && p < endPos) scanner.comments.RemoveAt(i);
			}
			return s;
		}

		public void Parse() {
			la = new Token();
			la.val = "";
			Get();
			AttributedGrammar();
			Expect(_EOF);
		}

		private void AttributedGrammar() {
			Expect(_COMPILER);
			Token start = t;
			Expect(_ident);
			grammar = new Grammar(t.kind == _ident ? t.val : "");
			while(la.kind != _PRODUCTIONS && la.kind != _EOF) Get();
			Expect(_PRODUCTIONS);
			grammar.open = Span(start, t);
			Node head = new Node(Node.Log), curr = null;
			while(la.kind == _ident) {
				Node p = Production();
				p.Enqueue(head, ref curr);
				grammar.nts[p.text] = p;
			}
			grammar.sub = head.next;
			Expect(_END);
			Token end = t;
			Expect(_ident);
			Expect(_point);
			// the epilog is "END name." and the comments that follow it
			grammar.close = Span(end, la.kind == _EOF ? la : t);
			grammar.close.val = grammar.close.val.TrimEnd();
			curr = null;
			head.next = null;
			foreach(Token c in scanner.comments) {
				new Node(Node.Log, c).Enqueue(head, ref curr);
			}
			grammar.meta = head.next;
		}

		private Node Production() {
			Get();
			Node p = new Node(Node.Production, t);
			Node head = new Node(Node.Log), curr = null;
			if(la.kind == _lt) Attributes().Enqueue(head, ref curr);
			if(la.kind == _lsem) SemText().Enqueue(head, ref curr);
			p.meta = head.next;
			Expect(_equal);
			p.open = t;
			Expression(p);
			Expect(_point);
			p.close = t;
			if(errDist == 0) {
				// resynchronize after an error: skip to the end of the production
				while(la.kind != _point && la.kind != _END && la.kind != _EOF) Get();
				if(la.kind == _point) Get();
			}
			return p;
		}

		private void Expression(Node parent) {
			Node head = new Node(Node.Log), curr = null;
			Term().EnqueueAlt(head, ref curr);
			while(la.kind == _bar) {
				Get();
				Token bar = t;
				Node n = Term();
				n.sep = bar;
				n.EnqueueAlt(head, ref curr);
			}
			parent.sub = head.alt;
		}

		private Node Term() {
			if(la.kind == _IF || StartOfFactor(la.kind)) {
				Node head = new Node(Node.Log), curr = null;
				if(la.kind == _IF) Resolver().Enqueue(head, ref curr);
				Factor().Enqueue(head, ref curr);
				while(StartOfFactor(la.kind)) Factor().Enqueue(head, ref curr);
				return head.next;
			}
			if(la.kind != _bar && la.kind != _rpar && la.kind != _rbrack && la.kind != _rbrace
					&& la.kind != _point) {
				SynErr(25);
			}
			return new Node(Node.Epsilon);
		}

		private Node Factor() {
			switch(la.kind) {
				case _WEAK: case _ident: case _string: case _char: {
					Token weak = null;
					if(la.kind == _WEAK) {
						Get();
						weak = t;
					}
					Node n = Literal();
					n.open = weak;
					if(la.kind == _lt) n.meta = Attributes();
					return n;
				}
				case _lpar: case _lbrack: case _lbrace: {
					Get();
					Node g = new Node(Node.Group, t.val, t, null);
					Expression(g);
					Expect(g.open.kind + 1);
					g.close = t;
					return g;
				}
				case _ANY: case _SYNC:
					Get();
					return new Node(Node.Symbol, t);
				case _lsem:
					return SemText();
				default:
					SynErr(26);
					return new Node(Node.Epsilon);
			}
		}

		private Node Literal() {
			switch(la.kind) {
				case _ident:
					Get();
					return new Node(Node.Symbol, t);
				case _string: case _char:
					Get();
					return new Node(Node.Literal, t);
				default:
					SynErr(27);
					return new Node(Node.Epsilon);
			}
		}

		/// <summary>
		/// Attributes: "&lt;" ... "&gt;", with nested angle brackets counted.
		/// </summary>
		private Node Attributes() {
			Get();
			Token start = t;
			SkipNested(_lt, _gt);
			return new Node(Node.Attribute, Span(start, t));
		}

		/// <summary>
		/// Semantic action: "(." ... ".)".
		/// </summary>
		private Node SemText() {
			Get();
			Token start = t;
			while(la.kind != _rsem && la.kind != _EOF) Get();
			Expect(_rsem);
			return new Node(Node.Action, Span(start, t));
		}

		/// <summary>
		/// Resolver: "IF" "(" ... ")", with nested parentheses counted.
		/// </summary>
		private Node Resolver() {
			Get();
			Token start = t;
			Expect(_lpar);
			SkipNested(_lpar, _rpar);
			return new Node(Node.Resolver, Span(start, t));
		}

		/// <summary>
		/// Reads up to and including the close token that matches an open token already read.
		/// </summary>
		private void SkipNested(int open, int close) {
			int depth = 1;
			while(depth > 0 && la.kind != _EOF) {
				Get();
				if(t.kind == open) depth++;
				else if(t.kind == close) depth--;
			}
			if(depth > 0) SynErr(close);
		}
	}
}
