/*
 * Event data carrying a string array exposed read-only; the constructor keeps the caller's array
 * reference rather than a copy.
 */
using System;

namespace net.dorrodex.Printy.GUI.Util
{
    public class AdjustedParameterEventArgs : EventArgs
    {

        private String[] param;
        public AdjustedParameterEventArgs(String[] pars)
        {
            param = pars;
        }
        public String[] AdjustedParameter
        {
            get { return param; }
        }
    }
}
