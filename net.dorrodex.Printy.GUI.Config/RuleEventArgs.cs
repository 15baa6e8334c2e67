namespace net.dorrodex.Printy.GUI.Config
{
    /// <summary>
    /// Standard event handler shape: sender and a RuleEventArgs payload.
    /// </summary>
    public delegate void RuleEventHandler(object sender, RuleEventArgs e);

    /// <summary>
    /// Carries the rule that a rule control created.
    /// </summary>
    public class RuleEventArgs : System.EventArgs
    {
        private Rule rule;
        public RuleEventArgs(Rule rule)
        {
            this.rule = rule;
        }
        public Rule Rule
        {
            get { return rule; }
        }
    }
}
