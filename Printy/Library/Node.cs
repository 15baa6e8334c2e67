#pragma warning disable 0649

using System;

namespace Printy.Library {
	// defines a node in the abstract syntax tree
	public class Node {
		public const int Grammar  = 0;
		public const int Log      = 1;
		public const int Production = 2;
		public const int Symbol     = 3;
		public const int Literal    = 4;
		public const int Group      = 5;
		public const int Resolver   = 6;
		public const int Action     = 7;
		public const int Attribute  = 8;
		public const int Epsilon    = 9;
		// type is one of the above
		internal readonly int     type;
		// text is the content
		internal readonly string  text;
		// terminal symbol black box
		internal readonly Token sym;
		// separator symbol 
		internal Token sep;
		// alternate-grouping symbols
		internal Token open;
		internal Token close;
		internal Node  sub;  // child node
		internal Node  next; // "sibling" node in a sequence
		internal Node  alt;  // "sibling" node in an alternation
		internal Node  meta;
		// nesting level, increment with each recursive GetNode call
		internal int level;

		/// <summary>
		/// This is shorthand for the first alternative.
		/// </summary>
		public Node this[int symindex] {
			get { return this[0, symindex]; }
		}

		/// <summary>
		/// The lookup walks altindex steps along the alt chain starting from sub, then symindex
		/// steps along next. Running off either chain returns null. A found node's level is set one
		/// deeper than this node's.
		/// </summary>
		public Node this[int altindex, int symindex] {
			get {
				Node n = sub;
				while(altindex-- > 0 && n != null) {
					n = n.alt;
				}
				while(symindex-- > 0 && n != null) {
					n = n.next;
				}
				return GetNode(n);
			}
		}

		internal Node(int type) {
			this.type = type;
		}

		internal Node(int type, string text) : this(type) {
			this.text = text;
		}

		internal Node(int type, string text, Token open, Token close) : this(type, text) {
			this.open = open;
			this.close = close;
		}

		/// <summary>
		/// sym must not be null, because its val becomes this node's text.
		/// </summary>
		internal Node(int type, Token sym) : this(type, sym.val) {
			this.sym = sym;
		}

		internal void Enqueue(Node head, ref Node curr) {
			// The first call links the node from head; later calls link it from curr. Either way,
			// curr then advances to this node. The caller must start with curr set to null.
			curr = (curr == null) ? (head.next = this) : (curr.next = this);
		}

		internal void EnqueueAlt(Node head, ref Node curr) {
			curr = (curr == null) ? (head.alt = this) : (curr.alt = this);
		}

		protected Node GetNode(Node n) {
			// level is overwritten with every fetch, so it reflects the node through which the
			// node was last reached.
			if(n != null) n.level = level + 1;
			return n;
		}
	}
}
