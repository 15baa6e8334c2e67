/*
 * Shared base for option panels that keeps a parameter name and one listener, exposes Enabled
 * through IAdjustable, and applies help text from resources to every nested child control.
 * Subclasses supply Reset and the argument strings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace net.dorrodex.Printy.GUI.Controls {
	/// <summary>
	/// Base for option panels; subclasses build arguments in AdjustedParameter and notify the one
	/// handler set by SetParameterEventHandler.
	/// </summary>
	public abstract class AbstractParameterControl : System.Windows.Forms.UserControl, Util.IAdjustable, Util.IParameterListener, Util.IHelpful {
		/// <summary>
		/// Only one listener is kept; a later SetParameterEventHandler call replaces the earlier
		/// one, and subclasses must check for null before calling it.
		/// </summary>
		protected Util.ParameterEventHandler handler = null;
		private string parameter = String.Empty;
		/// <summary>
		/// Static and keyed on this base type, so every subclass reads its help text from the base
		/// class's resources, not its own.
		/// </summary>
		private static ResourceManager r = new ResourceManager(typeof(AbstractParameterControl));
		
		protected AbstractParameterControl() {
		}

		public abstract void Reset();
		public abstract String[] AdjustedParameter {get;}
		/// <summary>
		/// Explicit interface member forwarding to Control.Enabled, so IAdjustable callers see and
		/// set the same state as the control itself.
		/// </summary>
		bool Util.IAdjustable.Enabled {
			get { return base.Enabled; }
			set { base.Enabled = value; }
		}
		public string Parameter {
			get { return parameter; }
			set { parameter = value; }
		}

		public void SetParameterEventHandler(Util.ParameterEventHandler listener) {
			handler = listener;
		}
		
		public void SetupHelpProvider(HelpProvider helper) {
			// Help text key is "param_" plus Parameter; set Parameter first.
			SetupHelp(helper, Controls, r.GetString("param_" + parameter));
		}

		// we need to configure all our child components, also those inside a frame
		private void SetupHelp(HelpProvider helper, ControlCollection controls, string helptext) {
			// Walks the tree depth-first; controls added after this call get no help. The keyword
			// is the bare parameter name, without the "param_" prefix.
			foreach (Control c in controls) {
				helper.SetHelpString(c, helptext);
				helper.SetShowHelp(c, true);
				helper.SetHelpKeyword(c, parameter);
				SetupHelp(helper, c.Controls, helptext);
			}
		}
		
		#region Windows Forms Designer generated code
	
		private void InitializeComponent() {
			// 
			// AbstractParameterControl
			// 
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AbstractParameterControl));
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "AbstractParameterControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));

		}
		#endregion
	}
}
