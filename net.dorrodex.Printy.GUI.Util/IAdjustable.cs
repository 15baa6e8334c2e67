/*
 * Contract that joins IParameterListener and IHelpful and adds read-only Parameter and
 * AdjustedParameter values, a readable and writable Enabled flag, and Reset.
 */
using System;

namespace net.dorrodex.Printy.GUI.Util
{
    public interface IAdjustable:IParameterListener,IHelpful
    {
        String[] AdjustedParameter{
         get;

        }
        String Parameter
        {
            get;
        }

        Boolean Enabled
        {
            set;
            get;
        }

        void Reset();
       
        
    }
}
