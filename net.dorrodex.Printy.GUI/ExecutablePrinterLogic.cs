namespace net.dorrodex.Printy.GUI {
	using System.Diagnostics;
	using System.Text;

	public class ExecutablePrinterLogic: AbstractPrinterLogic {
		
		private string appName = "Printy";

		public string ApplicationName {
			get { return this.appName; }
			set { this.appName = value; }
		}

		protected override void FormatOutput() {					
			Process process;
			if(this.parameters != null) {
				StringBuilder args = new StringBuilder(Quote(this.tmpInFile) + " " + Quote(this.tmpOutFile) + " ");
				foreach(string param in this.parameters) {
					args.Append(Quote(param) + " ");
				}
			
				// Each parameter is quoted, so one containing a space reaches the program as one
				// argument.
				process = Process.Start(this.appName, args.ToString());
			} else { 
				process = Process.Start(this.appName, Quote(this.tmpInFile) + " " + Quote(this.tmpOutFile));
			}
			if(process != null) {
				// Blocks the calling thread until the formatter exits.
				process.WaitForExit();
				process.Close();
			}
			ReadOutputFromFile();
		}		

		/// <summary>
		/// Puts an argument in double quotes; a quote in it, and the backslashes before a quote,
		/// are escaped with a backslash, so the program receives the argument as it is.
		/// </summary>
		private static string Quote(string arg) {
			StringBuilder result = new StringBuilder("\"");
			int backslashes = 0;
			foreach(char c in arg) {
				if(c == '\\') {
					backslashes++;
					continue;
				}
				result.Append('\\', c == '"' ? 2*backslashes + 1 : backslashes);
				result.Append(c);
				backslashes = 0;
			}
			result.Append('\\', 2*backslashes);
			return result.Append('"').ToString();
		}
	}
}
