/*
 * Contract for types given a ParameterEventHandler through SetParameterEventHandler.
 */
namespace net.dorrodex.Printy.GUI.Util
{
    public interface IParameterListener
    {
        void SetParameterEventHandler(ParameterEventHandler listener);
    }
}
