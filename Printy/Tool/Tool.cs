/*
 * Main runs Execute on the arguments. Error prints a formatted message and exits with status 1,
 * which is also how an IOException caught in Main ends.
 */
using System;

namespace Printy.Tool {

	public partial class Tool {
		[STAThread]public static void Main(params string[] argv) {
			try { Execute(argv); }
			catch (System.IO.IOException e) {
				Error(e.Message);
			}
		}

		public static string GetExtension(string filename) {
			int i = filename.LastIndexOf('.');
			return i >= 0 ? filename.Substring(i+1).ToLower() : null;
		}

		public static void CheckArg(Param param) {
			if (param != null && param.pset && param.parg && param.arg == null)
				Error("Parameter '{0}' requires argument.", param.name);
		}

		public static void Error(string format, params object[] argv) {
			Console.WriteLine(format, argv);
			Environment.Exit(1);
		}
	}

}
