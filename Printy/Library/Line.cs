namespace Printy.Library {
	/// <summary>
	/// One output line: grammar text on the left, semantic action on the right.
	/// </summary>
	public class Line {
		public string left;
		public string right;
		public int indent;
		public int length;
		public Line next;

		public int Width { get { return indent + length; } }
	}
}
