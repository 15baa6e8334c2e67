using System;
using net.dorrodex.Printy.GUI;
using net.dorrodex.Printy;

namespace net.dorrodex.Printy.GUI {
	///<summary>
	/// This class provides the logic to format the output using the Printy tool library.
	///</summary>
	public class LibraryPrinterLogic : net.dorrodex.Printy.GUI.AbstractPrinterLogic {
	#region methods
	
		///<summary>
		/// Formating will call Printy.Tool.Tool.Execute.
		///</summary>
		///<exception cref="System.Exception">
		/// Exceptions from Printy.Tool.Tool.Execute
		///</exception>
		protected override void FormatOutput() {
		
			// Arguments are passed positionally: input file first, output file second, then each
			// option in order, so the array is sized for two plus the parameter count.
			string[] line;
			if (this.parameters != null)
				line = new string[2+this.parameters.Length];
			else 	
				line = new string[2];
				
			line[0] = tmpInFile;
			line[1] = tmpOutFile;
			int x = 2;
		
			if (this.parameters != null) {
				foreach (string option in this.parameters) {
					line[x++] = option;
				}
			}
		
			// Exceptions from Execute are not caught here and reach the caller.
			global::Printy.Tool.Tool.Execute(line);
		} // method FormatOutput

	#endregion methods
	} // class LibraryPrinterLogic
} // namespace
