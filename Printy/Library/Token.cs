namespace Printy.Library {
	/// <summary>
	/// A token of the grammar source, as the Scanner reads it.
	/// </summary>
	public class Token {
		public int kind;    // token kind, numbered as in Errors.SynErr
		public int pos;     // character position in the source
		public int col;     // column, starting at 1
		public int line;    // line, starting at 1
		public string val;  // token text
	}
}
