/*
 * A Windows Forms control lets the user pick either a default or a custom space character and
 * turns that choice into argument strings. The constructor builds the layout from resources, sets
 * the inherited Parameter to spaceChar, and routes both radio-button clicks and text edits to
 * SelectionChanged. SelectionChanged enables or disables the text box and then forwards the event
 * to the inherited handler delegate. AdjustedParameter reads the current state on demand and
 * yields either null or the pair "-sc" plus one character. Reset returns the control to the
 * default choice.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using net.dorrodex.Printy.GUI.Util;

namespace net.dorrodex.Printy.GUI.Controls
{
	public class SpaceCharElement : AbstractParameterControl
	{
		/// <summary>
		/// Group box holding both radio buttons and the text box; because the two radio buttons
		/// share this container, checking one unchecks the other.
		/// </summary>
		private System.Windows.Forms.GroupBox frame;
		private System.Windows.Forms.RadioButton useCustom;
		/// <summary>
		/// Holds the custom character; AdjustedParameter only uses it when useCustom is checked and
		/// it contains exactly one character.
		/// </summary>
		private System.Windows.Forms.TextBox tb;
		private System.Windows.Forms.RadioButton useDefault;
		/// <summary>
		/// Stays null in the shown code, so the null check in Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SpaceCharElement ()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			// Set after InitializeComponent; the value is the inherited Parameter key, and nothing
			// in this class reads it back.
			this.Parameter = "spaceChar";
			//register event handler
			useDefault.Click += new EventHandler(SelectionChanged);
			// Both radio buttons share one handler; SelectionChanged tells them apart by comparing
			// sender references.
			useCustom.Click += new EventHandler(SelectionChanged);
			// Typing also goes through SelectionChanged. Since sender is then tb, neither branch
			// changes Enabled, and only the listener notification runs.
			tb.TextChanged += new EventHandler(SelectionChanged);
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if( disposing )
			{
				if(components != null) components.Dispose();
			}
			// Runs whether or not disposing is true, so the base control still releases the child
			// controls and its own handle.
			base.Dispose (disposing);
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent ()
		{
			// Every layout, text and accessibility value below is looked up by key in the
			// resources tied to SpaceCharElement, so a localized resource set can change them
			// without code edits.
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager (typeof (SpaceCharElement));
			this.frame = new System.Windows.Forms.GroupBox ();
			this.useDefault = new System.Windows.Forms.RadioButton ();
			this.useCustom = new System.Windows.Forms.RadioButton ();
			this.tb = new System.Windows.Forms.TextBox ();
			// Layout is suspended on the group box and on the control itself while properties
			// change, and is resumed at the end of this method.
			this.frame.SuspendLayout ();
			this.SuspendLayout ();
			// 
			// frame
			// 
			this.frame.AccessibleDescription = resources.GetString ("frame.AccessibleDescription");
			this.frame.AccessibleName = resources.GetString ("frame.AccessibleName");
			this.frame.Anchor = ((System.Windows.Forms.AnchorStyles) (resources.GetObject ("frame.Anchor")));
			this.frame.BackgroundImage = ((System.Drawing.Image) (resources.GetObject ("frame.BackgroundImage")));
			this.frame.Controls.Add (this.useCustom);
			this.frame.Controls.Add (this.useDefault);
			this.frame.Controls.Add (this.tb);
			this.frame.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject ("frame.Dock")));
			this.frame.Enabled = ((bool) (resources.GetObject ("frame.Enabled")));
			this.frame.Font = ((System.Drawing.Font) (resources.GetObject ("frame.Font")));
			this.frame.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject ("frame.ImeMode")));
			this.frame.Location = ((System.Drawing.Point) (resources.GetObject ("frame.Location")));
			this.frame.Name = "frame";
			this.frame.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject ("frame.RightToLeft")));
			this.frame.Size = ((System.Drawing.Size) (resources.GetObject ("frame.Size")));
			this.frame.TabIndex = ((int) (resources.GetObject ("frame.TabIndex")));
			this.frame.TabStop = false;
			this.frame.Text = resources.GetString ("frame.Text");
			this.frame.Visible = ((bool) (resources.GetObject ("frame.Visible")));
			// 
			// useDefault
			// 
			this.useDefault.AccessibleDescription = resources.GetString ("useDefault.AccessibleDescription");
			this.useDefault.AccessibleName = resources.GetString ("useDefault.AccessibleName");
			this.useDefault.Anchor = ((System.Windows.Forms.AnchorStyles) (resources.GetObject ("useDefault.Anchor")));
			this.useDefault.Appearance = ((System.Windows.Forms.Appearance) (resources.GetObject ("useDefault.Appearance")));
			this.useDefault.BackgroundImage = ((System.Drawing.Image) (resources.GetObject ("useDefault.BackgroundImage")));
			this.useDefault.CheckAlign = ((System.Drawing.ContentAlignment) (resources.GetObject ("useDefault.CheckAlign")));
			// The default option starts checked, so AdjustedParameter returns null until the user
			// chooses the custom option. The text box's starting Enabled state comes from
			// resources instead.
			this.useDefault.Checked = true;
			this.useDefault.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject ("useDefault.Dock")));
			this.useDefault.Enabled = ((bool) (resources.GetObject ("useDefault.Enabled")));
			this.useDefault.FlatStyle = ((System.Windows.Forms.FlatStyle) (resources.GetObject ("useDefault.FlatStyle")));
			this.useDefault.Font = ((System.Drawing.Font) (resources.GetObject ("useDefault.Font")));
			this.useDefault.Image = ((System.Drawing.Image) (resources.GetObject ("useDefault.Image")));
			this.useDefault.ImageAlign = ((System.Drawing.ContentAlignment) (resources.GetObject ("useDefault.ImageAlign")));
			this.useDefault.ImageIndex = ((int) (resources.GetObject ("useDefault.ImageIndex")));
			this.useDefault.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject ("useDefault.ImeMode")));
			this.useDefault.Location = ((System.Drawing.Point) (resources.GetObject ("useDefault.Location")));
			this.useDefault.Name = "useDefault";
			this.useDefault.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject ("useDefault.RightToLeft")));
			this.useDefault.Size = ((System.Drawing.Size) (resources.GetObject ("useDefault.Size")));
			this.useDefault.TabIndex = ((int) (resources.GetObject ("useDefault.TabIndex")));
			this.useDefault.TabStop = true;
			this.useDefault.Text = resources.GetString ("useDefault.Text");
			this.useDefault.TextAlign = ((System.Drawing.ContentAlignment) (resources.GetObject ("useDefault.TextAlign")));
			this.useDefault.Visible = ((bool) (resources.GetObject ("useDefault.Visible")));
			// 
			// useCustom
			// 
			this.useCustom.AccessibleDescription = resources.GetString ("useCustom.AccessibleDescription");
			this.useCustom.AccessibleName = resources.GetString ("useCustom.AccessibleName");
			this.useCustom.Anchor = ((System.Windows.Forms.AnchorStyles) (resources.GetObject ("useCustom.Anchor")));
			this.useCustom.Appearance = ((System.Windows.Forms.Appearance) (resources.GetObject ("useCustom.Appearance")));
			this.useCustom.BackgroundImage = ((System.Drawing.Image) (resources.GetObject ("useCustom.BackgroundImage")));
			this.useCustom.CheckAlign = ((System.Drawing.ContentAlignment) (resources.GetObject ("useCustom.CheckAlign")));
			this.useCustom.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject ("useCustom.Dock")));
			this.useCustom.Enabled = ((bool) (resources.GetObject ("useCustom.Enabled")));
			this.useCustom.FlatStyle = ((System.Windows.Forms.FlatStyle) (resources.GetObject ("useCustom.FlatStyle")));
			this.useCustom.Font = ((System.Drawing.Font) (resources.GetObject ("useCustom.Font")));
			this.useCustom.Image = ((System.Drawing.Image) (resources.GetObject ("useCustom.Image")));
			this.useCustom.ImageAlign = ((System.Drawing.ContentAlignment) (resources.GetObject ("useCustom.ImageAlign")));
			this.useCustom.ImageIndex = ((int) (resources.GetObject ("useCustom.ImageIndex")));
			this.useCustom.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject ("useCustom.ImeMode")));
			this.useCustom.Location = ((System.Drawing.Point) (resources.GetObject ("useCustom.Location")));
			this.useCustom.Name = "useCustom";
			this.useCustom.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject ("useCustom.RightToLeft")));
			this.useCustom.Size = ((System.Drawing.Size) (resources.GetObject ("useCustom.Size")));
			this.useCustom.TabIndex = ((int) (resources.GetObject ("useCustom.TabIndex")));
			this.useCustom.Text = resources.GetString ("useCustom.Text");
			this.useCustom.TextAlign = ((System.Drawing.ContentAlignment) (resources.GetObject ("useCustom.TextAlign")));
			this.useCustom.Visible = ((bool) (resources.GetObject ("useCustom.Visible")));
			// 
			// tb
			// 
			this.tb.AccessibleDescription = resources.GetString ("tb.AccessibleDescription");
			this.tb.AccessibleName = resources.GetString ("tb.AccessibleName");
			this.tb.Anchor = ((System.Windows.Forms.AnchorStyles) (resources.GetObject ("tb.Anchor")));
			this.tb.AutoSize = ((bool) (resources.GetObject ("tb.AutoSize")));
			this.tb.BackgroundImage = ((System.Drawing.Image) (resources.GetObject ("tb.BackgroundImage")));
			this.tb.Dock = ((System.Windows.Forms.DockStyle) (resources.GetObject ("tb.Dock")));
			this.tb.Enabled = ((bool) (resources.GetObject ("tb.Enabled")));
			this.tb.Font = ((System.Drawing.Font) (resources.GetObject ("tb.Font")));
			this.tb.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject ("tb.ImeMode")));
			this.tb.Location = ((System.Drawing.Point) (resources.GetObject ("tb.Location")));
			// The length limit comes from resources. AdjustedParameter still rejects anything that
			// is not a single character, whatever this limit is.
			this.tb.MaxLength = ((int) (resources.GetObject ("tb.MaxLength")));
			this.tb.Multiline = ((bool) (resources.GetObject ("tb.Multiline")));
			this.tb.Name = "tb";
			this.tb.PasswordChar = ((char) (resources.GetObject ("tb.PasswordChar")));
			this.tb.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject ("tb.RightToLeft")));
			this.tb.ScrollBars = ((System.Windows.Forms.ScrollBars) (resources.GetObject ("tb.ScrollBars")));
			this.tb.Size = ((System.Drawing.Size) (resources.GetObject ("tb.Size")));
			this.tb.TabIndex = ((int) (resources.GetObject ("tb.TabIndex")));
			this.tb.Text = resources.GetString ("tb.Text");
			this.tb.TextAlign = ((System.Windows.Forms.HorizontalAlignment) (resources.GetObject ("tb.TextAlign")));
			this.tb.Visible = ((bool) (resources.GetObject ("tb.Visible")));
			this.tb.WordWrap = ((bool) (resources.GetObject ("tb.WordWrap")));
			// 
			// SpaceCharElement
			// 
			this.AccessibleDescription = resources.GetString ("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString ("$this.AccessibleName");
			this.AutoScroll = ((bool) (resources.GetObject ("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size) (resources.GetObject ("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size) (resources.GetObject ("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image) (resources.GetObject ("$this.BackgroundImage")));
			this.Controls.Add (this.frame);
			this.Enabled = ((bool) (resources.GetObject ("$this.Enabled")));
			this.Font = ((System.Drawing.Font) (resources.GetObject ("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode) (resources.GetObject ("$this.ImeMode")));
			this.Location = ((System.Drawing.Point) (resources.GetObject ("$this.Location")));
			this.Name = "SpaceCharElement";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft) (resources.GetObject ("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size) (resources.GetObject ("$this.Size")));
			// Passing false resumes layout without forcing an immediate layout pass; the pending
			// layout runs later.
			this.frame.ResumeLayout (false);
			this.ResumeLayout (false);

		}
		#endregion

		/// <summary>
		/// Public and shaped as an EventHandler so the constructor can attach it to Click and
		/// TextChanged. Each call also notifies the listener, including plain text edits.
		/// </summary>
		public void SelectionChanged(object sender, EventArgs e) {
			// Reference comparison on the sender. Any sender other than the two radio buttons,
			// such as tb, leaves Enabled unchanged.
			if (sender == this.useDefault)
				this.tb.Enabled = false;
			else if (sender == this.useCustom)
				this.tb.Enabled = true;

			//notify listener
			if (handler != null) 
				handler(this, e);
		}

		/// <summary>
		/// Built fresh on each read from the live control state and not cached. Null means the
		/// parameter adds no argument.
		/// </summary>
		public override string[] AdjustedParameter { 
			get {
				// The default option wins even if the text box still holds a character from
				// earlier.
				if (useDefault.Checked) return null;
				// An empty box would also fail Char.Parse below; checking first gives the same
				// null result without throwing.
				if (tb.Text.Equals(String.Empty)) return null;
				else {
					char c;
					// Char.Parse only succeeds for a string of length one. For example, "_" gives
					// '_', while "ab" throws and the catch returns null.
					try {
						c = Char.Parse(tb.Text);
					}
					catch {
						// The bare catch handles every exception type, so any parse failure simply
						// means "no argument".
						return null; //not exactly one char was entered
					}
					// Returns the flag and its value as two separate elements. A single typed
					// space " " is accepted and gives { "-sc", " " }.
					return new string[] { "-sc", c.ToString() };
				}
			}
		}

		/// <summary>
		/// Clears the user's choice; the text box contents are kept, but AdjustedParameter ignores
		/// them once the default option is checked.
		/// </summary>
		public override void Reset () {
			// Setting Checked in code does not raise Click, so SelectionChanged does not run and
			// no listener is notified.
			useDefault.Checked = true;
			// Needed because SelectionChanged is bypassed here; without it the text box would stay
			// editable after a reset.
			tb.Enabled = false;
		}
	}
}
