/*
 * Declares a rule-type property named Text and a method returning the created Rule.
 */
using System.Windows.Forms;

namespace net.dorrodex.Printy.GUI.Config
{
    public interface IRuleControl
    {
        RuleType Text { get; set; }
        Rule GetCreatedRule();
    }
}
