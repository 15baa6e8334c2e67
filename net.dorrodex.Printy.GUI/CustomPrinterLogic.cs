/*
 * Parses the input file whenever InputFile is set, after the base setter has copied it to the
 * temporary input file. Scanner and Parser build the grammar. A null or empty path, or any parse
 * error, throws before grammar is assigned.
 */
namespace net.dorrodex.Printy.GUI {
	using System;
	using global::Printy.Library;

	public partial class CustomPrinterLogic: AbstractPrinterLogic {
		
		Grammar grammar;
		Node node;

		public override string InputFile {			
			get { return base.InputFile; }
			set {				
				base.InputFile = value;
				ReadFile();
			}
		}

		private void ReadFile() {
			if (InputFile == null || InputFile == string.Empty)
				throw new Exception("invalid Inputfile");
			Scanner scanner = new Scanner(InputFile);
			Parser parser = new Parser(scanner);						
			parser.Parse();	
			if (parser.errors.count > 0){
				throw new Exception(parser.errors.count + " Error(s) found in Inputfile");
			}
			this.grammar = parser.grammar;	
			this.node = this.grammar;						
		}
	}
}
