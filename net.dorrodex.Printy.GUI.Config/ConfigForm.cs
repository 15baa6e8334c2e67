/*
 * A dialog that edits the rule lines of a configuration file and reports that file to its manager
 * as the "-c file" parameter. Setting ConfigFileName clears the rule list and reloads it from the
 * file if the file exists. New rules come from the RuleControl once a rule type is picked in the
 * combo box, and the Remove button deletes the selected line. Saving writes the list back to the
 * file and only then calls the registered handler, so the listener reads the saved rules.
 */
using System;
using System.IO;
using System.Windows.Forms;
using net.dorrodex.Printy.GUI.Util;

namespace net.dorrodex.Printy.GUI.Config
{
    /// <summary>
    /// Edits the rules of a configuration file; while it is managed, its parameter is
    /// "-c file".
    /// </summary>
    public class ConfigForm : System.Windows.Forms.Form, IAdjustable
    {
        private System.Windows.Forms.Label fileLB;
        private System.Windows.Forms.TextBox fileTB;
        private System.Windows.Forms.Button fileBT;
        private System.Windows.Forms.Label rulesLB;
        private System.Windows.Forms.ListBox rulesLBX;
        private System.Windows.Forms.Button removeBT;
        private System.Windows.Forms.Label typeLB;
        private System.Windows.Forms.ComboBox typeCB;
        private RuleControl ruleControl;
        private System.Windows.Forms.Button saveBT;
        private System.Windows.Forms.Button closeBT;
        private ParameterEventHandler handler;
        private HelpProvider helper = new HelpProvider();
        /// <summary>
        /// Never null; an empty name means no file is managed, and AdjustedParameter then yields
        /// null.
        /// </summary>
        private string configFileName = String.Empty;

        public ConfigForm()
        {
            InitializeComponent();
            typeCB.Items.AddRange(Utilities.Rules);
            SetupHelpProvider(helper);
        }

        /// <summary>
        /// Setting the name shows the rules of that file.
        /// </summary>
        public string ConfigFileName
        {
            get { return configFileName; }
            set
            {
                // Null is turned into the empty string, so the String.Empty checks elsewhere stay
                // valid.
                configFileName = (value == null) ? String.Empty : value;
                fileTB.Text = configFileName;
                rulesLBX.Items.Clear();
                // A name with no file behind it just leaves the list empty, so a new file can be
                // named, filled and saved later.
                if (File.Exists(configFileName))
                {
                    // Blank lines are dropped and the others are trimmed; lines starting with '#'
                    // are kept as entries too.
                    foreach (string line in File.ReadAllLines(configFileName))
                        if (line.Trim() != String.Empty)
                            rulesLBX.Items.Add(line.Trim());
                }
            }
        }

        #region IAdjustable
        public string[] AdjustedParameter
        {
            get
            {
                if (configFileName == String.Empty) return null;
                return new string[] { "-c", configFileName };
            }
        }

        public string Parameter
        {
            get { return "c"; }
        }

        public void Reset()
        {
            ConfigFileName = String.Empty;
        }

        public void SetParameterEventHandler(ParameterEventHandler listener)
        {
            handler = listener;
        }

        public void SetupHelpProvider(HelpProvider helper)
        {
            SetupHelp(helper, Controls);
        }

        // The rule control's own controls get the help text too.
        private static void SetupHelp(HelpProvider helper, Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                helper.SetHelpString(c, "Regeln der Konfigurationsdatei (Parameter -c)");
                helper.SetShowHelp(c, true);
                SetupHelp(helper, c.Controls);
            }
        }
        #endregion

        private void typeCB_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ruleControl.Text = (Wrapper) typeCB.SelectedItem;
        }

        private void ruleControl_RuleCreated(object sender, RuleEventArgs e)
        {
            rulesLBX.Items.Add(e.Rule.ToString());
        }

        private void removeBT_Click(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the guard keeps RemoveAt from
            // throwing.
            if (rulesLBX.SelectedIndex >= 0)
                rulesLBX.Items.RemoveAt(rulesLBX.SelectedIndex);
        }

        private void fileBT_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog fd = new SaveFileDialog();
            // Overwrite prompting is off so an existing file can be picked; going through the
            // property then replaces the list with that file's rules.
            fd.OverwritePrompt = false;
            if (fd.ShowDialog(this) == DialogResult.OK)
                ConfigFileName = fd.FileName;
        }

        /// <summary>
        /// Writes the rules to the file and tells the manager, so that the grammar is formatted
        /// again with them.
        /// </summary>
        private void saveBT_Click(object sender, System.EventArgs e)
        {
            // An empty box opens the file dialog first; the second check stops here if that dialog
            // was cancelled.
            if (fileTB.Text.Trim() == String.Empty)
                fileBT_Click(sender, e);
            if (fileTB.Text.Trim() == String.Empty)
                return;
            // The text box wins over the stored name. The field is set directly rather than
            // through the property, so the list is not reloaded before it is written.
            configFileName = fileTB.Text.Trim();
            string[] lines = new string[rulesLBX.Items.Count];
            rulesLBX.Items.CopyTo(lines, 0);
            File.WriteAllLines(configFileName, lines);
            // The handler gets the form and the click's event args, and is called only after the
            // file has been overwritten.
            if (handler != null)
                handler(this, e);
        }

        private void closeBT_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.fileLB = new System.Windows.Forms.Label();
            this.fileTB = new System.Windows.Forms.TextBox();
            this.fileBT = new System.Windows.Forms.Button();
            this.rulesLB = new System.Windows.Forms.Label();
            this.rulesLBX = new System.Windows.Forms.ListBox();
            this.removeBT = new System.Windows.Forms.Button();
            this.typeLB = new System.Windows.Forms.Label();
            this.typeCB = new System.Windows.Forms.ComboBox();
            this.ruleControl = new RuleControl();
            this.saveBT = new System.Windows.Forms.Button();
            this.closeBT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // fileLB
            // 
            this.fileLB.Location = new System.Drawing.Point(8, 11);
            this.fileLB.Name = "fileLB";
            this.fileLB.Size = new System.Drawing.Size(120, 16);
            this.fileLB.Text = "Konfigurationsdatei:";
            // 
            // fileTB
            // 
            this.fileTB.Location = new System.Drawing.Point(130, 8);
            this.fileTB.Name = "fileTB";
            this.fileTB.Size = new System.Drawing.Size(250, 20);
            this.fileTB.TabIndex = 0;
            // 
            // fileBT
            // 
            this.fileBT.Location = new System.Drawing.Point(388, 7);
            this.fileBT.Name = "fileBT";
            this.fileBT.Size = new System.Drawing.Size(44, 22);
            this.fileBT.TabIndex = 1;
            this.fileBT.Text = "...";
            this.fileBT.Click += new System.EventHandler(this.fileBT_Click);
            // 
            // rulesLB
            // 
            this.rulesLB.Location = new System.Drawing.Point(8, 38);
            this.rulesLB.Name = "rulesLB";
            this.rulesLB.Size = new System.Drawing.Size(120, 16);
            this.rulesLB.Text = "Regeln:";
            // 
            // rulesLBX
            // 
            this.rulesLBX.Location = new System.Drawing.Point(8, 56);
            this.rulesLBX.Name = "rulesLBX";
            this.rulesLBX.Size = new System.Drawing.Size(424, 108);
            this.rulesLBX.TabIndex = 2;
            // 
            // removeBT
            // 
            this.removeBT.Location = new System.Drawing.Point(8, 170);
            this.removeBT.Name = "removeBT";
            this.removeBT.Size = new System.Drawing.Size(100, 24);
            this.removeBT.TabIndex = 3;
            this.removeBT.Text = "Entfernen";
            this.removeBT.Click += new System.EventHandler(this.removeBT_Click);
            // 
            // typeLB
            // 
            this.typeLB.Location = new System.Drawing.Point(8, 209);
            this.typeLB.Name = "typeLB";
            this.typeLB.Size = new System.Drawing.Size(90, 16);
            this.typeLB.Text = "Neue Regel:";
            // 
            // typeCB
            // 
            this.typeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeCB.Location = new System.Drawing.Point(100, 206);
            this.typeCB.Name = "typeCB";
            this.typeCB.Size = new System.Drawing.Size(150, 21);
            this.typeCB.TabIndex = 4;
            this.typeCB.SelectedIndexChanged += new System.EventHandler(this.typeCB_SelectedIndexChanged);
            // 
            // ruleControl
            // 
            this.ruleControl.Location = new System.Drawing.Point(8, 234);
            this.ruleControl.Name = "ruleControl";
            this.ruleControl.Size = new System.Drawing.Size(424, 44);
            this.ruleControl.TabIndex = 5;
            this.ruleControl.RuleCreated += new RuleEventHandler(this.ruleControl_RuleCreated);
            // 
            // saveBT
            // 
            this.saveBT.Location = new System.Drawing.Point(244, 290);
            this.saveBT.Name = "saveBT";
            this.saveBT.Size = new System.Drawing.Size(90, 24);
            this.saveBT.TabIndex = 6;
            this.saveBT.Text = "Speichern";
            this.saveBT.Click += new System.EventHandler(this.saveBT_Click);
            // 
            // closeBT
            // 
            this.closeBT.Location = new System.Drawing.Point(342, 290);
            this.closeBT.Name = "closeBT";
            this.closeBT.Size = new System.Drawing.Size(90, 24);
            this.closeBT.TabIndex = 7;
            this.closeBT.Text = "Schließen";
            this.closeBT.Click += new System.EventHandler(this.closeBT_Click);
            // 
            // ConfigForm
            // 
            this.ClientSize = new System.Drawing.Size(440, 322);
            this.Controls.Add(this.closeBT);
            this.Controls.Add(this.saveBT);
            this.Controls.Add(this.ruleControl);
            this.Controls.Add(this.typeCB);
            this.Controls.Add(this.typeLB);
            this.Controls.Add(this.removeBT);
            this.Controls.Add(this.rulesLBX);
            this.Controls.Add(this.rulesLB);
            this.Controls.Add(this.fileBT);
            this.Controls.Add(this.fileTB);
            this.Controls.Add(this.fileLB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigForm";
            this.Text = "Erweiterte Einstellungen";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
