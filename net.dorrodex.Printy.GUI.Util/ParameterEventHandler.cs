/*
 * Handler signature whose sender is typed as IAdjustable rather than object, with plain EventArgs.
 */
using System;

namespace net.dorrodex.Printy.GUI.Util
{
    public delegate void ParameterEventHandler(IAdjustable element, EventArgs e);
}
