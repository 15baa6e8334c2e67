using System.Collections;

namespace Printy.Library {
	public class HyperConfig {

		public bool createLinks = true;
		public string styleSheet = null;
		public BitSet styleSet = new BitSet();

		public void PutStyleClass(string text, int type, string className) {
			if(styleMap == null) {
				styleMap = new Hashtable();
				// A single shared searchKey is reused for every lookup, so concurrent calls to
				// GetStyleClass would overwrite each other's key.
				searchKey = new StyleKey();
			}
			styleMap[new StyleKey().Set(text, type)] = className;
		}

		public string GetStyleClass(string text, int type) {
			return (string) ((styleMap != null) ? 
				styleMap[searchKey.Set(text, type)] : null);
		}

		private Hashtable styleMap;
		private StyleKey searchKey;

	}

	internal class StyleKey {
		private string text;
		private int type;

		internal StyleKey Set(string text, int type) {
			this.text = text;
			this.type = type;
			return this;
		}

		public override bool Equals(object obj) {
			StyleKey sk = (StyleKey) obj;
			// A type of Config.ALL on either side acts as a wildcard that matches any type. The hash
			// uses only the text, so wildcard entries still land in the right bucket.
			return ((type == Config.ALL || sk.type == Config.ALL || type == sk.type) && text == sk.text);
		}

		public override int GetHashCode() {
			return (text.GetHashCode());
		}

	}

}
