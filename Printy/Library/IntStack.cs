using System.Collections;

namespace Printy.Library {
	/// <summary>
	/// Stack of indent columns; an empty stack has the top 0.
	/// </summary>
	public class IntStack {
		private readonly ArrayList items = new ArrayList();

		public void Push(int value) {
			items.Add(value);
		}

		public int Pop() {
			if(items.Count == 0) return 0;
			int value = Top();
			items.RemoveAt(items.Count - 1);
			return value;
		}

		public int Top() {
			return items.Count == 0 ? 0 : (int) items[items.Count - 1];
		}
	}
}
