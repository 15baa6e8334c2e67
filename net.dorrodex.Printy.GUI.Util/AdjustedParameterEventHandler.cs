/*
 * Handler signature taking a sender and an AdjustedParameterEventArgs payload.
 */
namespace net.dorrodex.Printy.GUI.Util
{
    public delegate void AdjustedParameterEventHandler(object sender, AdjustedParameterEventArgs e);
}
