namespace net.dorrodex.Printy.GUI {
	using global::Printy.Tool;

	public partial class CustomPrinterLogic {
		/// <summary>
		/// Prints the grammar that was read from the input file into the temp output file, with
		/// the options that Printy.Tool.Tool.Execute takes.
		/// </summary>
		protected override void FormatOutput() {
			string[] options = (this.parameters != null) ? this.parameters : new string[0];
			Tool.Write(this.grammar, Tool.ReadSettings(options, 0), tmpOutFile);
		}
	}
}
