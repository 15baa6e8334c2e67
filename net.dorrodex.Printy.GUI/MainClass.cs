using System;
using System.Windows.Forms;
using System.Reflection;

namespace net.dorrodex.Printy.GUI
{
	public class MainClass
	{
		/// <summary>
		/// Windows Forms requires a single-threaded apartment for the UI thread.
		/// </summary>
		[STAThread]
		public static void Main (string[] args)
		{
			// Initialize object
			MainForm mainForm = (args.Length == 1) ? new MainForm(args[0]) : new MainForm();
			
			// Determine location of this entry
			string s = Assembly.GetEntryAssembly().Location;
			// The trailing backslash is kept, so the stored location is a folder path ready for
			// appending a file name.
			int i = s.LastIndexOf('\\');
			mainForm.AssemblyLocation = s.Substring(0, i + 1);

			// Run the application
			Application.Run(mainForm);
		}
	} // end class
} // end namespace
