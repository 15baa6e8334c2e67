/*
 * Wraps a single check box as a parameter control. When the box is checked and Parameter is not
 * empty, AdjustedParameter yields one argument made by putting "-" in front of Parameter;
 * otherwise it yields null. Each toggle is passed on through the inherited handler with this
 * control as sender, and Reset unchecks the box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using net.dorrodex.Printy.GUI.Util;

namespace net.dorrodex.Printy.GUI.Controls
{
	public class ParameterCheckBox : AbstractParameterControl
	{
		private System.Windows.Forms.CheckBox chb;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ParameterCheckBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// InitializeComponent must run first so chb exists, and the CheckedChanged hook below
			// is not attached yet, so this start state reaches no handler.
			this.Checked = false;

			this.chb.CheckedChanged += new System.EventHandler(this.BoxCheckedChanged);

		}

		/// <summary>
		/// Declared with new, so only calls made through this type reach the inner check box's
		/// caption.
		/// </summary>
		public new String Text
		{
			set
			{
				this.chb.Text = value;
			}

			get
			{
				return this.chb.Text;
			}
		}



		public bool Checked
		{
			set
			{
				this.chb.Checked = value;
			}
			get
			{
				return this.chb.Checked;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region IAdjustable Members

		public override string[] AdjustedParameter
		{
			get
			{
				// With Parameter "v" and the box checked, the result is the one-element array
				// {"-v"}.
				if (this.Checked && this.Parameter != String.Empty)
				{
					String[] retVal = new String[1];
					retVal[0] = "-" + this.Parameter;
					return retVal;
				}
				else return null;
			}
		}
		#endregion


		private void BoxCheckedChanged(object sender, System.EventArgs  e)
		{
			if (handler != null)
				this.handler(this, e);
		}



		#region IReseteable Members

		public override void Reset()
		{
			this.Checked = false;
		}

		#endregion

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged (e);

			// Keeps the inner check box the same size as the control whenever the control is
			// resized.
			this.chb.Size = this.Size;

		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParameterCheckBox));
			this.chb = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// chb
			// 
			this.chb.AccessibleDescription = resources.GetString("chb.AccessibleDescription");
			this.chb.AccessibleName = resources.GetString("chb.AccessibleName");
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
			// ParameterCheckBox
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.chb);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ParameterCheckBox";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion
	}
}
