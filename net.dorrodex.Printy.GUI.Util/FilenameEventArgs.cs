/*
 * Event data holding one filename string, fixed in the constructor and readable only through
 * Filename; null is stored unchanged.
 */
using System;

namespace net.dorrodex.Printy.GUI.Util
{

    public  class FilenameEventArgs:EventArgs
    {

        private String filename;
        public FilenameEventArgs(String filename)
        {
            this.filename = filename;
        }
        public String Filename
        {
            get { return filename; }
        }
    }
}
