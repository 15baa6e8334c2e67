/*
 * Reports parse and semantic errors on standard output through one shared format string, and
 * counts each report in count. Exception is different: it prints its message and ends the whole
 * process with exit code 1.
 */
using System;

namespace Printy.Library {
	public class Errors {
	    public int count = 0;                                                           // number of errors detected
	    public string errMsgFormat = "-- line {0} col {1}: {2}"; // 0=line, 1=column, 2=text
	
	    public void SynErr (int line, int col, int n) {
	      string s;
	      // Codes 0 to 27 map to fixed messages; any other code, negative ones included, falls to
	      // the default and prints as error followed by the number.
	      switch (n) {
				case 0: s = "EOF expected"; break;
				case 1: s = "ident expected"; break;
				case 2: s = "string expected"; break;
				case 3: s = "char expected"; break;
				case 4: s = "\"COMPILER\" expected"; break;
				case 5: s = "\"PRODUCTIONS\" expected"; break;
				case 6: s = "\"END\" expected"; break;
				case 7: s = "\".\" expected"; break;
				case 8: s = "\"=\" expected"; break;
				case 9: s = "\"|\" expected"; break;
				case 10: s = "\"(\" expected"; break;
				case 11: s = "\")\" expected"; break;
				case 12: s = "\"[\" expected"; break;
				case 13: s = "\"]\" expected"; break;
				case 14: s = "\"{\" expected"; break;
				case 15: s = "\"}\" expected"; break;
				case 16: s = "\"WEAK\" expected"; break;
				case 17: s = "\"SYNC\" expected"; break;
				case 18: s = "\"ANY\" expected"; break;
				case 19: s = "\"IF\" expected"; break;
				case 20: s = "\"<\" expected"; break;
				case 21: s = "\">\" expected"; break;
				case 22: s = "\"(.\" expected"; break;
				case 23: s = "\".)\" expected"; break;
				case 24: s = "??? expected"; break;
				case 25: s = "invalid Term"; break;
				case 26: s = "invalid Factor"; break;
				case 27: s = "invalid Literal"; break;

	        default: s = "error " + n; break;
	      }
	      Console.WriteLine(errMsgFormat, line, col, s);
	      count++;
	    }
	
	    public void SemErr (int line, int col, int n) {
	      // Semantic errors carry only a number, so the text is always error n; like every other
	      // report here, it increments count.
	      Console.WriteLine(errMsgFormat, line, col, "error " + n);
	      count++;
	    }
	    
	    public void Error (int line, int col, string s) {
	      Console.WriteLine(errMsgFormat, line, col, s);
	      count++;
	    }
	    
	    public void Exception (string s) {
	      Console.WriteLine(s); 
	      // The process ends here with exit code 1, so count is not updated and no caller code
	      // after this call runs.
	      Environment.Exit(1);
	    }
	} // Errors
}
