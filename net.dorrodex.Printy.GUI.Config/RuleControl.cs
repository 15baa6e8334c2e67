/*
 * A user control that composes one configuration Rule. Setting Text to a RuleType refills the
 * symbol boxes from the lists of Utilities and shows only the inputs that type uses. The add
 * button builds a Rule from every input through GetCreatedRule and raises RuleCreated with it. The
 * constructor fills modeCB once, then sets RuleType.UNSET through Text, which hides every input
 * and disables the button until a type is chosen.
 */
using System;
using System.Windows.Forms;

namespace net.dorrodex.Printy.GUI.Config
{
    /// <summary>
    /// Builds one rule of the configuration file. Its Text, the RuleType, decides which of the
    /// lists of Utilities and which values it offers.
    /// </summary>
    public class RuleControl : System.Windows.Forms.UserControl, IRuleControl
    {
        private System.Windows.Forms.Label firstLB;
        private System.Windows.Forms.Label secondLB;
        private System.Windows.Forms.Label thirdLB;
        private System.Windows.Forms.ComboBox firstCB;
        private System.Windows.Forms.ComboBox secondCB;
        private System.Windows.Forms.ComboBox modeCB;
        private System.Windows.Forms.NumericUpDown valueNUD;
        private System.Windows.Forms.TextBox tokenTB;
        private System.Windows.Forms.TextBox classTB;
        private System.Windows.Forms.Button addBT;
        /// <summary>
        /// Backing value of Text; GetCreatedRule stamps it on every rule it builds.
        /// </summary>
        private RuleType type = RuleType.UNSET;

        /// <summary>
        /// Raised with the created rule when the user adds it.
        /// </summary>
        public event RuleEventHandler RuleCreated;

        public RuleControl()
        {
            InitializeComponent();
            modeCB.Items.AddRange(Utilities.BreakRules);
            modeCB.SelectedIndex = 0;
            // Goes through the Text setter rather than the field, so the UNSET layout (all inputs
            // hidden, button off) is applied at start.
            Text = RuleType.UNSET;
        }

        /// <summary>
        /// Hides Control.Text with a RuleType. Each set refills both symbol boxes, so any earlier
        /// choice there falls back to the first entry.
        /// </summary>
        public new RuleType Text
        {
            get { return type; }
            set
            {
                type = value;
                bool space = type == RuleType.SpaceRule, brk = type == RuleType.BreakRule,
                    cls = type == RuleType.ClassRule;
                // SpaceRule gets SymbolAllIndent, OpenRule and CloseRule get SingleSymbol, every
                // other type gets SymbolAll.
                Fill(firstCB, space ? Utilities.SymbolAllIndent
                    : (type == RuleType.OpenRule || type == RuleType.CloseRule) ? Utilities.SingleSymbol
                    : Utilities.SymbolAll);
                Fill(secondCB, Utilities.SymbolAll);
                firstCB.Visible = firstLB.Visible = type != RuleType.UNSET;
                // Inputs share slots: tokenTB sits where secondCB does, and valueNUD, modeCB and
                // classTB share the third slot, so at most one of each slot is made visible.
                secondCB.Visible = space || brk;
                secondLB.Visible = space || brk || cls;
                valueNUD.Visible = space;
                modeCB.Visible = brk;
                tokenTB.Visible = classTB.Visible = cls;
                thirdLB.Visible = space || brk || cls;
                secondLB.Text = cls ? "Text" : "Folgesymbol";
                thirdLB.Text = space ? "Abstand" : brk ? "Umbruch" : "CSS-Klasse";
                addBT.Enabled = type != RuleType.UNSET;
            }
        }

        private static void Fill(ComboBox box, Wrapper[] items)
        {
            box.Items.Clear();
            box.Items.AddRange(items);
            // Index 0 needs a non-empty list; an empty array makes this setter throw.
            box.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies every input whatever the type, hidden ones too; Rule.ToString then writes only
        /// the fields that count for Type. Value lies between -128 and 127, the range of valueNUD.
        /// </summary>
        public Rule GetCreatedRule()
        {
            Rule rule = new Rule(type);
            rule.First = (Wrapper) firstCB.SelectedItem;
            rule.Second = (Wrapper) secondCB.SelectedItem;
            rule.Value = (int) valueNUD.Value;
            rule.Mode = (Wrapper) modeCB.SelectedItem;
            rule.TokenText = tokenTB.Text;
            rule.ClassName = classTB.Text;
            return rule;
        }

        private void addBT_Click(object sender, System.EventArgs e)
        {
            // With no subscriber the click does nothing and no rule is built.
            if (RuleCreated != null)
                RuleCreated(this, new RuleEventArgs(GetCreatedRule()));
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.firstLB = new System.Windows.Forms.Label();
            this.secondLB = new System.Windows.Forms.Label();
            this.thirdLB = new System.Windows.Forms.Label();
            this.firstCB = new System.Windows.Forms.ComboBox();
            this.secondCB = new System.Windows.Forms.ComboBox();
            this.modeCB = new System.Windows.Forms.ComboBox();
            this.valueNUD = new System.Windows.Forms.NumericUpDown();
            this.tokenTB = new System.Windows.Forms.TextBox();
            this.classTB = new System.Windows.Forms.TextBox();
            this.addBT = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.valueNUD)).BeginInit();
            this.SuspendLayout();
            // 
            // firstLB
            // 
            this.firstLB.Location = new System.Drawing.Point(0, 0);
            this.firstLB.Name = "firstLB";
            this.firstLB.Size = new System.Drawing.Size(110, 16);
            this.firstLB.Text = "Symbol";
            // 
            // secondLB
            // 
            this.secondLB.Location = new System.Drawing.Point(116, 0);
            this.secondLB.Name = "secondLB";
            this.secondLB.Size = new System.Drawing.Size(110, 16);
            // 
            // thirdLB
            // 
            this.thirdLB.Location = new System.Drawing.Point(232, 0);
            this.thirdLB.Name = "thirdLB";
            this.thirdLB.Size = new System.Drawing.Size(90, 16);
            // 
            // firstCB
            // 
            this.firstCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.firstCB.Location = new System.Drawing.Point(0, 18);
            this.firstCB.Name = "firstCB";
            this.firstCB.Size = new System.Drawing.Size(110, 21);
            this.firstCB.TabIndex = 0;
            // 
            // secondCB
            // 
            this.secondCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secondCB.Location = new System.Drawing.Point(116, 18);
            this.secondCB.Name = "secondCB";
            this.secondCB.Size = new System.Drawing.Size(110, 21);
            this.secondCB.TabIndex = 1;
            // 
            // tokenTB
            // 
            this.tokenTB.Location = new System.Drawing.Point(116, 18);
            this.tokenTB.Name = "tokenTB";
            this.tokenTB.Size = new System.Drawing.Size(110, 20);
            this.tokenTB.TabIndex = 2;
            // 
            // modeCB
            // 
            this.modeCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modeCB.Location = new System.Drawing.Point(232, 18);
            this.modeCB.Name = "modeCB";
            this.modeCB.Size = new System.Drawing.Size(90, 21);
            this.modeCB.TabIndex = 3;
            // 
            // valueNUD
            // 
            this.valueNUD.Location = new System.Drawing.Point(232, 18);
            this.valueNUD.Maximum = new decimal(new int[] {127, 0, 0, 0});
            this.valueNUD.Minimum = new decimal(new int[] {128, 0, 0, -2147483648});
            this.valueNUD.Name = "valueNUD";
            this.valueNUD.Size = new System.Drawing.Size(60, 20);
            this.valueNUD.TabIndex = 4;
            // 
            // classTB
            // 
            this.classTB.Location = new System.Drawing.Point(232, 18);
            this.classTB.Name = "classTB";
            this.classTB.Size = new System.Drawing.Size(90, 20);
            this.classTB.TabIndex = 5;
            // 
            // addBT
            // 
            this.addBT.Location = new System.Drawing.Point(330, 16);
            this.addBT.Name = "addBT";
            this.addBT.Size = new System.Drawing.Size(90, 24);
            this.addBT.TabIndex = 6;
            this.addBT.Text = "Hinzufügen";
            this.addBT.Click += new System.EventHandler(this.addBT_Click);
            // 
            // RuleControl
            // 
            this.Controls.Add(this.addBT);
            this.Controls.Add(this.classTB);
            this.Controls.Add(this.valueNUD);
            this.Controls.Add(this.modeCB);
            this.Controls.Add(this.tokenTB);
            this.Controls.Add(this.secondCB);
            this.Controls.Add(this.firstCB);
            this.Controls.Add(this.thirdLB);
            this.Controls.Add(this.secondLB);
            this.Controls.Add(this.firstLB);
            this.Name = "RuleControl";
            this.Size = new System.Drawing.Size(424, 44);
            ((System.ComponentModel.ISupportInitialize)(this.valueNUD)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
