/*
 * Builds lists of enum values wrapped in Wrapper objects, so rule kinds, symbol kinds and break
 * modes can share one element type. Each static property creates a new array on every read and
 * fills it through Wrapper's implicit conversions from the enum literals. A Wrapper keeps the
 * value it was built from in one of three public fields and leaves the other two at UNSET.
 * ToString shows whichever field is set, and the implicit conversions back read the matching
 * field.
 */
using System;

namespace net.dorrodex.Printy.GUI.Config
{
    public class Utilities
    {
        /// <summary>
        /// Lists every rule kind except UNSET, in alphabetical order. Each read returns a new
        /// array, so a caller that changes it affects no other caller.
        /// </summary>
        public static Wrapper[] Rules
        {
            get
            {
                return new Wrapper[]
                {
                    RuleType.BreakRule,
                    RuleType.ClassRule,
                    RuleType.CloseRule,
                    RuleType.HideRule,
                    RuleType.OpenRule,
                    RuleType.OverlapRule,
                    RuleType.SpaceRule,
                    RuleType.StyleRule
                };
            }

        }

        /// <summary>
        /// Lists the sixteen symbol kinds in alphabetical order followed by INDENT; ALL and UNSET
        /// are left out.
        /// </summary>
        public static Wrapper[] SymbolAllIndent
        {
            get
            {
                return new Wrapper[]
                {
                    Symbol.Action,
                    Symbol.Assign,
                    Symbol.Attribute,
                    Symbol.Close,
                    Symbol.Delimiter,
                    Symbol.Epilog,
                    Symbol.InnerComment,
                    Symbol.LineNumber,
                    Symbol.Literal,
                    Symbol.Open,
                    Symbol.OuterComment,
                    Symbol.Production,
                    Symbol.Prolog,
                    Symbol.Resolver,
                    Symbol.Seperator,
                    Symbol.Symbol,
                    Symbol.INDENT
                };
            }
        }

        /// <summary>
        /// Lists the same sixteen kinds, ending with ALL instead of INDENT.
        /// </summary>
        public static Wrapper[] SymbolAll
        {
            get
            {
                return new Wrapper[]
                {
                    Symbol.Action,
                    Symbol.Assign,
                    Symbol.Attribute,
                    Symbol.Close,
                    Symbol.Delimiter,
                    Symbol.Epilog,
                    Symbol.InnerComment,
                    Symbol.LineNumber,
                    Symbol.Literal,
                    Symbol.Open,
                    Symbol.OuterComment,
                    Symbol.Production,
                    Symbol.Prolog,
                    Symbol.Resolver,
                    Symbol.Seperator,
                    Symbol.Symbol,
                    Symbol.ALL
                };
            }
        }

        /// <summary>
        /// Lists only the sixteen kinds, with neither ALL nor INDENT.
        /// </summary>
        public static Wrapper[] SingleSymbol
        {
            get
            {
                return new Wrapper[]
                {
                    Symbol.Action,
                    Symbol.Assign,
                    Symbol.Attribute,
                    Symbol.Close,
                    Symbol.Delimiter,
                    Symbol.Epilog,
                    Symbol.InnerComment,
                    Symbol.LineNumber,
                    Symbol.Literal,
                    Symbol.Open,
                    Symbol.OuterComment,
                    Symbol.Production,
                    Symbol.Prolog,
                    Symbol.Resolver,
                    Symbol.Seperator,
                    Symbol.Symbol
                };
            }
        }

        /// <summary>
        /// Lists every break mode except UNSET.
        /// </summary>
        public static Wrapper[] BreakRules
        {
            get
            {
                return new Wrapper[]
                {
                    BreakMode.Always,
                    BreakMode.Default,
                    BreakMode.Never
                };
            }
        }
    }

    public class Wrapper
    {
        public static implicit operator Wrapper(RuleType r)
        {
            return new Wrapper(r);
        }

        public static implicit operator Wrapper(Symbol sym)
        {
            return new Wrapper(sym);
        }

        public static implicit operator Wrapper(BreakMode br)
        {
            return new Wrapper(br);
        }

        /// <summary>
        /// The conversions back only read one field, so converting a wrapper built from another
        /// enum gives UNSET: (BreakMode)new Wrapper(Symbol.Open) is BreakMode.UNSET. Converting a
        /// null Wrapper throws NullReferenceException.
        /// </summary>
        public static implicit operator BreakMode(Wrapper w)
        {
            return w.BreakMode;
        }

        /// <summary>
        /// Each of the three fields starts at UNSET, and each constructor sets just one of them.
        /// </summary>
        public RuleType RuleType = RuleType.UNSET;

        public static implicit operator RuleType(Wrapper w)
        {
            return w.RuleType;
        }

        public static implicit operator Symbol(Wrapper w)
        {
            return w.Symbol;
        }

        public Symbol Symbol = Symbol.UNSET;
        public BreakMode BreakMode = BreakMode.UNSET;

        public Wrapper(RuleType rt)
        {
            RuleType = rt;
        }

        public Wrapper(Symbol sym)
        {
            Symbol = sym;
        }

        public Wrapper(BreakMode br)
        {
            BreakMode = br;
        }
        /// <summary>
        /// Checks RuleType, then Symbol, then BreakMode, so RuleType wins if several public fields
        /// have been set. A Wrapper built from an UNSET value, such as new Wrapper(RuleType.UNSET),
        /// has all three fields unset and shows an empty string.
        /// </summary>
        public override string ToString()
        {
            if (RuleType != RuleType.UNSET)
                return RuleType.ToString();
            else if (Symbol != Symbol.UNSET)
                return Symbol.ToString();
            else if (BreakMode != BreakMode.UNSET)
                return BreakMode.ToString();
            else
                return String.Empty;

        }
    }
}
