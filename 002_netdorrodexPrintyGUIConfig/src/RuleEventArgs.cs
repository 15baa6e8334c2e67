namespace net.dorrodex.Printy.GUI.Config
{
    /// <summary>
    /// Standard event handler shape: sender and a RuleEventArgs payload.
    /// </summary>
    public delegate void RuleEventHandler(object sender, RuleEventArgs e);
}
