/*
 * A user control that shows a read-only rich text box above a console area, made of a read-only
 * text box and a refresh button, all inside one container panel. Layout, text and sizes come from
 * the class's resource file in InitializeComponent. The only hand-written behaviour is the resize
 * override, which keeps the container panel inset by Gap.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace net.dorrodex.Printy.GUI
{
	/// <summary>
	/// Summary description for DisplayGrammarControl.
	/// </summary>
	public class DisplayGrammarControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel containerPanel;
		private System.Windows.Forms.Label preview;
		private System.Windows.Forms.Panel consolePanel;
		/// <summary>
		/// refresh, console and Rtb are public so outside code can wire the button and set the
		/// shown text. Both text boxes are read-only, so users cannot edit them.
		/// </summary>
		public System.Windows.Forms.Button refresh;
		public System.Windows.Forms.TextBox console;
		private System.Windows.Forms.Panel consoleLabelPanel;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.RichTextBox Rtb;
		/// <summary>
		/// Margin in pixels kept around containerPanel on each side. A change shows on the next
		/// resize.
		/// </summary>
		public int Gap = 8;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DisplayGrammarControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DisplayGrammarControl));
			this.containerPanel = new System.Windows.Forms.Panel();
			this.preview = new System.Windows.Forms.Label();
			this.consolePanel = new System.Windows.Forms.Panel();
			this.refresh = new System.Windows.Forms.Button();
			this.console = new System.Windows.Forms.TextBox();
			this.consoleLabelPanel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.Rtb = new System.Windows.Forms.RichTextBox();
			this.containerPanel.SuspendLayout();
			this.consolePanel.SuspendLayout();
			this.consoleLabelPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// containerPanel
			// 
			this.containerPanel.AccessibleDescription = resources.GetString("containerPanel.AccessibleDescription");
			this.containerPanel.AccessibleName = resources.GetString("containerPanel.AccessibleName");
			this.containerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("containerPanel.Anchor")));
			this.containerPanel.AutoScroll = ((bool)(resources.GetObject("containerPanel.AutoScroll")));
			this.containerPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("containerPanel.AutoScrollMargin")));
			this.containerPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("containerPanel.AutoScrollMinSize")));
			this.containerPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("containerPanel.BackgroundImage")));
			this.containerPanel.Controls.Add(this.Rtb);
			this.containerPanel.Controls.Add(this.consoleLabelPanel);
			this.containerPanel.Controls.Add(this.consolePanel);
			this.containerPanel.Controls.Add(this.preview);
			this.containerPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("containerPanel.Dock")));
			this.containerPanel.Enabled = ((bool)(resources.GetObject("containerPanel.Enabled")));
			this.containerPanel.Font = ((System.Drawing.Font)(resources.GetObject("containerPanel.Font")));
			this.containerPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("containerPanel.ImeMode")));
			this.containerPanel.Location = ((System.Drawing.Point)(resources.GetObject("containerPanel.Location")));
			this.containerPanel.Name = "containerPanel";
			this.containerPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("containerPanel.RightToLeft")));
			this.containerPanel.Size = ((System.Drawing.Size)(resources.GetObject("containerPanel.Size")));
			this.containerPanel.TabIndex = ((int)(resources.GetObject("containerPanel.TabIndex")));
			this.containerPanel.Text = resources.GetString("containerPanel.Text");
			this.containerPanel.Visible = ((bool)(resources.GetObject("containerPanel.Visible")));
			// 
			// preview
			// 
			this.preview.AccessibleDescription = resources.GetString("preview.AccessibleDescription");
			this.preview.AccessibleName = resources.GetString("preview.AccessibleName");
			this.preview.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("preview.Anchor")));
			this.preview.AutoSize = ((bool)(resources.GetObject("preview.AutoSize")));
			this.preview.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("preview.Dock")));
			this.preview.Enabled = ((bool)(resources.GetObject("preview.Enabled")));
			this.preview.Font = ((System.Drawing.Font)(resources.GetObject("preview.Font")));
			this.preview.Image = ((System.Drawing.Image)(resources.GetObject("preview.Image")));
			this.preview.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("preview.ImageAlign")));
			this.preview.ImageIndex = ((int)(resources.GetObject("preview.ImageIndex")));
			this.preview.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("preview.ImeMode")));
			this.preview.Location = ((System.Drawing.Point)(resources.GetObject("preview.Location")));
			this.preview.Name = "preview";
			this.preview.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("preview.RightToLeft")));
			this.preview.Size = ((System.Drawing.Size)(resources.GetObject("preview.Size")));
			this.preview.TabIndex = ((int)(resources.GetObject("preview.TabIndex")));
			this.preview.Text = resources.GetString("preview.Text");
			this.preview.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("preview.TextAlign")));
			this.preview.Visible = ((bool)(resources.GetObject("preview.Visible")));
			// 
			// consolePanel
			// 
			this.consolePanel.AccessibleDescription = resources.GetString("consolePanel.AccessibleDescription");
			this.consolePanel.AccessibleName = resources.GetString("consolePanel.AccessibleName");
			this.consolePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("consolePanel.Anchor")));
			this.consolePanel.AutoScroll = ((bool)(resources.GetObject("consolePanel.AutoScroll")));
			this.consolePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("consolePanel.AutoScrollMargin")));
			this.consolePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("consolePanel.AutoScrollMinSize")));
			this.consolePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("consolePanel.BackgroundImage")));
			this.consolePanel.Controls.Add(this.console);
			this.consolePanel.Controls.Add(this.refresh);
			this.consolePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("consolePanel.Dock")));
			this.consolePanel.Enabled = ((bool)(resources.GetObject("consolePanel.Enabled")));
			this.consolePanel.Font = ((System.Drawing.Font)(resources.GetObject("consolePanel.Font")));
			this.consolePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("consolePanel.ImeMode")));
			this.consolePanel.Location = ((System.Drawing.Point)(resources.GetObject("consolePanel.Location")));
			this.consolePanel.Name = "consolePanel";
			this.consolePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("consolePanel.RightToLeft")));
			this.consolePanel.Size = ((System.Drawing.Size)(resources.GetObject("consolePanel.Size")));
			this.consolePanel.TabIndex = ((int)(resources.GetObject("consolePanel.TabIndex")));
			this.consolePanel.Text = resources.GetString("consolePanel.Text");
			this.consolePanel.Visible = ((bool)(resources.GetObject("consolePanel.Visible")));
			// 
			// refresh
			// 
			this.refresh.AccessibleDescription = resources.GetString("refresh.AccessibleDescription");
			this.refresh.AccessibleName = resources.GetString("refresh.AccessibleName");
			this.refresh.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("refresh.Anchor")));
			this.refresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("refresh.BackgroundImage")));
			this.refresh.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("refresh.Dock")));
			this.refresh.Enabled = ((bool)(resources.GetObject("refresh.Enabled")));
			this.refresh.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("refresh.FlatStyle")));
			this.refresh.Font = ((System.Drawing.Font)(resources.GetObject("refresh.Font")));
			this.refresh.Image = ((System.Drawing.Image)(resources.GetObject("refresh.Image")));
			this.refresh.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("refresh.ImageAlign")));
			this.refresh.ImageIndex = ((int)(resources.GetObject("refresh.ImageIndex")));
			this.refresh.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("refresh.ImeMode")));
			this.refresh.Location = ((System.Drawing.Point)(resources.GetObject("refresh.Location")));
			this.refresh.Name = "refresh";
			this.refresh.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("refresh.RightToLeft")));
			this.refresh.Size = ((System.Drawing.Size)(resources.GetObject("refresh.Size")));
			this.refresh.TabIndex = ((int)(resources.GetObject("refresh.TabIndex")));
			this.refresh.Text = resources.GetString("refresh.Text");
			this.refresh.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("refresh.TextAlign")));
			this.refresh.Visible = ((bool)(resources.GetObject("refresh.Visible")));
			// 
			// console
			// 
			this.console.AccessibleDescription = resources.GetString("console.AccessibleDescription");
			this.console.AccessibleName = resources.GetString("console.AccessibleName");
			this.console.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("console.Anchor")));
			this.console.AutoSize = ((bool)(resources.GetObject("console.AutoSize")));
			this.console.BackColor = System.Drawing.SystemColors.HighlightText;
			this.console.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("console.BackgroundImage")));
			this.console.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("console.Dock")));
			this.console.Enabled = ((bool)(resources.GetObject("console.Enabled")));
			this.console.Font = ((System.Drawing.Font)(resources.GetObject("console.Font")));
			this.console.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("console.ImeMode")));
			this.console.Location = ((System.Drawing.Point)(resources.GetObject("console.Location")));
			this.console.MaxLength = ((int)(resources.GetObject("console.MaxLength")));
			this.console.Multiline = ((bool)(resources.GetObject("console.Multiline")));
			this.console.Name = "console";
			this.console.PasswordChar = ((char)(resources.GetObject("console.PasswordChar")));
			this.console.ReadOnly = true;
			this.console.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("console.RightToLeft")));
			this.console.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("console.ScrollBars")));
			this.console.Size = ((System.Drawing.Size)(resources.GetObject("console.Size")));
			this.console.TabIndex = ((int)(resources.GetObject("console.TabIndex")));
			this.console.Text = resources.GetString("console.Text");
			this.console.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("console.TextAlign")));
			this.console.Visible = ((bool)(resources.GetObject("console.Visible")));
			this.console.WordWrap = ((bool)(resources.GetObject("console.WordWrap")));
			// 
			// consoleLabelPanel
			// 
			this.consoleLabelPanel.AccessibleDescription = resources.GetString("consoleLabelPanel.AccessibleDescription");
			this.consoleLabelPanel.AccessibleName = resources.GetString("consoleLabelPanel.AccessibleName");
			this.consoleLabelPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("consoleLabelPanel.Anchor")));
			this.consoleLabelPanel.AutoScroll = ((bool)(resources.GetObject("consoleLabelPanel.AutoScroll")));
			this.consoleLabelPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("consoleLabelPanel.AutoScrollMargin")));
			this.consoleLabelPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("consoleLabelPanel.AutoScrollMinSize")));
			this.consoleLabelPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("consoleLabelPanel.BackgroundImage")));
			this.consoleLabelPanel.Controls.Add(this.label1);
			this.consoleLabelPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("consoleLabelPanel.Dock")));
			this.consoleLabelPanel.Enabled = ((bool)(resources.GetObject("consoleLabelPanel.Enabled")));
			this.consoleLabelPanel.Font = ((System.Drawing.Font)(resources.GetObject("consoleLabelPanel.Font")));
			this.consoleLabelPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("consoleLabelPanel.ImeMode")));
			this.consoleLabelPanel.Location = ((System.Drawing.Point)(resources.GetObject("consoleLabelPanel.Location")));
			this.consoleLabelPanel.Name = "consoleLabelPanel";
			this.consoleLabelPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("consoleLabelPanel.RightToLeft")));
			this.consoleLabelPanel.Size = ((System.Drawing.Size)(resources.GetObject("consoleLabelPanel.Size")));
			this.consoleLabelPanel.TabIndex = ((int)(resources.GetObject("consoleLabelPanel.TabIndex")));
			this.consoleLabelPanel.Text = resources.GetString("consoleLabelPanel.Text");
			this.consoleLabelPanel.Visible = ((bool)(resources.GetObject("consoleLabelPanel.Visible")));
			// 
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// Rtb
			// 
			this.Rtb.AccessibleDescription = resources.GetString("Rtb.AccessibleDescription");
			this.Rtb.AccessibleName = resources.GetString("Rtb.AccessibleName");
			this.Rtb.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("Rtb.Anchor")));
			this.Rtb.AutoSize = ((bool)(resources.GetObject("Rtb.AutoSize")));
			this.Rtb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Rtb.BackgroundImage")));
			this.Rtb.BulletIndent = ((int)(resources.GetObject("Rtb.BulletIndent")));
			this.Rtb.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("Rtb.Dock")));
			this.Rtb.Enabled = ((bool)(resources.GetObject("Rtb.Enabled")));
			this.Rtb.Font = ((System.Drawing.Font)(resources.GetObject("Rtb.Font")));
			this.Rtb.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("Rtb.ImeMode")));
			this.Rtb.Location = ((System.Drawing.Point)(resources.GetObject("Rtb.Location")));
			this.Rtb.MaxLength = ((int)(resources.GetObject("Rtb.MaxLength")));
			this.Rtb.Multiline = ((bool)(resources.GetObject("Rtb.Multiline")));
			this.Rtb.Name = "Rtb";
			this.Rtb.ReadOnly = true;
			this.Rtb.RightMargin = ((int)(resources.GetObject("Rtb.RightMargin")));
			this.Rtb.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("Rtb.RightToLeft")));
			this.Rtb.ScrollBars = ((System.Windows.Forms.RichTextBoxScrollBars)(resources.GetObject("Rtb.ScrollBars")));
			this.Rtb.Size = ((System.Drawing.Size)(resources.GetObject("Rtb.Size")));
			this.Rtb.TabIndex = ((int)(resources.GetObject("Rtb.TabIndex")));
			this.Rtb.Text = resources.GetString("Rtb.Text");
			this.Rtb.Visible = ((bool)(resources.GetObject("Rtb.Visible")));
			this.Rtb.WordWrap = ((bool)(resources.GetObject("Rtb.WordWrap")));
			this.Rtb.ZoomFactor = ((float)(resources.GetObject("Rtb.ZoomFactor")));
			// 
			// DisplayGrammarControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.containerPanel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DisplayGrammarControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.containerPanel.ResumeLayout(false);
			this.consolePanel.ResumeLayout(false);
			this.consoleLabelPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion


		/// <summary>
		/// Keeps containerPanel inset by Gap on every side: a 400x300 control with Gap 8 gets a
		/// 384x284 panel.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e){
			// The base call raises SizeChanged first, so its subscribers run before the panel is
			// moved and resized.
			base.OnSizeChanged (e);			
			this.containerPanel.Location = new Point(Gap, Gap);
			this.containerPanel.Width = Width -2*Gap;
			this.containerPanel.Height = Height -2*Gap;
		}

	}
}
