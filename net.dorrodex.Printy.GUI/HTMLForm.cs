/*
 * Lets the user switch an HTML output option on or off and, when it is on, choose an index file,
 * an overview file and a stylesheet, then turns these choices into command-line switches. The
 * radio buttons, check boxes, text boxes and browse buttons update three stored file names and
 * then call the ParameterEventHandler, if one has been set. AdjustedParameter works both ways. Its
 * setter checks boxes and fills text boxes from an argument array, and its getter builds a new
 * array from the checked options and the stored names.
 */
namespace net.dorrodex.Printy.GUI
{
	#region Using Directives

	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Resources;
	using net.dorrodex.Printy.GUI.Util;

	#endregion

	/// <summary>
	/// All state lives in the controls and in the three file-name fields. The getter reads the
	/// check boxes to decide which switches to emit, and reads the fields for their file arguments.
	/// </summary>
	public class HTMLForm : System.Windows.Forms.Form, net.dorrodex.Printy.GUI.Util.IAdjustable, net.dorrodex.Printy.GUI.Util.IParameterListener, net.dorrodex.Printy.GUI.Util.IHelpful
	{
		#region GUI Elements
		private System.Windows.Forms.RadioButton noHtmlRB;
		private System.Windows.Forms.RadioButton htmlRB;
		private System.Windows.Forms.GroupBox gb;
		private System.Windows.Forms.CheckBox indexCHB;
		private System.Windows.Forms.CheckBox overviewCHB;
		private System.Windows.Forms.CheckBox styleCHB;
		private System.Windows.Forms.TextBox indexTB;
		private System.Windows.Forms.TextBox overviewTB;
		private System.Windows.Forms.TextBox styleTB;
		private System.Windows.Forms.Button indexBT;
		private System.Windows.Forms.Button overviewBT;
		private System.Windows.Forms.Button styleBT;
		#endregion

		#region Parameter Events Stuff
		/// <summary>
		/// References the ParameterEventHandler of the ParameterPanel to inform
		/// it for parameter updates.
		/// </summary>
		private ParameterEventHandler handler;

		/// <summary>
		/// Sets the ParameterEventHandler of this Control.
		/// </summary>
		/// <param name="listener">EventHandler</param>
		public void SetParameterEventHandler(ParameterEventHandler listener) 
		{
			handler=listener;
		}
		#endregion

		#region Stores internal data

		/// <summary>
		/// Loaded in the constructor from this form's resources. It supplies the help strings and
		/// the file dialog filters, so SetupHelpProvider and the browse buttons need it set first.
		/// </summary>
		private System.Resources.ResourceManager r;
		/// <summary>
		/// Each name is String.Empty while no file is chosen. The getter tests against String.Empty
		/// to decide whether a file argument follows the switch.
		/// </summary>
		private string indexFile = String.Empty;
		private string overviewFile = String.Empty;
		private string styleFile = String.Empty;

		#endregion
		

		#region IHelpful
		/// <summary>
		/// Returns the parameter of this Parameter-Adjustement String.
		/// </summary>
		public string Parameter 
		{
			// This is the switch letter without the dash. The getter emits it as "-h".
			get { return "h"; }
		}

		/// <summary>
		/// Created in InitializeComponent and passed to SetupHelpProvider by the constructor. The
		/// strings set there replace the per-control help strings that InitializeComponent loaded
		/// from resources, because they are set later.
		/// </summary>
		private HelpProvider helper;
		/// <summary>
		/// This method sets up all Controls with Helpfunctionalities, i.e. typ. the <c>HelpString</c>.
		/// </summary> 
		/// <param name="provider"><c>HelpProvider</c> of the application</param>
		public void SetupHelpProvider(HelpProvider provider)
		{
			// The radio buttons and the group box share one help text, because together they form
			// the single "h" switch.
			string helpstring = r.GetString("param_h");
			SetupHelp(provider,htmlRB,helpstring);
			SetupHelp(provider,noHtmlRB,helpstring);
			SetupHelp(provider,gb,helpstring);

			// Each check box, its text box and its browse button share one help string, looked up
			// by the switch letter.
			helpstring = r.GetString("param_i");
			SetupHelp(provider,indexCHB,helpstring);
			SetupHelp(provider,indexBT,helpstring);
			SetupHelp(provider,indexTB,helpstring);

			helpstring = r.GetString("param_o");
			SetupHelp(provider,overviewCHB,helpstring);
			SetupHelp(provider,overviewBT,helpstring);
			SetupHelp(provider,overviewTB,helpstring);

			helpstring = r.GetString("param_s");
			SetupHelp(provider,styleCHB,helpstring);
			SetupHelp(provider,styleBT,helpstring);
			SetupHelp(provider,styleTB,helpstring);
		}

		/// <summary>
		/// Attaches the text to one control and turns on showing it. SetupHelpProvider calls it
		/// once per control.
		/// </summary>
		private void SetupHelp(HelpProvider h, Control c, string helpstring)
		{
			h.SetHelpString(c,helpstring);
			h.SetShowHelp(c,true);
		}

		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public HTMLForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// This must come after InitializeComponent. SetupHelpProvider reads r and uses helper,
			// which are both null before this point.
			r = new System.Resources.ResourceManager(typeof(HTMLForm));
			SetupHelpProvider(helper);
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HTMLForm));
			this.noHtmlRB = new System.Windows.Forms.RadioButton();
			this.htmlRB = new System.Windows.Forms.RadioButton();
			this.gb = new System.Windows.Forms.GroupBox();
			this.styleBT = new System.Windows.Forms.Button();
			this.overviewBT = new System.Windows.Forms.Button();
			this.styleTB = new System.Windows.Forms.TextBox();
			this.overviewTB = new System.Windows.Forms.TextBox();
			this.indexBT = new System.Windows.Forms.Button();
			this.indexTB = new System.Windows.Forms.TextBox();
			this.styleCHB = new System.Windows.Forms.CheckBox();
			this.overviewCHB = new System.Windows.Forms.CheckBox();
			this.indexCHB = new System.Windows.Forms.CheckBox();
			this.helper = new System.Windows.Forms.HelpProvider();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// noHtmlRB
			// 
			this.noHtmlRB.AccessibleDescription = resources.GetString("noHtmlRB.AccessibleDescription");
			this.noHtmlRB.AccessibleName = resources.GetString("noHtmlRB.AccessibleName");
			this.noHtmlRB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("noHtmlRB.Anchor")));
			this.noHtmlRB.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("noHtmlRB.Appearance")));
			this.noHtmlRB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("noHtmlRB.BackgroundImage")));
			this.noHtmlRB.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("noHtmlRB.CheckAlign")));
			this.noHtmlRB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("noHtmlRB.Dock")));
			this.noHtmlRB.Enabled = ((bool)(resources.GetObject("noHtmlRB.Enabled")));
			this.noHtmlRB.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("noHtmlRB.FlatStyle")));
			this.noHtmlRB.Font = ((System.Drawing.Font)(resources.GetObject("noHtmlRB.Font")));
			this.helper.SetHelpKeyword(this.noHtmlRB, resources.GetString("noHtmlRB.HelpKeyword"));
			this.helper.SetHelpNavigator(this.noHtmlRB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("noHtmlRB.HelpNavigator"))));
			this.helper.SetHelpString(this.noHtmlRB, resources.GetString("noHtmlRB.HelpString"));
			this.noHtmlRB.Image = ((System.Drawing.Image)(resources.GetObject("noHtmlRB.Image")));
			this.noHtmlRB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("noHtmlRB.ImageAlign")));
			this.noHtmlRB.ImageIndex = ((int)(resources.GetObject("noHtmlRB.ImageIndex")));
			this.noHtmlRB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("noHtmlRB.ImeMode")));
			this.noHtmlRB.Location = ((System.Drawing.Point)(resources.GetObject("noHtmlRB.Location")));
			this.noHtmlRB.Name = "noHtmlRB";
			this.noHtmlRB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("noHtmlRB.RightToLeft")));
			this.helper.SetShowHelp(this.noHtmlRB, ((bool)(resources.GetObject("noHtmlRB.ShowHelp"))));
			this.noHtmlRB.Size = ((System.Drawing.Size)(resources.GetObject("noHtmlRB.Size")));
			this.noHtmlRB.TabIndex = ((int)(resources.GetObject("noHtmlRB.TabIndex")));
			this.noHtmlRB.TabStop = true;
			this.noHtmlRB.Text = resources.GetString("noHtmlRB.Text");
			this.noHtmlRB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("noHtmlRB.TextAlign")));
			this.noHtmlRB.Visible = ((bool)(resources.GetObject("noHtmlRB.Visible")));
			// 
			// htmlRB
			// 
			this.htmlRB.AccessibleDescription = resources.GetString("htmlRB.AccessibleDescription");
			this.htmlRB.AccessibleName = resources.GetString("htmlRB.AccessibleName");
			this.htmlRB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("htmlRB.Anchor")));
			this.htmlRB.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("htmlRB.Appearance")));
			this.htmlRB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("htmlRB.BackgroundImage")));
			this.htmlRB.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("htmlRB.CheckAlign")));
			this.htmlRB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("htmlRB.Dock")));
			this.htmlRB.Enabled = ((bool)(resources.GetObject("htmlRB.Enabled")));
			this.htmlRB.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("htmlRB.FlatStyle")));
			this.htmlRB.Font = ((System.Drawing.Font)(resources.GetObject("htmlRB.Font")));
			this.helper.SetHelpKeyword(this.htmlRB, resources.GetString("htmlRB.HelpKeyword"));
			this.helper.SetHelpNavigator(this.htmlRB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("htmlRB.HelpNavigator"))));
			this.helper.SetHelpString(this.htmlRB, resources.GetString("htmlRB.HelpString"));
			this.htmlRB.Image = ((System.Drawing.Image)(resources.GetObject("htmlRB.Image")));
			this.htmlRB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("htmlRB.ImageAlign")));
			this.htmlRB.ImageIndex = ((int)(resources.GetObject("htmlRB.ImageIndex")));
			this.htmlRB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("htmlRB.ImeMode")));
			this.htmlRB.Location = ((System.Drawing.Point)(resources.GetObject("htmlRB.Location")));
			this.htmlRB.Name = "htmlRB";
			this.htmlRB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("htmlRB.RightToLeft")));
			this.helper.SetShowHelp(this.htmlRB, ((bool)(resources.GetObject("htmlRB.ShowHelp"))));
			this.htmlRB.Size = ((System.Drawing.Size)(resources.GetObject("htmlRB.Size")));
			this.htmlRB.TabIndex = ((int)(resources.GetObject("htmlRB.TabIndex")));
			this.htmlRB.Text = resources.GetString("htmlRB.Text");
			this.htmlRB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("htmlRB.TextAlign")));
			this.htmlRB.Visible = ((bool)(resources.GetObject("htmlRB.Visible")));
			this.htmlRB.CheckedChanged += new System.EventHandler(this.htmlRB_CheckedChanged);
			// 
			// gb
			// 
			this.gb.AccessibleDescription = resources.GetString("gb.AccessibleDescription");
			this.gb.AccessibleName = resources.GetString("gb.AccessibleName");
			this.gb.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gb.Anchor")));
			this.gb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gb.BackgroundImage")));
			this.gb.Controls.Add(this.styleBT);
			this.gb.Controls.Add(this.overviewBT);
			this.gb.Controls.Add(this.styleTB);
			this.gb.Controls.Add(this.overviewTB);
			this.gb.Controls.Add(this.indexBT);
			this.gb.Controls.Add(this.indexTB);
			this.gb.Controls.Add(this.styleCHB);
			this.gb.Controls.Add(this.overviewCHB);
			this.gb.Controls.Add(this.indexCHB);
			this.gb.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gb.Dock")));
			this.gb.Enabled = ((bool)(resources.GetObject("gb.Enabled")));
			this.gb.Font = ((System.Drawing.Font)(resources.GetObject("gb.Font")));
			this.helper.SetHelpKeyword(this.gb, resources.GetString("gb.HelpKeyword"));
			this.helper.SetHelpNavigator(this.gb, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gb.HelpNavigator"))));
			this.helper.SetHelpString(this.gb, resources.GetString("gb.HelpString"));
			this.gb.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gb.ImeMode")));
			this.gb.Location = ((System.Drawing.Point)(resources.GetObject("gb.Location")));
			this.gb.Name = "gb";
			this.gb.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gb.RightToLeft")));
			this.helper.SetShowHelp(this.gb, ((bool)(resources.GetObject("gb.ShowHelp"))));
			this.gb.Size = ((System.Drawing.Size)(resources.GetObject("gb.Size")));
			this.gb.TabIndex = ((int)(resources.GetObject("gb.TabIndex")));
			this.gb.TabStop = false;
			this.gb.Text = resources.GetString("gb.Text");
			this.gb.Visible = ((bool)(resources.GetObject("gb.Visible")));
			// 
			// styleBT
			// 
			this.styleBT.AccessibleDescription = resources.GetString("styleBT.AccessibleDescription");
			this.styleBT.AccessibleName = resources.GetString("styleBT.AccessibleName");
			this.styleBT.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("styleBT.Anchor")));
			this.styleBT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styleBT.BackgroundImage")));
			this.styleBT.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("styleBT.Dock")));
			this.styleBT.Enabled = ((bool)(resources.GetObject("styleBT.Enabled")));
			this.styleBT.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("styleBT.FlatStyle")));
			this.styleBT.Font = ((System.Drawing.Font)(resources.GetObject("styleBT.Font")));
			this.helper.SetHelpKeyword(this.styleBT, resources.GetString("styleBT.HelpKeyword"));
			this.helper.SetHelpNavigator(this.styleBT, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("styleBT.HelpNavigator"))));
			this.helper.SetHelpString(this.styleBT, resources.GetString("styleBT.HelpString"));
			this.styleBT.Image = ((System.Drawing.Image)(resources.GetObject("styleBT.Image")));
			this.styleBT.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("styleBT.ImageAlign")));
			this.styleBT.ImageIndex = ((int)(resources.GetObject("styleBT.ImageIndex")));
			this.styleBT.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("styleBT.ImeMode")));
			this.styleBT.Location = ((System.Drawing.Point)(resources.GetObject("styleBT.Location")));
			this.styleBT.Name = "styleBT";
			this.styleBT.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("styleBT.RightToLeft")));
			this.helper.SetShowHelp(this.styleBT, ((bool)(resources.GetObject("styleBT.ShowHelp"))));
			this.styleBT.Size = ((System.Drawing.Size)(resources.GetObject("styleBT.Size")));
			this.styleBT.TabIndex = ((int)(resources.GetObject("styleBT.TabIndex")));
			this.styleBT.Text = resources.GetString("styleBT.Text");
			this.styleBT.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("styleBT.TextAlign")));
			this.styleBT.Visible = ((bool)(resources.GetObject("styleBT.Visible")));
			this.styleBT.Click += new System.EventHandler(this.styleBT_Click);
			// 
			// overviewBT
			// 
			this.overviewBT.AccessibleDescription = resources.GetString("overviewBT.AccessibleDescription");
			this.overviewBT.AccessibleName = resources.GetString("overviewBT.AccessibleName");
			this.overviewBT.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("overviewBT.Anchor")));
			this.overviewBT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("overviewBT.BackgroundImage")));
			this.overviewBT.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("overviewBT.Dock")));
			this.overviewBT.Enabled = ((bool)(resources.GetObject("overviewBT.Enabled")));
			this.overviewBT.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("overviewBT.FlatStyle")));
			this.overviewBT.Font = ((System.Drawing.Font)(resources.GetObject("overviewBT.Font")));
			this.helper.SetHelpKeyword(this.overviewBT, resources.GetString("overviewBT.HelpKeyword"));
			this.helper.SetHelpNavigator(this.overviewBT, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("overviewBT.HelpNavigator"))));
			this.helper.SetHelpString(this.overviewBT, resources.GetString("overviewBT.HelpString"));
			this.overviewBT.Image = ((System.Drawing.Image)(resources.GetObject("overviewBT.Image")));
			this.overviewBT.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("overviewBT.ImageAlign")));
			this.overviewBT.ImageIndex = ((int)(resources.GetObject("overviewBT.ImageIndex")));
			this.overviewBT.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("overviewBT.ImeMode")));
			this.overviewBT.Location = ((System.Drawing.Point)(resources.GetObject("overviewBT.Location")));
			this.overviewBT.Name = "overviewBT";
			this.overviewBT.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("overviewBT.RightToLeft")));
			this.helper.SetShowHelp(this.overviewBT, ((bool)(resources.GetObject("overviewBT.ShowHelp"))));
			this.overviewBT.Size = ((System.Drawing.Size)(resources.GetObject("overviewBT.Size")));
			this.overviewBT.TabIndex = ((int)(resources.GetObject("overviewBT.TabIndex")));
			this.overviewBT.Text = resources.GetString("overviewBT.Text");
			this.overviewBT.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("overviewBT.TextAlign")));
			this.overviewBT.Visible = ((bool)(resources.GetObject("overviewBT.Visible")));
			this.overviewBT.Click += new System.EventHandler(this.overviewBT_Click);
			// 
			// styleTB
			// 
			this.styleTB.AccessibleDescription = resources.GetString("styleTB.AccessibleDescription");
			this.styleTB.AccessibleName = resources.GetString("styleTB.AccessibleName");
			this.styleTB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("styleTB.Anchor")));
			this.styleTB.AutoSize = ((bool)(resources.GetObject("styleTB.AutoSize")));
			this.styleTB.BackColor = System.Drawing.SystemColors.HighlightText;
			this.styleTB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styleTB.BackgroundImage")));
			this.styleTB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("styleTB.Dock")));
			this.styleTB.Enabled = ((bool)(resources.GetObject("styleTB.Enabled")));
			this.styleTB.Font = ((System.Drawing.Font)(resources.GetObject("styleTB.Font")));
			this.helper.SetHelpKeyword(this.styleTB, resources.GetString("styleTB.HelpKeyword"));
			this.helper.SetHelpNavigator(this.styleTB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("styleTB.HelpNavigator"))));
			this.helper.SetHelpString(this.styleTB, resources.GetString("styleTB.HelpString"));
			this.styleTB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("styleTB.ImeMode")));
			this.styleTB.Location = ((System.Drawing.Point)(resources.GetObject("styleTB.Location")));
			this.styleTB.MaxLength = ((int)(resources.GetObject("styleTB.MaxLength")));
			this.styleTB.Multiline = ((bool)(resources.GetObject("styleTB.Multiline")));
			this.styleTB.Name = "styleTB";
			this.styleTB.PasswordChar = ((char)(resources.GetObject("styleTB.PasswordChar")));
			this.styleTB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("styleTB.RightToLeft")));
			this.styleTB.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("styleTB.ScrollBars")));
			this.helper.SetShowHelp(this.styleTB, ((bool)(resources.GetObject("styleTB.ShowHelp"))));
			this.styleTB.Size = ((System.Drawing.Size)(resources.GetObject("styleTB.Size")));
			this.styleTB.TabIndex = ((int)(resources.GetObject("styleTB.TabIndex")));
			this.styleTB.Text = resources.GetString("styleTB.Text");
			this.styleTB.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("styleTB.TextAlign")));
			this.styleTB.Visible = ((bool)(resources.GetObject("styleTB.Visible")));
			this.styleTB.WordWrap = ((bool)(resources.GetObject("styleTB.WordWrap")));
			this.styleTB.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
			// 
			// overviewTB
			// 
			this.overviewTB.AccessibleDescription = resources.GetString("overviewTB.AccessibleDescription");
			this.overviewTB.AccessibleName = resources.GetString("overviewTB.AccessibleName");
			this.overviewTB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("overviewTB.Anchor")));
			this.overviewTB.AutoSize = ((bool)(resources.GetObject("overviewTB.AutoSize")));
			this.overviewTB.BackColor = System.Drawing.SystemColors.HighlightText;
			this.overviewTB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("overviewTB.BackgroundImage")));
			this.overviewTB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("overviewTB.Dock")));
			this.overviewTB.Enabled = ((bool)(resources.GetObject("overviewTB.Enabled")));
			this.overviewTB.Font = ((System.Drawing.Font)(resources.GetObject("overviewTB.Font")));
			this.helper.SetHelpKeyword(this.overviewTB, resources.GetString("overviewTB.HelpKeyword"));
			this.helper.SetHelpNavigator(this.overviewTB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("overviewTB.HelpNavigator"))));
			this.helper.SetHelpString(this.overviewTB, resources.GetString("overviewTB.HelpString"));
			this.overviewTB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("overviewTB.ImeMode")));
			this.overviewTB.Location = ((System.Drawing.Point)(resources.GetObject("overviewTB.Location")));
			this.overviewTB.MaxLength = ((int)(resources.GetObject("overviewTB.MaxLength")));
			this.overviewTB.Multiline = ((bool)(resources.GetObject("overviewTB.Multiline")));
			this.overviewTB.Name = "overviewTB";
			this.overviewTB.PasswordChar = ((char)(resources.GetObject("overviewTB.PasswordChar")));
			this.overviewTB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("overviewTB.RightToLeft")));
			this.overviewTB.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("overviewTB.ScrollBars")));
			this.helper.SetShowHelp(this.overviewTB, ((bool)(resources.GetObject("overviewTB.ShowHelp"))));
			this.overviewTB.Size = ((System.Drawing.Size)(resources.GetObject("overviewTB.Size")));
			this.overviewTB.TabIndex = ((int)(resources.GetObject("overviewTB.TabIndex")));
			this.overviewTB.Text = resources.GetString("overviewTB.Text");
			this.overviewTB.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("overviewTB.TextAlign")));
			this.overviewTB.Visible = ((bool)(resources.GetObject("overviewTB.Visible")));
			this.overviewTB.WordWrap = ((bool)(resources.GetObject("overviewTB.WordWrap")));
			this.overviewTB.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
			// 
			// indexBT
			// 
			this.indexBT.AccessibleDescription = resources.GetString("indexBT.AccessibleDescription");
			this.indexBT.AccessibleName = resources.GetString("indexBT.AccessibleName");
			this.indexBT.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("indexBT.Anchor")));
			this.indexBT.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("indexBT.BackgroundImage")));
			this.indexBT.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("indexBT.Dock")));
			this.indexBT.Enabled = ((bool)(resources.GetObject("indexBT.Enabled")));
			this.indexBT.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("indexBT.FlatStyle")));
			this.indexBT.Font = ((System.Drawing.Font)(resources.GetObject("indexBT.Font")));
			this.helper.SetHelpKeyword(this.indexBT, resources.GetString("indexBT.HelpKeyword"));
			this.helper.SetHelpNavigator(this.indexBT, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("indexBT.HelpNavigator"))));
			this.helper.SetHelpString(this.indexBT, resources.GetString("indexBT.HelpString"));
			this.indexBT.Image = ((System.Drawing.Image)(resources.GetObject("indexBT.Image")));
			this.indexBT.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("indexBT.ImageAlign")));
			this.indexBT.ImageIndex = ((int)(resources.GetObject("indexBT.ImageIndex")));
			this.indexBT.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("indexBT.ImeMode")));
			this.indexBT.Location = ((System.Drawing.Point)(resources.GetObject("indexBT.Location")));
			this.indexBT.Name = "indexBT";
			this.indexBT.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("indexBT.RightToLeft")));
			this.helper.SetShowHelp(this.indexBT, ((bool)(resources.GetObject("indexBT.ShowHelp"))));
			this.indexBT.Size = ((System.Drawing.Size)(resources.GetObject("indexBT.Size")));
			this.indexBT.TabIndex = ((int)(resources.GetObject("indexBT.TabIndex")));
			this.indexBT.Text = resources.GetString("indexBT.Text");
			this.indexBT.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("indexBT.TextAlign")));
			this.indexBT.Visible = ((bool)(resources.GetObject("indexBT.Visible")));
			this.indexBT.Click += new System.EventHandler(this.indexBT_Click);
			// 
			// indexTB
			// 
			this.indexTB.AccessibleDescription = resources.GetString("indexTB.AccessibleDescription");
			this.indexTB.AccessibleName = resources.GetString("indexTB.AccessibleName");
			this.indexTB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("indexTB.Anchor")));
			this.indexTB.AutoSize = ((bool)(resources.GetObject("indexTB.AutoSize")));
			this.indexTB.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.indexTB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("indexTB.BackgroundImage")));
			this.indexTB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("indexTB.Dock")));
			this.indexTB.Enabled = ((bool)(resources.GetObject("indexTB.Enabled")));
			this.indexTB.Font = ((System.Drawing.Font)(resources.GetObject("indexTB.Font")));
			this.helper.SetHelpKeyword(this.indexTB, resources.GetString("indexTB.HelpKeyword"));
			this.helper.SetHelpNavigator(this.indexTB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("indexTB.HelpNavigator"))));
			this.helper.SetHelpString(this.indexTB, resources.GetString("indexTB.HelpString"));
			this.indexTB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("indexTB.ImeMode")));
			this.indexTB.Location = ((System.Drawing.Point)(resources.GetObject("indexTB.Location")));
			this.indexTB.MaxLength = ((int)(resources.GetObject("indexTB.MaxLength")));
			this.indexTB.Multiline = ((bool)(resources.GetObject("indexTB.Multiline")));
			this.indexTB.Name = "indexTB";
			this.indexTB.PasswordChar = ((char)(resources.GetObject("indexTB.PasswordChar")));
			this.indexTB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("indexTB.RightToLeft")));
			this.indexTB.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("indexTB.ScrollBars")));
			this.helper.SetShowHelp(this.indexTB, ((bool)(resources.GetObject("indexTB.ShowHelp"))));
			this.indexTB.Size = ((System.Drawing.Size)(resources.GetObject("indexTB.Size")));
			this.indexTB.TabIndex = ((int)(resources.GetObject("indexTB.TabIndex")));
			this.indexTB.Text = resources.GetString("indexTB.Text");
			this.indexTB.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("indexTB.TextAlign")));
			this.indexTB.Visible = ((bool)(resources.GetObject("indexTB.Visible")));
			this.indexTB.WordWrap = ((bool)(resources.GetObject("indexTB.WordWrap")));
			this.indexTB.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
			// 
			// styleCHB
			// 
			this.styleCHB.AccessibleDescription = resources.GetString("styleCHB.AccessibleDescription");
			this.styleCHB.AccessibleName = resources.GetString("styleCHB.AccessibleName");
			this.styleCHB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("styleCHB.Anchor")));
			this.styleCHB.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("styleCHB.Appearance")));
			this.styleCHB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("styleCHB.BackgroundImage")));
			this.styleCHB.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("styleCHB.CheckAlign")));
			this.styleCHB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("styleCHB.Dock")));
			this.styleCHB.Enabled = ((bool)(resources.GetObject("styleCHB.Enabled")));
			this.styleCHB.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("styleCHB.FlatStyle")));
			this.styleCHB.Font = ((System.Drawing.Font)(resources.GetObject("styleCHB.Font")));
			this.helper.SetHelpKeyword(this.styleCHB, resources.GetString("styleCHB.HelpKeyword"));
			this.helper.SetHelpNavigator(this.styleCHB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("styleCHB.HelpNavigator"))));
			this.helper.SetHelpString(this.styleCHB, resources.GetString("styleCHB.HelpString"));
			this.styleCHB.Image = ((System.Drawing.Image)(resources.GetObject("styleCHB.Image")));
			this.styleCHB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("styleCHB.ImageAlign")));
			this.styleCHB.ImageIndex = ((int)(resources.GetObject("styleCHB.ImageIndex")));
			this.styleCHB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("styleCHB.ImeMode")));
			this.styleCHB.Location = ((System.Drawing.Point)(resources.GetObject("styleCHB.Location")));
			this.styleCHB.Name = "styleCHB";
			this.styleCHB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("styleCHB.RightToLeft")));
			this.helper.SetShowHelp(this.styleCHB, ((bool)(resources.GetObject("styleCHB.ShowHelp"))));
			this.styleCHB.Size = ((System.Drawing.Size)(resources.GetObject("styleCHB.Size")));
			this.styleCHB.TabIndex = ((int)(resources.GetObject("styleCHB.TabIndex")));
			this.styleCHB.Text = resources.GetString("styleCHB.Text");
			this.styleCHB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("styleCHB.TextAlign")));
			this.styleCHB.Visible = ((bool)(resources.GetObject("styleCHB.Visible")));
			this.styleCHB.CheckedChanged += new System.EventHandler(this.styleCHB_CheckedChanged);
			// 
			// overviewCHB
			// 
			this.overviewCHB.AccessibleDescription = resources.GetString("overviewCHB.AccessibleDescription");
			this.overviewCHB.AccessibleName = resources.GetString("overviewCHB.AccessibleName");
			this.overviewCHB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("overviewCHB.Anchor")));
			this.overviewCHB.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("overviewCHB.Appearance")));
			this.overviewCHB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("overviewCHB.BackgroundImage")));
			this.overviewCHB.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("overviewCHB.CheckAlign")));
			this.overviewCHB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("overviewCHB.Dock")));
			this.overviewCHB.Enabled = ((bool)(resources.GetObject("overviewCHB.Enabled")));
			this.overviewCHB.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("overviewCHB.FlatStyle")));
			this.overviewCHB.Font = ((System.Drawing.Font)(resources.GetObject("overviewCHB.Font")));
			this.helper.SetHelpKeyword(this.overviewCHB, resources.GetString("overviewCHB.HelpKeyword"));
			this.helper.SetHelpNavigator(this.overviewCHB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("overviewCHB.HelpNavigator"))));
			this.helper.SetHelpString(this.overviewCHB, resources.GetString("overviewCHB.HelpString"));
			this.overviewCHB.Image = ((System.Drawing.Image)(resources.GetObject("overviewCHB.Image")));
			this.overviewCHB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("overviewCHB.ImageAlign")));
			this.overviewCHB.ImageIndex = ((int)(resources.GetObject("overviewCHB.ImageIndex")));
			this.overviewCHB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("overviewCHB.ImeMode")));
			this.overviewCHB.Location = ((System.Drawing.Point)(resources.GetObject("overviewCHB.Location")));
			this.overviewCHB.Name = "overviewCHB";
			this.overviewCHB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("overviewCHB.RightToLeft")));
			this.helper.SetShowHelp(this.overviewCHB, ((bool)(resources.GetObject("overviewCHB.ShowHelp"))));
			this.overviewCHB.Size = ((System.Drawing.Size)(resources.GetObject("overviewCHB.Size")));
			this.overviewCHB.TabIndex = ((int)(resources.GetObject("overviewCHB.TabIndex")));
			this.overviewCHB.Text = resources.GetString("overviewCHB.Text");
			this.overviewCHB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("overviewCHB.TextAlign")));
			this.overviewCHB.Visible = ((bool)(resources.GetObject("overviewCHB.Visible")));
			this.overviewCHB.CheckedChanged += new System.EventHandler(this.overviewCHB_CheckedChanged);
			// 
			// indexCHB
			// 
			this.indexCHB.AccessibleDescription = resources.GetString("indexCHB.AccessibleDescription");
			this.indexCHB.AccessibleName = resources.GetString("indexCHB.AccessibleName");
			this.indexCHB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("indexCHB.Anchor")));
			this.indexCHB.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("indexCHB.Appearance")));
			this.indexCHB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("indexCHB.BackgroundImage")));
			this.indexCHB.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("indexCHB.CheckAlign")));
			this.indexCHB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("indexCHB.Dock")));
			this.indexCHB.Enabled = ((bool)(resources.GetObject("indexCHB.Enabled")));
			this.indexCHB.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("indexCHB.FlatStyle")));
			this.indexCHB.Font = ((System.Drawing.Font)(resources.GetObject("indexCHB.Font")));
			this.helper.SetHelpKeyword(this.indexCHB, resources.GetString("indexCHB.HelpKeyword"));
			this.helper.SetHelpNavigator(this.indexCHB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("indexCHB.HelpNavigator"))));
			this.helper.SetHelpString(this.indexCHB, resources.GetString("indexCHB.HelpString"));
			this.indexCHB.Image = ((System.Drawing.Image)(resources.GetObject("indexCHB.Image")));
			this.indexCHB.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("indexCHB.ImageAlign")));
			this.indexCHB.ImageIndex = ((int)(resources.GetObject("indexCHB.ImageIndex")));
			this.indexCHB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("indexCHB.ImeMode")));
			this.indexCHB.Location = ((System.Drawing.Point)(resources.GetObject("indexCHB.Location")));
			this.indexCHB.Name = "indexCHB";
			this.indexCHB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("indexCHB.RightToLeft")));
			this.helper.SetShowHelp(this.indexCHB, ((bool)(resources.GetObject("indexCHB.ShowHelp"))));
			this.indexCHB.Size = ((System.Drawing.Size)(resources.GetObject("indexCHB.Size")));
			this.indexCHB.TabIndex = ((int)(resources.GetObject("indexCHB.TabIndex")));
			this.indexCHB.Text = resources.GetString("indexCHB.Text");
			this.indexCHB.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("indexCHB.TextAlign")));
			this.indexCHB.Visible = ((bool)(resources.GetObject("indexCHB.Visible")));
			this.indexCHB.CheckedChanged += new System.EventHandler(this.indexCHB_CheckedChanged);
			// 
			// helper
			// 
			this.helper.HelpNamespace = resources.GetString("helper.HelpNamespace");
			// 
			// HTMLForm
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.gb);
			this.Controls.Add(this.htmlRB);
			this.Controls.Add(this.noHtmlRB);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.helper.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helper.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.helper.SetHelpString(this, resources.GetString("$this.HelpString"));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "HTMLForm";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.helper.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Event-Thrower

		/// <summary>
		/// The browse button and text box are usable only while the option is checked.
		/// </summary>
		private void indexCHB_CheckedChanged(object sender, System.EventArgs e)
		{
			indexBT.Enabled=indexCHB.Checked;
			indexTB.Enabled=indexCHB.Checked;
			// Unchecking drops the stored name, so the getter emits "-i" alone if the option is
			// checked again.
			if (!indexCHB.Checked) 
				indexFile = String.Empty;
			// The handler stays null until SetParameterEventHandler is called, so early changes
			// notify no one.
			if (handler!=null)
				handler(this,e);
		}


		/// <summary>
		/// Reads all three boxes whichever one changed, so each field matches its box after any
		/// edit. Setting a box's Text in code, as the browse buttons and the setter do, also runs
		/// this handler.
		/// </summary>
		private void TextBoxTextChanged(object sender, System.EventArgs e)
		{
			// The boxes show the file names, also those given through AdjustedParameter.
			indexFile = indexTB.Text;
			overviewFile = overviewTB.Text;
			styleFile = styleTB.Text;
			if (handler!=null)
				handler(this,e);
		}

		private void overviewCHB_CheckedChanged(object sender, System.EventArgs e)
		{
			overviewBT.Enabled=overviewCHB.Checked;
			overviewTB.Enabled=overviewCHB.Checked;
			// Unchecking drops the stored name, so the getter emits "-o" alone if the option is
			// checked again.
			if (!overviewCHB.Checked) 
				overviewFile= String.Empty;
			if (handler!=null)
				handler(this,e);
		}

		private void styleCHB_CheckedChanged(object sender, System.EventArgs e)
		{
			styleBT.Enabled=styleCHB.Checked;
			styleTB.Enabled=styleCHB.Checked;
			// Unchecking drops the stored name, so the getter emits "-s" alone if the option is
			// checked again.
			if (!styleCHB.Checked) 
				styleFile = String.Empty;
			if (handler!=null)
				handler(this,e);
		}

		/// <summary>
		/// Only the part after the last backslash is stored, so the index file is named without a
		/// folder.
		/// </summary>
		private void indexBT_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.SaveFileDialog fd = new System.Windows.Forms.SaveFileDialog();
			// A save dialog is used here because the index file is an output to be created.
			fd.Filter = r.GetString("HTMLFilter");
			if (fd.ShowDialog()==System.Windows.Forms.DialogResult.OK) 
			{
				String filename = this.ReduceFilename(fd.FileName);

				indexFile = filename;
				indexTB.Text = filename;
			}
			fd.Dispose();
		}

		/// <summary>
		/// Works like indexBT_Click: the chosen name is cut to its last segment before it is
		/// stored.
		/// </summary>
		private void overviewBT_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.SaveFileDialog fd = new System.Windows.Forms.SaveFileDialog();
			fd.Filter = r.GetString("HTMLFilter");
			if (fd.ShowDialog()==System.Windows.Forms.DialogResult.OK) 
			{
				String filename = this.ReduceFilename(fd.FileName);

				overviewFile = filename;
				overviewTB.Text = filename;
			}
			fd.Dispose();
		}

		private void styleBT_Click(object sender, System.EventArgs e)
		{
			// An open dialog is used here because the stylesheet is an existing input.
			System.Windows.Forms.OpenFileDialog fd = new System.Windows.Forms.OpenFileDialog();
			fd.Filter = r.GetString("CSSFilter");
			if (fd.ShowDialog()==System.Windows.Forms.DialogResult.OK) 
			{
				// The stylesheet is linked where it is, so its folder and name stay as chosen.
				String filename = fd.FileName;

				styleFile = filename;
				styleTB.Text = filename;
			}
			fd.Dispose();
		}

		/// <summary>
		/// Also runs when noHtmlRB is checked, because checking one radio button unchecks the other
		/// in the same container. Disabling the check boxes leaves their Checked state as it is,
		/// but the getter returns null while htmlRB is off.
		/// </summary>
		private void htmlRB_CheckedChanged(object sender, System.EventArgs e)
		{
			gb.Enabled=htmlRB.Checked;
			indexCHB.Enabled=htmlRB.Checked;
			overviewCHB.Enabled=htmlRB.Checked;
			styleCHB.Enabled=htmlRB.Checked;
			// Clearing here keeps stored names from reappearing in AdjustedParameter when HTML is
			// switched back on.
			if (!htmlRB.Checked) 
			{
				// Each Text assignment raises TextBoxTextChanged, so the ParameterEventHandler may
				// be called several times before the final call below.
				indexTB.Text="";
				indexFile = String.Empty;
				overviewTB.Text="";
				overviewFile = String.Empty;
				styleTB.Text="";
				styleFile = String.Empty;
			}
			if (handler!=null)
				handler(this,e);
		}
		#endregion

		#region Interface IAdjustable
		/// <summary>
		/// The adjusted parameter needed for printing.
		/// </summary>
		public String [] AdjustedParameter 
		{
			// A null value leaves the form as it is. Otherwise HTML is switched on and the options
			// named in the array are checked, while options not named keep their current state.
			// Checking boxes and setting text raise the change handlers, which call the
			// ParameterEventHandler.
			set 
			{
				if (value!=null)
				{
					htmlRB.Checked = true;
					int i;
					// Index 0 is skipped, so it is taken to be the "-h" switch itself. For
					// {"-h","-i","a.html","-s"}, index is checked with text "a.html" and style is
					// checked with an empty box.
					for (i=1;i<value.Length;i++)
					{
						if (value[i].Equals("-i"))
						{
							indexCHB.Checked=true;
							// A following argument that does not start with a dash is taken as the
							// file name and consumed by ++i. A following switch is left for the
							// next pass of the loop.
							if (i+1<value.Length && !value[i+1].StartsWith("-"))
								indexTB.Text=value[++i];
						}
						if (value[i].Equals("-o"))
						{
							overviewCHB.Checked=true;
							if (i+1<value.Length && !value[i+1].StartsWith("-"))
								overviewTB.Text=value[++i];
						}
						if (value[i].Equals("-s"))
						{
							styleCHB.Checked=true;
							if (i+1<value.Length && !value[i+1].StartsWith("-"))
								styleTB.Text=value[++i];
						}
					}
				}
			}
			get 
			{
				// Null, not an empty array, means the HTML option is off.
				if (!htmlRB.Checked) return null;
				else 
				{
					// Example: HTML on and only overview checked, with the file b.html, gives
					// {"-h","-o","b.html"}. With nothing checked, the result is {"-h"}.
					ArrayList p = new ArrayList();
					p.Add("-h");
					if (indexCHB.Checked) 
					{
						p.Add("-i");
						// A checked option with no chosen file still emits its switch, but without
						// a file argument.
						if (indexFile!=String.Empty) 
							p.Add(indexFile);
					}
					if (overviewCHB.Checked) 
					{
						p.Add("-o");
						if (overviewFile!=String.Empty) 
							p.Add(overviewFile);
					}
					if (styleCHB.Checked) 
					{
						p.Add("-s");
						if (styleFile!=String.Empty) 
							p.Add(styleFile);
					}
					// This copies the list to a typed array in the order the switches were added:
					// -h, then -i, -o and -s.
					String [] pa = new string[p.Count];
					int i = 0;
					foreach(string s in p) 
						pa[i++]=s;
					return pa;
				}
			}
		}

		/// <summary>
		/// Resets this panel to its default-value.
		/// </summary>
		public void Reset() 
		{
			// Checking noHtmlRB unchecks htmlRB, which raises htmlRB_CheckedChanged. That handler
			// disables the group and clears all three file names.
			noHtmlRB.Checked = true;
		}

		/// <summary>
		/// Needed by the ParameterPanel to enable/disable this Panel.
		/// </summary>
		bool IAdjustable.Enabled 
		{
			// The explicit implementation forwards to the form's own Enabled, so the
			// ParameterPanel can switch the whole panel.
			get { return base.Enabled; }
			set { base.Enabled=value; }
		}
		#endregion

		#region String Operations

		/// <summary>
		/// Cuts a path to its last segment. For "C:\out\a.html" the last backslash is at index 6,
		/// so Substring(7) gives "a.html". With no backslash, LastIndexOf returns -1 and the whole
		/// name is returned.
		/// </summary>
		private string ReduceFilename(String filename) 
		{
			//reduces incoming name to last Word
			int i = filename.LastIndexOf("\\");
			return filename.Substring(i+1);
		}

		#endregion
	}
}
