/*
 * Handler signature taking a sender and a FilenameEventArgs payload.
 */
namespace net.dorrodex.Printy.GUI.Util
{
    public delegate void FilenameEventHandler(object sender, FilenameEventArgs e);

}
