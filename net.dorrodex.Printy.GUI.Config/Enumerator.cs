/*
 * Declares the enums for grammar symbol kinds, error kinds, line-break modes and rule kinds used
 * by the configuration code.
 */
using System;

namespace net.dorrodex.Printy.GUI.Config
{
    public enum Symbol
    {
        Production,
        Symbol,
        Literal,
        Open,
        Close,
        Assign,
        Seperator,
        Delimiter,
        InnerComment,
        OuterComment,
        Attribute,
        Resolver,
        Prolog,
        Epilog,
        Action,
        LineNumber,
        /// <summary>
        /// ALL and INDENT sit outside the sixteen symbol kinds; Utilities appends one or the other
        /// to its symbol lists.
        /// </summary>
        ALL,
        INDENT,
        /// <summary>
        /// Wrapper uses UNSET for the fields it was not built from.
        /// </summary>
        UNSET
    }

    public enum ErrorType
    {
        SemanticError,
        SyntacticError,
        Error
    }

    public enum BreakMode
    {
        Always,
        Default,
        Never,
        UNSET
    }

    public enum RuleType
    {
        SpaceRule,
        BreakRule,
        OpenRule,
        CloseRule,
        HideRule,
        OverlapRule,
        StyleRule,
        ClassRule,
        UNSET
    }
}
