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
				StringBuilder args = new StringBuilder(this.tmpInFile + " " + this.tmpOutFile + " ");
				foreach(string param in this.parameters) {
					args.Append(param + " ");
				}
			
				// Parameters are joined unquoted, so one containing a space reaches the program as
				// two arguments.
				process = Process.Start(this.appName, args.ToString());
			} else { 
				process = Process.Start(this.appName, this.tmpInFile + " " + this.tmpOutFile);
			}
			if(process != null) {
				// Blocks the calling thread until the formatter exits.
				process.WaitForExit();
			}
			ReadOutputFromFile();
		}		
	}
}
