using System;

namespace net.dorrodex.Printy.GUI.Config
{
    /// <summary>
    /// One rule of the configuration file. Which of the fields count depends on the RuleType:
    /// SpaceRule First Second Value, BreakRule First Second Mode (or Value while Mode is UNSET),
    /// ClassRule First TokenText ClassName, every other rule First alone.
    /// </summary>
    public class Rule
    {
        public RuleType Type = RuleType.UNSET;
        public Symbol First = Symbol.UNSET;
        public Symbol Second = Symbol.UNSET;
        public int Value = 0;
        public BreakMode Mode = BreakMode.UNSET;
        public String TokenText = String.Empty;
        public String ClassName = String.Empty;

        public Rule(RuleType type)
        {
            Type = type;
        }

        /// <summary>
        /// The rule's line in the configuration file.
        /// </summary>
        public override string ToString()
        {
            switch (Type)
            {
                case RuleType.SpaceRule:
                    return Type + " " + First + " " + Second + " " + Value;
                case RuleType.BreakRule:
                    return Type + " " + First + " " + Second + " "
                        + (Mode == BreakMode.UNSET ? Value.ToString() : Mode.ToString());
                case RuleType.ClassRule:
                    return Type + " " + First + " " + TokenText + " " + ClassName;
                default:
                    return Type + " " + First;
            }
        }
    }
}
