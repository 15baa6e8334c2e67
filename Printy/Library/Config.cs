namespace Printy.Library {
	/// <summary>
	/// Printer configuration class.
	/// </summary>
	public class Config {

		// PUBLIC
		// constants for use with breakMatrix and spaceMatrix.
		public const int ALL = -1;
		/// <summary>
		/// Index 0 is not a token type. ALL only covers types MIN_SYMBOL to MAX_SYMBOL (1 to 14),
		/// so Action and LineNumber cells are never set through ALL.
		/// </summary>
		public const int INDENT = 0;
		public const int Production = 1;
		public const int Symbol = 2;
		public const int Literal = 3;
		public const int Open = 4;
		public const int Close = 5;
		public const int Assign = 6;
		public const int Separator = 7;
		public const int Delimiter = 8;
		public const int InnerComment = 9;
		public const int OuterComment = 10;
		public const int Attribute = 11;
		public const int Resolver = 12;
		public const int Prolog = 13;
		public const int Epilog = 14;
		public const int Action = 15;
		public const int LineNumber = 16;
		public const int ALT_PAR_NEVER = 0;
		public const int ALT_PAR_ALWAYS = 127;
		public const int BREAK_DEFAULT = 0;
		public const int BREAK_NEVER = -128;
		public const int BREAK_ALWAYS = 127;

		// min/max priority levels (int)
		private const int MIN_LEVEL =  -128;
		private const int MAX_LEVEL =  127;
		private const int STD_LEVEL =  0;
		// min/max symbols (type)
		private const int MIN_SYMBOL = 1;
		private const int MAX_SYMBOL = 14;
		/// <summary>
		/// Names is indexed by the token-type constants above, so its order must stay in step with
		/// them. Entry 0 is the empty string.
		/// </summary>
		public static readonly string[] Names = {"", "Production", "Symbol", "Literal", 
			"Open", "Close", "Assign", "Separator", "Delimiter", "InnerComment", "OuterComment",
			"Attribute", "Resolver", "Prolog", "Epilog", "Action", "LineNumber"};

		// parenthesize alternates: TRUE={ALT_PAR_ALWAYS}, FALSE={ALT_PAR_NEVER},
		// otherwise adjust when #alternates > int
		public int altPar;
		// indentation per logical unit in spaces
		public int indentWidth;
		// column width in which to commit linebreaks
		public int colWidth;
		// extra padding in columns
		public int colSpace;
		// put closing delimiter of grouping constructs
		// on a line by itself
		public bool autoBlock;
		// automatically bundle symbols to fit contents
		public bool autoFit;
		public bool noBreaks;
		// character used for formatting
		public char spaceChar;
		// line numbering format
		public string lineNum;
		// string constants
		public string altParOpen;
		public string altParClose;
		// these bit vectors describe the known construct
		// tokens
		public BitSet openSet;
		public BitSet closeSet;
		// these bit vectors describe which custom tokens
		// should be turned off.
		public BitSet hideSet;
		// these bit vectors describe which custom tokens
		// should be ignored for the purposes of
		// measuring line length.
		public BitSet overlapSet;
		// implements the spacing and breaking schemes.
		private readonly sbyte[,] spaceMatrix;
		private readonly sbyte[,] breakMatrix;

		/// <summary>
		/// The usual layout: each production starts a line, the body is indented below the
		/// production name, groups and alternatives are aligned under their opening token,
		/// actions go to the right column and a symbol keeps its attributes on its line.
		/// </summary>
		public Config() {
			spaceMatrix = new sbyte[LineNumber + 1, LineNumber + 1];
			breakMatrix = new sbyte[LineNumber + 1, LineNumber + 1];
			altPar = ALT_PAR_NEVER;
			indentWidth = 4;
			colWidth = 40;
			colSpace = 2;
			spaceChar = ' ';
			altParOpen = "(";
			altParClose = ")";
			openSet = new BitSet(Open, Assign);
			closeSet = new BitSet(Close, Delimiter);
			overlapSet = new BitSet(InnerComment, OuterComment, Prolog, Epilog);
			PutSpace(ALL, ALL, 1);
			PutSpace(ALL, Attribute, 0);
			PutSpace(ALL, Delimiter, 0);
			PutSpace(INDENT, ALL, 2);
			PutSpace(INDENT, Production, 0);
			PutSpace(INDENT, Separator, 0);
			PutSpace(INDENT, Close, 0);
			PutSpace(INDENT, Delimiter, 0);
			PutSpace(INDENT, OuterComment, 0);
			PutSpace(INDENT, Prolog, 0);
			PutSpace(INDENT, Epilog, 0);
			PutBreak(ALL, Production, BREAK_ALWAYS);
			PutBreak(ALL, Epilog, BREAK_ALWAYS);
			PutBreak(ALL, Attribute, BREAK_NEVER);
		}


		/// <returns>
		/// 	<c>true</c> if <paramref name="level">level</paramref> 
		/// 	passes the <paramref name="threshold">threshold</paramref>.
		/// </returns>
		public static bool TestLevel(int level, int threshold) {
			// A positive threshold passes levels up to and including itself, and MAX_LEVEL passes
			// every level. A negative threshold passes levels above its magnitude, and MIN_LEVEL
			// passes every level. Zero never passes. For example, threshold 3 passes level 2,
			// while threshold -3 passes level 4 but not level 3.
			if(threshold > 0) {
				return threshold == MAX_LEVEL || level <= threshold;
			} else if(threshold < 0) {
				return threshold == MIN_LEVEL || level > -threshold; 
			} else /* threshold == 0 */ {
				return false;
			}
		}

		/// <summary>
		/// configure the amount of spacing that should be added
		/// between tokens.
		/// </summary>
		/// <param name="symbol">current token type</param>
		/// <param name="follow">next token type</param>
		/// <param name="val">additional logical spaces</param>
		public void PutSpace(int symbol, int follow, int val) {
			SetMatrix(spaceMatrix, symbol, follow, val);
		}

		/// <summary>
		/// configure the level of breaking that should added
		/// between tokens
		/// </summary>
		/// <param name="symbol">current token type</param>
		/// <param name="follow">next token type</param>
		/// <param name="val">
		/// priority level of break, between BREAK_NEVER and BREAK_ALWAYS.
		/// </param> 
		public void PutBreak(int symbol, int follow, int val) {
			SetMatrix(breakMatrix, symbol, follow, val);
		}
	    
		/// <summary>
		/// helper method for spacing and breaking functions.
		/// </summary>
		private void SetMatrix(sbyte[,] matrix, int symbol, int follow, int val) {
			// A single type sets only one row or column. ALL on either side spans types 1 to 14.
			// Indices outside the matrix throw.
			int maxSymbol = symbol;
			int maxFollow = follow;
			if(symbol == ALL) {
				symbol = MIN_SYMBOL;
				maxSymbol = MAX_SYMBOL;
			}
			if(follow == ALL) {
				follow = MIN_SYMBOL;
				maxFollow = MAX_SYMBOL;
			}
			for(int i = symbol; i <= maxSymbol; i++) {
				for(int j = follow; j <= maxFollow; j++) {
					// The value is cast to sbyte, so only -128 to 127 survive unchanged. For
					// example, 200 is stored as -56.
					matrix[i,j] = (sbyte) val;
				}
			}
		}

		/// <summary>
		/// get the amount of logical spacing between tokens
		/// </summary>
		/// <param name="symbol">current token type</param>
		/// <param name="follow">next token type</param>
		public int GetSpace(int symbol, int follow) {
			// The result is a count of logical spaces, which is written out as that many spaceChar
			// characters.
			return spaceMatrix[symbol, follow];
		}

		/// <summary>
		/// get the priority of the break between tokens.
		/// </summary>
		/// <param name="symbol">current token type</param>
		/// <param name="follow">next token type</param>
		public int GetBreak(int symbol, int follow) {
			return breakMatrix[symbol, follow];
		}

	}
}
