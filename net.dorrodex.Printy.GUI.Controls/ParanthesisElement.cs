/*
 * Two text boxes capture an opening string and a closing string. Each edit copies the box's text
 * into LeftParanthesis or RightParanthesis and then notifies the inherited handler.
 * AdjustedParameter turns each non-empty string into a flag/value pair, "-apo" for the opening one
 * and "-apc" for the closing one, and returns null when both are empty. Reset clears both boxes,
 * and through TextChanged that also clears the fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using net.dorrodex.Printy.GUI.Util;

namespace net.dorrodex.Printy.GUI.Controls
{
	public  class ParanthesisElement : AbstractParameterControl
	{
		private System.Windows.Forms.GroupBox frame;
		private System.Windows.Forms.Label openLB;
		private System.Windows.Forms.TextBox openTB;
		private System.Windows.Forms.Label closeLB;
		private System.Windows.Forms.TextBox closeTB;
		/// <summary>
		/// These public fields mirror the text boxes. They start empty, so AdjustedParameter
		/// returns null until something is typed.
		/// </summary>
		public String LeftParanthesis = String.Empty,
			RightParanthesis = String.Empty;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ParanthesisElement()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.Parameter = "altParOpenClose";

			this.openTB.TextChanged += new EventHandler(this.ParanthesisChanged);
			this.closeTB.TextChanged +=new EventHandler(this.ParanthesisChanged);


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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ParanthesisElement));
			this.frame = new System.Windows.Forms.GroupBox();
			this.openLB = new System.Windows.Forms.Label();
			this.openTB = new System.Windows.Forms.TextBox();
			this.closeLB = new System.Windows.Forms.Label();
			this.closeTB = new System.Windows.Forms.TextBox();
			this.frame.SuspendLayout();
			this.SuspendLayout();
			// 
			// frame
			// 
			this.frame.AccessibleDescription = resources.GetString("frame.AccessibleDescription");
			this.frame.AccessibleName = resources.GetString("frame.AccessibleName");
			this.frame.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("frame.Anchor")));
			this.frame.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frame.BackgroundImage")));
			this.frame.Controls.Add(this.closeTB);
			this.frame.Controls.Add(this.closeLB);
			this.frame.Controls.Add(this.openTB);
			this.frame.Controls.Add(this.openLB);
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
			// openLB
			// 
			this.openLB.AccessibleDescription = resources.GetString("openLB.AccessibleDescription");
			this.openLB.AccessibleName = resources.GetString("openLB.AccessibleName");
			this.openLB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("openLB.Anchor")));
			this.openLB.AutoSize = ((bool)(resources.GetObject("openLB.AutoSize")));
			this.openLB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("openLB.Dock")));
			this.openLB.Enabled = ((bool)(resources.GetObject("openLB.Enabled")));
			this.openLB.Font = ((System.Drawing.Font)(resources.GetObject("openLB.Font")));
			this.openLB.Image = ((System.Drawing.Image)(resources.GetObject("openLB.Image")));
			this.openLB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("openLB.ImageAlign")));
			this.openLB.ImageIndex = ((int)(resources.GetObject("openLB.ImageIndex")));
			this.openLB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("openLB.ImeMode")));
			this.openLB.Location = ((System.Drawing.Point)(resources.GetObject("openLB.Location")));
			this.openLB.Name = "openLB";
			this.openLB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("openLB.RightToLeft")));
			this.openLB.Size = ((System.Drawing.Size)(resources.GetObject("openLB.Size")));
			this.openLB.TabIndex = ((int)(resources.GetObject("openLB.TabIndex")));
			this.openLB.Text = resources.GetString("openLB.Text");
			this.openLB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("openLB.TextAlign")));
			this.openLB.Visible = ((bool)(resources.GetObject("openLB.Visible")));
			// 
			// openTB
			// 
			this.openTB.AccessibleDescription = resources.GetString("openTB.AccessibleDescription");
			this.openTB.AccessibleName = resources.GetString("openTB.AccessibleName");
			this.openTB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("openTB.Anchor")));
			this.openTB.AutoSize = ((bool)(resources.GetObject("openTB.AutoSize")));
			this.openTB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("openTB.BackgroundImage")));
			this.openTB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("openTB.Dock")));
			this.openTB.Enabled = ((bool)(resources.GetObject("openTB.Enabled")));
			this.openTB.Font = ((System.Drawing.Font)(resources.GetObject("openTB.Font")));
			this.openTB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("openTB.ImeMode")));
			this.openTB.Location = ((System.Drawing.Point)(resources.GetObject("openTB.Location")));
			this.openTB.MaxLength = ((int)(resources.GetObject("openTB.MaxLength")));
			this.openTB.Multiline = ((bool)(resources.GetObject("openTB.Multiline")));
			this.openTB.Name = "openTB";
			this.openTB.PasswordChar = ((char)(resources.GetObject("openTB.PasswordChar")));
			this.openTB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("openTB.RightToLeft")));
			this.openTB.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("openTB.ScrollBars")));
			this.openTB.Size = ((System.Drawing.Size)(resources.GetObject("openTB.Size")));
			this.openTB.TabIndex = ((int)(resources.GetObject("openTB.TabIndex")));
			this.openTB.Text = resources.GetString("openTB.Text");
			this.openTB.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("openTB.TextAlign")));
			this.openTB.Visible = ((bool)(resources.GetObject("openTB.Visible")));
			this.openTB.WordWrap = ((bool)(resources.GetObject("openTB.WordWrap")));
			// 
			// closeLB
			// 
			this.closeLB.AccessibleDescription = resources.GetString("closeLB.AccessibleDescription");
			this.closeLB.AccessibleName = resources.GetString("closeLB.AccessibleName");
			this.closeLB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("closeLB.Anchor")));
			this.closeLB.AutoSize = ((bool)(resources.GetObject("closeLB.AutoSize")));
			this.closeLB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("closeLB.Dock")));
			this.closeLB.Enabled = ((bool)(resources.GetObject("closeLB.Enabled")));
			this.closeLB.Font = ((System.Drawing.Font)(resources.GetObject("closeLB.Font")));
			this.closeLB.Image = ((System.Drawing.Image)(resources.GetObject("closeLB.Image")));
			this.closeLB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("closeLB.ImageAlign")));
			this.closeLB.ImageIndex = ((int)(resources.GetObject("closeLB.ImageIndex")));
			this.closeLB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("closeLB.ImeMode")));
			this.closeLB.Location = ((System.Drawing.Point)(resources.GetObject("closeLB.Location")));
			this.closeLB.Name = "closeLB";
			this.closeLB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("closeLB.RightToLeft")));
			this.closeLB.Size = ((System.Drawing.Size)(resources.GetObject("closeLB.Size")));
			this.closeLB.TabIndex = ((int)(resources.GetObject("closeLB.TabIndex")));
			this.closeLB.Text = resources.GetString("closeLB.Text");
			this.closeLB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("closeLB.TextAlign")));
			this.closeLB.Visible = ((bool)(resources.GetObject("closeLB.Visible")));
			// 
			// closeTB
			// 
			this.closeTB.AccessibleDescription = resources.GetString("closeTB.AccessibleDescription");
			this.closeTB.AccessibleName = resources.GetString("closeTB.AccessibleName");
			this.closeTB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("closeTB.Anchor")));
			this.closeTB.AutoSize = ((bool)(resources.GetObject("closeTB.AutoSize")));
			this.closeTB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("closeTB.BackgroundImage")));
			this.closeTB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("closeTB.Dock")));
			this.closeTB.Enabled = ((bool)(resources.GetObject("closeTB.Enabled")));
			this.closeTB.Font = ((System.Drawing.Font)(resources.GetObject("closeTB.Font")));
			this.closeTB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("closeTB.ImeMode")));
			this.closeTB.Location = ((System.Drawing.Point)(resources.GetObject("closeTB.Location")));
			this.closeTB.MaxLength = ((int)(resources.GetObject("closeTB.MaxLength")));
			this.closeTB.Multiline = ((bool)(resources.GetObject("closeTB.Multiline")));
			this.closeTB.Name = "closeTB";
			this.closeTB.PasswordChar = ((char)(resources.GetObject("closeTB.PasswordChar")));
			this.closeTB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("closeTB.RightToLeft")));
			this.closeTB.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("closeTB.ScrollBars")));
			this.closeTB.Size = ((System.Drawing.Size)(resources.GetObject("closeTB.Size")));
			this.closeTB.TabIndex = ((int)(resources.GetObject("closeTB.TabIndex")));
			this.closeTB.Text = resources.GetString("closeTB.Text");
			this.closeTB.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("closeTB.TextAlign")));
			this.closeTB.Visible = ((bool)(resources.GetObject("closeTB.Visible")));
			this.closeTB.WordWrap = ((bool)(resources.GetObject("closeTB.WordWrap")));
			// 
			// ParanthesisElement
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.frame);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ParanthesisElement";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.frame.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Both boxes share this handler, so the sender tells which field to update.
		/// </summary>
		private void ParanthesisChanged(object sender, System.EventArgs e)
		{
			if (sender == this.openTB)
				this.LeftParanthesis = this.openTB.Text;
			else if (sender == this.closeTB)
				this.RightParanthesis = this.closeTB.Text;
			if (this.handler != null)
				this.handler(this, e);
		}

		#region IAdjustable Members

		public override string[] AdjustedParameter
		{
			get
			{
				if (LeftParanthesis.Equals(String.Empty) && RightParanthesis.Equals(String.Empty)) 
					return null;
				else
				{
					// Each non-empty side adds a flag and its value. Left "(" only gives size 2
					// and {"-apo","("}; both filled gives size 4, with the opening pair first.
					int size = 0;
					if (!this.LeftParanthesis.Equals(String.Empty))
						size += 2;
					if (!this.RightParanthesis.Equals(String.Empty))
						size += 2;
					string[] retVal = new string[size];
					int i = 0;
					if (!this.LeftParanthesis.Equals(String.Empty))
					{
						retVal[i++] = "-apo";
						// This reads the box text rather than the field; the two match after every
						// TextChanged.
						retVal[i++] = this.openTB.Text;
					}
					if (!this.RightParanthesis.Equals(String.Empty))
					{
						retVal[i++] = "-apc";
						retVal[i++] = this.closeTB.Text;
					}

					return retVal;
				}

			}
		}

	

		#endregion

		#region IReseteable Members

		public override void Reset()
		{
			// Setting Text raises TextChanged when the value changes, so the fields become empty
			// and the handler is notified.
			this.openTB.Text = String.Empty;
			this.closeTB.Text = String.Empty;
		}

		#endregion
	}
}
