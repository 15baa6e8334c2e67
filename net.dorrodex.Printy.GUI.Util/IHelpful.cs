/*
 * Contract for types handed a Windows Forms HelpProvider through SetupHelpProvider.
 */
namespace net.dorrodex.Printy.GUI.Util
{
    public interface IHelpful
    {
       void SetupHelpProvider(System.Windows.Forms.HelpProvider helper);
    }
}
