/*
 * Turns one command-line option into argument strings using a checkbox and a number box. Ticking
 * the box switches the option on and enables the number box. Both toggles and value edits go to
 * the single base listener, which can then read AdjustedParameter. OnSizeChanged keeps the number
 * box on the right edge at every resize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace net.dorrodex.Printy.GUI.Controls {
	/// <summary>
	/// This is an UserControl to set parameters that either take an
	/// integer as their only parameter or that do not have a parameter
	/// at all - if the checkbox is checked.
	/// </summary>
	public class IntegerConfigurator : AbstractParameterControl {
		private System.Windows.Forms.CheckBox chb;
		private System.Windows.Forms.NumericUpDown nud;
		
		/// <summary>
		/// A public field read on each AdjustedParameter call, so changing it takes effect at the
		/// next read without raising any event.
		/// </summary>
		public bool RequiresParameter = true;
		
		private System.ComponentModel.Container components = null;

		public IntegerConfigurator() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Wired after InitializeComponent, so the values the designer sets raise no
			// notifications.
			nud.ValueChanged+=new System.EventHandler(ValueHasChanged);
			chb.CheckedChanged+=new System.EventHandler(CheckedChanged);
			// Starts disabled to match the unchecked box; CheckedChanged keeps the two in step.
			nud.Enabled = false;
		}

		#region Properties
		/// <summary>
		/// Hides Control.Text: through an IntegerConfigurator reference this sets the checkbox
		/// label, but through a Control reference it sets the panel's own Text.
		/// </summary>
		public new String Text {
			get { return chb.Text; }
			set { chb.Text = value; }
		}

		void ValueHasChanged(object sender, EventArgs e) {
			// Sends this configurator as sender, not the inner checkbox or number box.
			if (null != handler) handler(this, e);
		}
		
		public decimal Minimum {
			get { return nud.Minimum; }
			set { nud.Minimum = value; }
		}
		
		public decimal Maximum {
			get { return nud.Maximum; }
			set { nud.Maximum = value; }
		}
		
		/// <summary>
		/// Null while unchecked, meaning no argument. Otherwise the flag and value, e.g. Parameter
		/// "n", value 3 gives {"-n", "3"}; without RequiresParameter a value of 0 gives just
		/// {"-n"}.
		/// </summary>
		public override String[] AdjustedParameter {
			get {
				if (!chb.Checked) return null;

				if (RequiresParameter) {
					return new string[] {"-" + Parameter, nud.Value.ToString() };
				} else {
        				// Decimal comparison, so 0 and 0.00 both count as zero.
        				if (nud.Value != 0.0M) {
						return new string[] {"-" + Parameter, nud.Value.ToString() };
					} else {
						return new string[] {"-" + Parameter};
					}
				}
			}
		}
		
		public object Value {
			// Returns the decimal boxed as object; callers must unbox it as decimal.
			get { return nud.Value; }
		}
		
		#endregion
		
		private void CheckedChanged(object sender, EventArgs e) {
			nud.Enabled = chb.Checked;
			// Toggling the box changes the arguments, so the listener is told too.
			ValueHasChanged(sender, e);
		}
		
		protected override void OnSizeChanged(EventArgs e) {
			base.OnSizeChanged(e);
			// Stretches the checkbox to the full height and leaves its width unchanged.
			chb.Height = Height;
			
			// Right-aligns the number box and centres it vertically, e.g. Height 24, box height 20
			// gives y 2.
			int x = Width - nud.Width;
			// Integer division rounds down: Height 25 and box height 20 give 12 - 10 = 2.
			int y = (Height / 2) - (nud.Height / 2);
			
			nud.Location = new Point(x,y);
		}
		
		public override void Reset() {
			// Raises CheckedChanged only if the box was checked, which disables the number box and
			// notifies the listener; the number itself keeps its value.
			chb.Checked = false;
		}
		
		#region Dispose
		
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		
		#region Windows Forms Designer generated code
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IntegerConfigurator));
            this.chb = new System.Windows.Forms.CheckBox();
            this.nud = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nud)).BeginInit();
            this.SuspendLayout();
            // 
            // chb
            // 
            this.chb.AccessibleDescription = ((string)(resources.GetObject("chb.AccessibleDescription")));
            this.chb.AccessibleName = ((string)(resources.GetObject("chb.AccessibleName")));
            this.chb.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chb.Anchor")));
            this.chb.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chb.Appearance")));
            this.chb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chb.BackgroundImage")));
            this.chb.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chb.CheckAlign")));
            this.chb.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chb.Dock")));
            this.chb.Enabled = ((bool)(resources.GetObject("chb.Enabled")));
            this.chb.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chb.FlatStyle")));
            this.chb.Font = ((System.Drawing.Font)(resources.GetObject("chb.Font")));
            this.chb.Image = ((System.Drawing.Image)(resources.GetObject("chb.Image")));
            this.chb.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chb.ImageAlign")));
            this.chb.ImageIndex = ((int)(resources.GetObject("chb.ImageIndex")));
            this.chb.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chb.ImeMode")));
            this.chb.Location = ((System.Drawing.Point)(resources.GetObject("chb.Location")));
            this.chb.Name = "chb";
            this.chb.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chb.RightToLeft")));
            this.chb.Size = ((System.Drawing.Size)(resources.GetObject("chb.Size")));
            this.chb.TabIndex = ((int)(resources.GetObject("chb.TabIndex")));
            this.chb.Text = resources.GetString("chb.Text");
            this.chb.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chb.TextAlign")));
            this.chb.Visible = ((bool)(resources.GetObject("chb.Visible")));
            // 
            // nud
            // 
            this.nud.AccessibleDescription = ((string)(resources.GetObject("nud.AccessibleDescription")));
            this.nud.AccessibleName = ((string)(resources.GetObject("nud.AccessibleName")));
            this.nud.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nud.Anchor")));
            this.nud.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nud.Dock")));
            this.nud.Enabled = ((bool)(resources.GetObject("nud.Enabled")));
            this.nud.Font = ((System.Drawing.Font)(resources.GetObject("nud.Font")));
            this.nud.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nud.ImeMode")));
            this.nud.Location = ((System.Drawing.Point)(resources.GetObject("nud.Location")));
            this.nud.Name = "nud";
            this.nud.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("nud.RightToLeft")));
            this.nud.Size = ((System.Drawing.Size)(resources.GetObject("nud.Size")));
            this.nud.TabIndex = ((int)(resources.GetObject("nud.TabIndex")));
            this.nud.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("nud.TextAlign")));
            this.nud.ThousandsSeparator = ((bool)(resources.GetObject("nud.ThousandsSeparator")));
            this.nud.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("nud.UpDownAlign")));
            this.nud.Visible = ((bool)(resources.GetObject("nud.Visible")));
            // 
            // IntegerConfigurator
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.nud);
            this.Controls.Add(this.chb);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "IntegerConfigurator";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            ((System.ComponentModel.ISupportInitialize)(this.nud)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
