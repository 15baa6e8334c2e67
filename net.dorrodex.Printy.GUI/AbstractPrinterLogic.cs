/*
 * Moves text between user-chosen files and two temporary files around a subclass formatting step.
 * Setting InputFile copies that file into the temporary input file. CreateFormattedOutput runs
 * FormatOutput, then loads the temporary output file into FormattedOutput. Setting OutputFile
 * copies the temporary output file to the chosen file. The temporary paths come from Location, so
 * it should be set before these steps.
 */
namespace net.dorrodex.Printy.GUI {
	using System;
	using System.IO;
	using System.Text;
	using net.dorrodex.Printy.GUI.Util;

	public abstract class AbstractPrinterLogic {
		
		public static string TmpInFile = "in.atg.tmp";
		public static string TmpOutFile = "out.atg.tmp";

		private string inputFile = String.Empty;
		private string outputFile = String.Empty;

		private string location;
		public string Location {
			set {
				this.location =  value;
				// The prefix is joined without a separator: a Location of "work/" gives
				// "work/in.atg.tmp", but "work" gives "workin.atg.tmp".
				this.tmpInFile = this.location + TmpInFile;
				this.tmpOutFile = this.location + TmpOutFile;
			}
		}

		protected string tmpInFile = TmpInFile;
		protected string tmpOutFile = TmpOutFile;

		protected string formattedOutput = String.Empty;
		
		protected abstract void FormatOutput();

		public event FilenameEventHandler InputFileChanged;
		public event FilenameEventHandler OutputFileChanged;

				
		protected string[] parameters;

		/// <summary>
		/// Each instance subscribes to its own events, so neither event is empty when a setter
		/// raises it, and by default setting a path triggers the copy.
		/// </summary>
		public AbstractPrinterLogic() {
			InputFileChanged  += new FilenameEventHandler(this.OnInputFileChanged);
			OutputFileChanged += new FilenameEventHandler(this.OnOutputFileChanged);
		}
		protected virtual void OnInputFileChanged(object sender, FilenameEventArgs e) {
			ReadFromInputFile();
		}
		protected virtual void OnOutputFileChanged(object sender, FilenameEventArgs e) {
			WriteToOutputFile();
		}
		
		public virtual string InputFile {
			get { return this.inputFile; }

			set {
				this.inputFile = value;
				InputFileChanged(this, new FilenameEventArgs(value));
			}
		}

		public virtual string OutputFile {
			get { return this.outputFile; }

			set { 
				this.outputFile = value;
				OutputFileChanged(this, new FilenameEventArgs(value));
			}
		}

		public String ParameterLine {
			get {
				StringBuilder result = new StringBuilder();
				if(parameters != null) {
					foreach(string param in parameters) {
						// Each parameter is followed by one space, so the line ends in a space;
						// null parameters give an empty string.
						result.Append(param + " ");
					}				
				}				
				return result.ToString();
			}
		}

		public string CommandLine {
			get {
				StringBuilder result = new StringBuilder();
				result.Append("Printy ");				
				result.Append(this.tmpInFile + " ");
				result.Append(this.tmpOutFile + " ");
				result.Append(ParameterLine);
				return result.ToString();
			}
		}

		public string FormattedOutput {
			get { return this.formattedOutput; }
		}


		/// <summary>
		/// Parameters are stored first because FormatOutput reads them; the result is then read
		/// from the temporary output file.
		/// </summary>
		public void CreateFormattedOutput(string[] parameters) {
			this.parameters = parameters;						
			FormatOutput();
			ReadOutputFromFile();
		}

		public void ReadFromInputFile() {
			TransferContents(InputFile, this.tmpInFile);
		}

		public void WriteToOutputFile() {			
			WriteToOutputFile(OutputFile);			
		}

		public void WriteToOutputFile(string filename) {						
			TransferContents(this.tmpOutFile, filename);						
		}

		private void TransferContents(string sourceFile, string targetFile) {

			// A missing source is created empty, so copying from it writes empty text. Truncate
			// fails on a missing target, and OpenOrCreate then creates it.
			FileStream source = new FileStream(sourceFile, FileMode.OpenOrCreate);
			FileStream target;
			try {
				target = new FileStream(targetFile, FileMode.Truncate); 
			}
			catch {
				try {
					target = new FileStream(targetFile, FileMode.OpenOrCreate);
				}
				catch {
					// Neither open worked: the source is released before the error goes on.
					source.Close();
					throw;
				}
			}

			StreamReader sr = new StreamReader(source); 
			String textToRead = sr.ReadToEnd();
			sr.Close();

			StreamWriter sw = new StreamWriter(target);
			sw.Write(textToRead);
			sw.Close();
		}

		protected void ReadOutputFromFile() {			
			FileStream fs = new FileStream(this.tmpOutFile, FileMode.Open);
			StreamReader sr = new StreamReader(fs);
			this.formattedOutput = sr.ReadToEnd();
			sr.Close();
			fs.Close();
		}

		/// <summary>
		/// Takes sender and EventArgs so it can be attached directly to an event.
		/// </summary>
		public void DeleteTempFiles(object sender, EventArgs e) {
			File.Delete(this.tmpInFile);
			File.Delete(this.tmpOutFile);
		}
	}
}
