/*
 * Lets the user turn on one argument with a check box and pick its value from a combo box filled
 * through ProductionNames. Selection changes and check toggles both notify the inherited handler.
 * A second check box handler enables the combo box only while the box is checked.
 * AdjustedParameter returns "-" plus Parameter (set to "n" here) followed by the selected item's
 * text, and only when the box is checked and an item is selected; otherwise it returns null.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using net.dorrodex.Printy.GUI.Util;

namespace net.dorrodex.Printy.GUI.Controls
{
	public class ProductionParameterElement : AbstractParameterControl, IProductionNames
	{
		private System.Windows.Forms.GroupBox frame;
		private System.Windows.Forms.ComboBox cbx;
		private string [] prodNames;
		private System.Windows.Forms.CheckBox chb;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ProductionParameterElement()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.Parameter = "n";

			this.cbx.SelectedValueChanged += new EventHandler(ParameterChanged);
			this.chb.CheckedChanged += new EventHandler(ParameterChanged);
			// Handlers run in the order they were added, so the inherited handler is notified
			// before the combo box's enabled state changes.
			this.chb.CheckedChanged += new EventHandler(chb_CheckedChanged);
		}



		#region IProductionNames Members

		public string[] ProductionNames
		{
			set
			{
				// This replaces the whole item list, so any earlier selection is dropped until the
				// user picks again.
				this.prodNames= value;
				this.cbx.Items.Clear();
				this.cbx.Items.AddRange(this.prodNames);
			}
			get
			{
				return this.prodNames;
			}
		}



		#endregion

		#region IAdjustable Members

		public override string[] AdjustedParameter
		{
			get
			{
				if (!this.chb.Checked || this.cbx.SelectedItem == null)
					return null;
				else
				{
					String[] retVal = new String[2];
					retVal[0] = "-" + this.Parameter;
					retVal[1] = this.cbx.SelectedItem.ToString();
					return retVal;
				}
			}
		}

		#endregion

		#region IReseteable Members

		public override void Reset()
		{
			// Only the check box is cleared. The combo selection stays, but AdjustedParameter
			// ignores it and chb_CheckedChanged disables the combo box.
			this.chb.Checked = false;
		}

		#endregion

		private void ParameterChanged(object sender, EventArgs e)
		{
			if (this.handler != null)
				this.handler(this, e);
		}

		private void chb_CheckedChanged(object sender, System.EventArgs e)
		{
			this.cbx.Enabled = this.chb.Checked;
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ProductionParameterElement));
			this.frame = new System.Windows.Forms.GroupBox();
			this.chb = new System.Windows.Forms.CheckBox();
			this.cbx = new System.Windows.Forms.ComboBox();
			this.frame.SuspendLayout();
			this.SuspendLayout();
			// 
			// frame
			// 
			this.frame.AccessibleDescription = resources.GetString("frame.AccessibleDescription");
			this.frame.AccessibleName = resources.GetString("frame.AccessibleName");
			this.frame.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("frame.Anchor")));
			this.frame.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frame.BackgroundImage")));
			this.frame.Controls.Add(this.cbx);
			this.frame.Controls.Add(this.chb);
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
			// cbx
			// 
			this.cbx.AccessibleDescription = resources.GetString("cbx.AccessibleDescription");
			this.cbx.AccessibleName = resources.GetString("cbx.AccessibleName");
			this.cbx.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbx.Anchor")));
			this.cbx.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbx.BackgroundImage")));
			this.cbx.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbx.Dock")));
			this.cbx.Enabled = ((bool)(resources.GetObject("cbx.Enabled")));
			this.cbx.Font = ((System.Drawing.Font)(resources.GetObject("cbx.Font")));
			this.cbx.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbx.ImeMode")));
			this.cbx.IntegralHeight = ((bool)(resources.GetObject("cbx.IntegralHeight")));
			this.cbx.ItemHeight = ((int)(resources.GetObject("cbx.ItemHeight")));
			this.cbx.Location = ((System.Drawing.Point)(resources.GetObject("cbx.Location")));
			this.cbx.MaxDropDownItems = ((int)(resources.GetObject("cbx.MaxDropDownItems")));
			this.cbx.MaxLength = ((int)(resources.GetObject("cbx.MaxLength")));
			this.cbx.Name = "cbx";
			this.cbx.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbx.RightToLeft")));
			this.cbx.Size = ((System.Drawing.Size)(resources.GetObject("cbx.Size")));
			this.cbx.TabIndex = ((int)(resources.GetObject("cbx.TabIndex")));
			this.cbx.Text = resources.GetString("cbx.Text");
			this.cbx.Visible = ((bool)(resources.GetObject("cbx.Visible")));
			// 
			// ProductionParameterElement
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
			this.Name = "ProductionParameterElement";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.frame.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
