/*
 * The root node keeps its nonterminals in a list sorted by name. Each lookup passes the node
 * through GetNode, which sets its level one deeper than the root.
 */
using System.Collections;

namespace Printy.Library {
	public class Grammar : Node {
		internal int maxLines;
		internal readonly SortedList nts = new SortedList();
		internal Grammar(string text) : base(0, text) {}

		public Node GetByIndex(int index) {
			return GetNode((Node) nts.GetByIndex(index));
		}

		public Node GetByName(string name) {
			// An unknown name yields null: SortedList returns null for a missing key, and GetNode
			// passes null through.
			return GetNode((Node) nts[name]);
		}

		public Node this[string name] {
			get { return GetNode((Node) nts[name]); }
		}
	}
}
