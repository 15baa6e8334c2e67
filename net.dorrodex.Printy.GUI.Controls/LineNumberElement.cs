/*
 * A user control that turns a line-numbering checkbox and prefix/suffix text boxes into a
 * command-line argument pair. The checkbox enables the two boxes, and every change to any of the
 * three is forwarded through the inherited handler, so listeners can re-read AdjustedParameter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace net.dorrodex.Printy.GUI.Controls {
	/// <summary>
	/// This control provides the GUI elements to enable line numbers
	/// and to set a prefix and postfix for every line.
	/// </summary>
	public class LineNumberElement : AbstractParameterControl {
		private System.Windows.Forms.GroupBox frame;
		private System.Windows.Forms.CheckBox useLineNumbers;
		private System.Windows.Forms.TextBox preTB;
		private System.Windows.Forms.TextBox postTB;
		private System.Windows.Forms.Label preLB;
		private System.Windows.Forms.Label postLB;
		private System.ComponentModel.Container components = null;

		public LineNumberElement() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.Parameter = "ln";

			// These handlers are attached after InitializeComponent, so the resource-loaded
			// initial texts raise no change notification.
			useLineNumbers.CheckedChanged+=new System.EventHandler(this.useLineNumbers_CheckedChanged);
			postTB.TextChanged+=new System.EventHandler(this.ContentsChanged);
			preTB.TextChanged+=new System.EventHandler(this.ContentsChanged);
		}
		
		private void ContentsChanged(object sender, EventArgs e) {
			// The null check covers the case where no listener has subscribed.
			if (null != handler) handler(this, e);
		}

		#region Control Event Handlers
		public void useLineNumbers_CheckedChanged(object sender, EventArgs e) {
			postTB.Enabled = useLineNumbers.Checked;
			preTB.Enabled = useLineNumbers.Checked;
			ContentsChanged(sender, e);
		}
		#endregion
		#region Properties
		/// <summary>
		/// Returns null while unchecked; otherwise, with prefix "[" and suffix "]", the value is
		/// ""[00] "".
		/// </summary>
		public override String[] AdjustedParameter {
			get {
				if(!useLineNumbers.Checked) return null;
				else return new string[] {"-lineNum", "\"\"" + preTB.Text + "00" + postTB.Text + " \"\"" };
			}
		}
		#endregion
		
		public override void Reset() {
			// Only the checkbox is cleared, and the texts are kept.
			useLineNumbers.Checked = false;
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
		#region Windows Forms Generated Code
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LineNumberElement));
            this.frame = new System.Windows.Forms.GroupBox();
            this.useLineNumbers = new System.Windows.Forms.CheckBox();
            this.preTB = new System.Windows.Forms.TextBox();
            this.postTB = new System.Windows.Forms.TextBox();
            this.preLB = new System.Windows.Forms.Label();
            this.postLB = new System.Windows.Forms.Label();
            this.frame.SuspendLayout();
            this.SuspendLayout();
            // 
            // frame
            // 
            this.frame.AccessibleDescription = ((string)(resources.GetObject("frame.AccessibleDescription")));
            this.frame.AccessibleName = ((string)(resources.GetObject("frame.AccessibleName")));
            this.frame.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("frame.Anchor")));
            this.frame.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frame.BackgroundImage")));
            this.frame.Controls.Add(this.postLB);
            this.frame.Controls.Add(this.preLB);
            this.frame.Controls.Add(this.preTB);
            this.frame.Controls.Add(this.useLineNumbers);
            this.frame.Controls.Add(this.postTB);
            this.frame.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("frame.Dock")));
            this.frame.Enabled = ((bool)(resources.GetObject("frame.Enabled")));
            this.frame.Font = ((System.Drawing.Font)(resources.GetObject("frame.Font")));
            this.frame.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("frame.ImeMode")));
            this.frame.Location = ((System.Drawing.Point)(resources.GetObject("frame.Location")));
            this.frame.Name = "frame";
            this.frame.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("frame.RightToLeft")));
            this.frame.Size = ((System.Drawing.Size)(resources.GetObject("frame.Size")));
            this.frame.TabIndex = ((int)(resources.GetObject("frame.TabIndex")));
            this.frame.TabStop = false;
            this.frame.Text = resources.GetString("frame.Text");
            this.frame.Visible = ((bool)(resources.GetObject("frame.Visible")));
            // 
            // useLineNumbers
            // 
            this.useLineNumbers.AccessibleDescription = ((string)(resources.GetObject("useLineNumbers.AccessibleDescription")));
            this.useLineNumbers.AccessibleName = ((string)(resources.GetObject("useLineNumbers.AccessibleName")));
            this.useLineNumbers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("useLineNumbers.Anchor")));
            this.useLineNumbers.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("useLineNumbers.Appearance")));
            this.useLineNumbers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("useLineNumbers.BackgroundImage")));
            this.useLineNumbers.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useLineNumbers.CheckAlign")));
            this.useLineNumbers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("useLineNumbers.Dock")));
            this.useLineNumbers.Enabled = ((bool)(resources.GetObject("useLineNumbers.Enabled")));
            this.useLineNumbers.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("useLineNumbers.FlatStyle")));
            this.useLineNumbers.Font = ((System.Drawing.Font)(resources.GetObject("useLineNumbers.Font")));
            this.useLineNumbers.Image = ((System.Drawing.Image)(resources.GetObject("useLineNumbers.Image")));
            this.useLineNumbers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useLineNumbers.ImageAlign")));
            this.useLineNumbers.ImageIndex = ((int)(resources.GetObject("useLineNumbers.ImageIndex")));
            this.useLineNumbers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("useLineNumbers.ImeMode")));
            this.useLineNumbers.Location = ((System.Drawing.Point)(resources.GetObject("useLineNumbers.Location")));
            this.useLineNumbers.Name = "useLineNumbers";
            this.useLineNumbers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("useLineNumbers.RightToLeft")));
            this.useLineNumbers.Size = ((System.Drawing.Size)(resources.GetObject("useLineNumbers.Size")));
            this.useLineNumbers.TabIndex = ((int)(resources.GetObject("useLineNumbers.TabIndex")));
            this.useLineNumbers.Text = resources.GetString("useLineNumbers.Text");
            this.useLineNumbers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useLineNumbers.TextAlign")));
            this.useLineNumbers.Visible = ((bool)(resources.GetObject("useLineNumbers.Visible")));
            // 
            // preTB
            // 
            this.preTB.AccessibleDescription = ((string)(resources.GetObject("preTB.AccessibleDescription")));
            this.preTB.AccessibleName = ((string)(resources.GetObject("preTB.AccessibleName")));
            this.preTB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("preTB.Anchor")));
            this.preTB.AutoSize = ((bool)(resources.GetObject("preTB.AutoSize")));
            this.preTB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("preTB.BackgroundImage")));
            this.preTB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("preTB.Dock")));
            this.preTB.Enabled = ((bool)(resources.GetObject("preTB.Enabled")));
            this.preTB.Font = ((System.Drawing.Font)(resources.GetObject("preTB.Font")));
            this.preTB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("preTB.ImeMode")));
            this.preTB.Location = ((System.Drawing.Point)(resources.GetObject("preTB.Location")));
            this.preTB.MaxLength = ((int)(resources.GetObject("preTB.MaxLength")));
            this.preTB.Multiline = ((bool)(resources.GetObject("preTB.Multiline")));
            this.preTB.Name = "preTB";
            this.preTB.PasswordChar = ((char)(resources.GetObject("preTB.PasswordChar")));
            this.preTB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("preTB.RightToLeft")));
            this.preTB.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("preTB.ScrollBars")));
            this.preTB.Size = ((System.Drawing.Size)(resources.GetObject("preTB.Size")));
            this.preTB.TabIndex = ((int)(resources.GetObject("preTB.TabIndex")));
            this.preTB.Text = resources.GetString("preTB.Text");
            this.preTB.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("preTB.TextAlign")));
            this.preTB.Visible = ((bool)(resources.GetObject("preTB.Visible")));
            this.preTB.WordWrap = ((bool)(resources.GetObject("preTB.WordWrap")));
            // 
            // postTB
            // 
            this.postTB.AccessibleDescription = ((string)(resources.GetObject("postTB.AccessibleDescription")));
            this.postTB.AccessibleName = ((string)(resources.GetObject("postTB.AccessibleName")));
            this.postTB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("postTB.Anchor")));
            this.postTB.AutoSize = ((bool)(resources.GetObject("postTB.AutoSize")));
            this.postTB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("postTB.BackgroundImage")));
            this.postTB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("postTB.Dock")));
            this.postTB.Enabled = ((bool)(resources.GetObject("postTB.Enabled")));
            this.postTB.Font = ((System.Drawing.Font)(resources.GetObject("postTB.Font")));
            this.postTB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("postTB.ImeMode")));
            this.postTB.Location = ((System.Drawing.Point)(resources.GetObject("postTB.Location")));
            this.postTB.MaxLength = ((int)(resources.GetObject("postTB.MaxLength")));
            this.postTB.Multiline = ((bool)(resources.GetObject("postTB.Multiline")));
            this.postTB.Name = "postTB";
            this.postTB.PasswordChar = ((char)(resources.GetObject("postTB.PasswordChar")));
            this.postTB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("postTB.RightToLeft")));
            this.postTB.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("postTB.ScrollBars")));
            this.postTB.Size = ((System.Drawing.Size)(resources.GetObject("postTB.Size")));
            this.postTB.TabIndex = ((int)(resources.GetObject("postTB.TabIndex")));
            this.postTB.Text = resources.GetString("postTB.Text");
            this.postTB.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("postTB.TextAlign")));
            this.postTB.Visible = ((bool)(resources.GetObject("postTB.Visible")));
            this.postTB.WordWrap = ((bool)(resources.GetObject("postTB.WordWrap")));
            // 
            // preLB
            // 
            this.preLB.AccessibleDescription = ((string)(resources.GetObject("preLB.AccessibleDescription")));
            this.preLB.AccessibleName = ((string)(resources.GetObject("preLB.AccessibleName")));
            this.preLB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("preLB.Anchor")));
            this.preLB.AutoSize = ((bool)(resources.GetObject("preLB.AutoSize")));
            this.preLB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("preLB.Dock")));
            this.preLB.Enabled = ((bool)(resources.GetObject("preLB.Enabled")));
            this.preLB.Font = ((System.Drawing.Font)(resources.GetObject("preLB.Font")));
            this.preLB.Image = ((System.Drawing.Image)(resources.GetObject("preLB.Image")));
            this.preLB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("preLB.ImageAlign")));
            this.preLB.ImageIndex = ((int)(resources.GetObject("preLB.ImageIndex")));
            this.preLB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("preLB.ImeMode")));
            this.preLB.Location = ((System.Drawing.Point)(resources.GetObject("preLB.Location")));
            this.preLB.Name = "preLB";
            this.preLB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("preLB.RightToLeft")));
            this.preLB.Size = ((System.Drawing.Size)(resources.GetObject("preLB.Size")));
            this.preLB.TabIndex = ((int)(resources.GetObject("preLB.TabIndex")));
            this.preLB.Text = resources.GetString("preLB.Text");
            this.preLB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("preLB.TextAlign")));
            this.preLB.Visible = ((bool)(resources.GetObject("preLB.Visible")));
            // 
            // postLB
            // 
            this.postLB.AccessibleDescription = ((string)(resources.GetObject("postLB.AccessibleDescription")));
            this.postLB.AccessibleName = ((string)(resources.GetObject("postLB.AccessibleName")));
            this.postLB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("postLB.Anchor")));
            this.postLB.AutoSize = ((bool)(resources.GetObject("postLB.AutoSize")));
            this.postLB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("postLB.Dock")));
            this.postLB.Enabled = ((bool)(resources.GetObject("postLB.Enabled")));
            this.postLB.Font = ((System.Drawing.Font)(resources.GetObject("postLB.Font")));
            this.postLB.Image = ((System.Drawing.Image)(resources.GetObject("postLB.Image")));
            this.postLB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("postLB.ImageAlign")));
            this.postLB.ImageIndex = ((int)(resources.GetObject("postLB.ImageIndex")));
            this.postLB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("postLB.ImeMode")));
            this.postLB.Location = ((System.Drawing.Point)(resources.GetObject("postLB.Location")));
            this.postLB.Name = "postLB";
            this.postLB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("postLB.RightToLeft")));
            this.postLB.Size = ((System.Drawing.Size)(resources.GetObject("postLB.Size")));
            this.postLB.TabIndex = ((int)(resources.GetObject("postLB.TabIndex")));
            this.postLB.Text = resources.GetString("postLB.Text");
            this.postLB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("postLB.TextAlign")));
            this.postLB.Visible = ((bool)(resources.GetObject("postLB.Visible")));
            // 
            // LineNumberElement
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.frame);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "LineNumberElement";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.frame.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
