/*
 * This is the main window of a grammar formatting front end. It loads an .atg file into a printer
 * logic object and shows the formatted result in a rich text box. It lays out parameter controls
 * on three tab pages and hands each of them to a ParameterManager. Whenever the manager raises
 * ParameterUpdated, the logic rebuilds the formatted output and the text box and command line are
 * refreshed from it. The constructor must subscribe ControlAdded before InitializeCustomComponents
 * runs, and a file named on the command line is loaded in OnLoad. The HTML and config windows are
 * registered with the manager while open, and their values are copied back into it when they
 * close.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using net.dorrodex.Printy.GUI.Util;
using net.dorrodex.Printy.GUI.Config;
using net.dorrodex.Printy.GUI.Controls;

namespace net.dorrodex.Printy.GUI {
    /// <summary>
    ///    Summary description for MainForm.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form  {
         // member variables
      private System.Windows.Forms.MainMenu mainMenu1;
      /// <summary>
      /// The manager holds every registered IAdjustable control and open side window, and its
      /// ParameterUpdated event drives reformatting. It also keeps HTMLParameters and
      /// ConfigFileName while the HTML and config windows are closed.
      /// </summary>
      private ParameterManager manager;
      /// <summary>
      /// The logic owns the input file, output file, formatted output and command line. Every call
      /// here goes through the AbstractPrinterLogic members, and its InputFileChanged event feeds
      /// both the title bar and the manager's production names.
      /// </summary>
      private AbstractPrinterLogic logic;                               //MainForm uses the LibraryPrinterLogic to access the Parameters

      private System.Windows.Forms.MenuItem file;
      private System.Windows.Forms.MenuItem file_open;
      private System.Windows.Forms.MenuItem file_save;
      private System.Windows.Forms.MenuItem file_saveas;
      private System.Windows.Forms.MenuItem file_quit;
      private System.Windows.Forms.MenuItem settings;
      private System.Windows.Forms.MenuItem settings_font;
      private System.Windows.Forms.MenuItem settings_font_defaultfont;
      private System.Windows.Forms.MenuItem settings_font_customfont;
      private System.Windows.Forms.MenuItem help;
      private MenuItem help_showhelp;

      private MenuItem settings_html;
      private MenuItem settings_advanced;
      /// <summary>
      /// This is the next tab index handed out by FormControlAdded. It is shared by every watched
      /// container.
      /// </summary>
      private int tabIndex = 0;
      /// <summary>
      /// This holds the title as the designer set it, before any file is opened. SetText always
      /// builds on it, so opening a second file replaces the name in the title instead of appending
      /// to it.
      /// </summary>
      string originalText = string.Empty;
      /// <summary>
      /// Only the one-argument constructor sets this; OnLoad reads it.
      /// </summary>
      private string filename = string.Empty;

      /// <summary>
      /// This is the display font that UseDefaultFont restores after a custom font was chosen.
      /// </summary>
      private Font RTBFont = new Font("Courier New",6.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);

      private Label warningLBTB2;
      private Label warningLBTB3;
      private TabControl tc;
      private TabPage tp1;
      private TabPage tp2;
      private TabPage tp3;
      // controls that are constructed at the moment
      private SpaceCharElement spaceElem;
      private ParanthesisElement parantElem;
      private ParameterCheckBox ebnf;
      private ParameterCheckBox autoBlock;
      private ParameterCheckBox autoFit;
      private ParameterCheckBox noBreaks;
      private ParameterCheckBox colOverlap;
      private ParameterCheckBox brAssign;
      private ParameterCheckBox brDelimiter;
      private ParameterCheckBox brProduction;
      private LineNumberElement lineNum;
      private ProductionParameterElement prodElem;
      private GroupBox breakBox;
      private IntegerConfigurator indentWidth;
      private IntegerConfigurator altPar;
      private IntegerConfigurator colWidth;
      private IntegerConfigurator colSpace;
      private IntegerConfigurator brSeperator;
      private IntegerConfigurator breakOpen;
      private IntegerConfigurator breakClose;
      private GroupBox textOptions;

      /// <summary>
      /// This provider is handed to every registered control through SetupHelpProvider. The
      /// designer also sets help strings on it for the tab control, pages, group boxes and form.
      /// </summary>
      private HelpProvider helper;
      private MenuItem settings_wordwrap;
      private Splitter splitter1;
      /// <summary>
      /// This control supplies the Rtb text box, the console line showing the last command line,
      /// and the refresh button that is wired to the manager.
      /// </summary>
      private DisplayGrammarControl displayGrammarControl1;
      private System.ComponentModel.Container components = null;
      public MainForm() {
         // Required for Windows Form Designer support
         InitializeComponent();
         // This is captured after InitializeComponent because the designer loads Text from
         // resources.
         originalText = this.Text;
           // Set font in RTB
           displayGrammarControl1.Rtb.Font=this.RTBFont;
         // MainForm uses an instance of the LibraryPrinterLogic class.
         logic = new LibraryPrinterLogic();

         // create a manager for the form
         manager = new ParameterManager();

         // test if input file was changed, then display the name in the title bar
         logic.InputFileChanged += new Util.FilenameEventHandler(SetText);

         // link manager's ParameterUpdated method to the ParameterUpdated event
         manager.ParameterUpdated += new Util.AdjustedParameterEventHandler(Manager_ParameterUpdated);


         // test if the file has changed, then update the production names in the Production Parameter Element
         logic.InputFileChanged += new Util.FilenameEventHandler(manager.ReadProductionNames);

         // subscribe ControlAdded event of all tabpages, so that any new control in one of these
         // tabpages will run "FormControlAdded" method, which enables this control to be managed
         // by ParameterManager
         tp1.ControlAdded += new ControlEventHandler(FormControlAdded);
         // Controls the designer adds in InitializeComponent, such as the group boxes and warning
         // labels, come before these subscriptions. They therefore never pass through
         // FormControlAdded and keep their designer tab indices.
         tp2.ControlAdded += new ControlEventHandler(FormControlAdded);
         tp3.ControlAdded += new ControlEventHandler(FormControlAdded);
         // Controls added to a group box do not raise ControlAdded on the tab page that holds it.
         // That is why textOptions and breakBox are subscribed on their own.
         textOptions.ControlAdded += new ControlEventHandler(FormControlAdded);
         breakBox.ControlAdded += new ControlEventHandler(FormControlAdded);

         // This must run after the ControlAdded subscriptions above. Otherwise the custom controls
         // would never be registered with the manager or get a tab index.
         InitializeCustomComponents();
         // lock menus in the menubar, so the user is only allowed to enter parameters
         // when a file has been loaded.
         manager.LockMenuItem(settings_advanced);
         // These menus stay locked until a file is loaded. They then depend on the manager's
         // state, not on their designer Enabled value.
         manager.LockMenuItem(settings_html);
         manager.LockMenuItem(file_save);
         manager.LockMenuItem(file_saveas);

         // link the event handler to the clicking on a menuitem
         file_open.Click += new System.EventHandler(this.Open);
         file_save.Click += new System.EventHandler(this.Save);
         file_saveas.Click += new System.EventHandler(this.SaveAs);
         file_quit.Click += new System.EventHandler(this.Quit);
         settings_advanced.Click += new System.EventHandler(this.Advanced);
         settings_font_customfont.Click += new EventHandler(FontChangeClicked);
         settings_font_defaultfont.Click += new EventHandler(UseDefaultFont);
         settings_html.Click += new EventHandler(HTMLSettingsClicked);
         settings_wordwrap.Click += new EventHandler(settings_wordwrap_Click);
         help_showhelp.Click += new EventHandler(this.Help_Click);
         // The refresh button goes straight to the manager, not to a handler on this form.
         displayGrammarControl1.refresh.Click += new EventHandler(manager.Refresh);

         // subscribe the Delete temp file methods to the closing of the form
         this.Closed += new EventHandler(logic.DeleteTempFiles);
      }

      /// <summary>
      /// The file passed on the command line is loaded here rather than in the constructor. The
      /// filename field is only set after this() has finished. A null or empty name leaves the form
      /// waiting for File &gt; Open.
      /// </summary>
      protected override void OnLoad(EventArgs e) {
         // The base call comes first, so Load subscribers run before the file is loaded.
         base.OnLoad (e);
         if (this.filename == null || this.filename.Equals(string.Empty))
            return;
         // By this point the constructor has fully wired logic and manager, so LoadFile can raise
         // events and enable controls.
         LoadFile(filename);
      }

      /// <summary>
      /// This chains to the default constructor first, so all wiring is in place before the
      /// filename is stored.
      /// </summary>
      public MainForm(string filename):this() {
         // OnLoad runs only when the form is shown, so a filename stored here after this() returns
         // is still picked up.
         this.filename = filename;
      }

      public string AssemblyLocation {
         // This is write-only and is forwarded straight to logic.
         set { logic.Location = value; }
      }

      /// <summary>
      ///   Custom components that are not placed on tabpages, and which signalize that there could be
      ///   some parameter misuse.
      /// 
      ///   ( Components that are placed on tabpages don't need to be added here )
      /// </summary>
      protected virtual void InitializeCustomComponents () {
         // Tab Nr. 2 components
         spaceElem = new SpaceCharElement();
         // place the spaceElem at the specified location in tabpage 2
         spaceElem.Location = new Point (8,130);
         // add the spaceElem to the tabpage controls
         this.tp2.Controls.Add(spaceElem);

         // Each block ends with the Add call, so the control already carries its Parameter key and
         // settings when FormControlAdded disables it and passes it to manager.Add.
         parantElem = new ParanthesisElement();
         parantElem.Location = new Point(8,220);
         this.tp2.Controls.Add(parantElem);

         // Because the counter starts at 0 and designer controls are not counted, spaceElem gets
         // tab index 0, parantElem 1, ebnf 2 and altPar 3.
         ebnf = new ParameterCheckBox();
         // Each Parameter string is the option key the manager uses for this control.
         ebnf.Parameter = "e";
         ebnf.Text = "EBNF - Ausgabe";
         ebnf.Location = new Point(8,370);
         this.tp2.Controls.Add(ebnf);

         // The Size here gives the long label room to wrap over two lines within 200 pixels.
         altPar = new IntegerConfigurator();
         altPar.Parameter = "ap";
         // RequiresParameter is false for altPar and the break counts, but true for the width and
         // spacing values in the text options box.
         altPar.RequiresParameter = false;
         altPar.Text = "Klammerung von Alternativen-Listen bis zu einem Level";
         altPar.Location = new Point(8,398);
         altPar.Size = new Size(200,50);
         this.tp2.Controls.Add(altPar);


         // Tab Nr. 3 components
         lineNum = new LineNumberElement();
         // The tab page 3 elements follow the same pattern: lineNum gets tab index 4 and prodElem
         // 5, stacked at y 130 and 280.
         lineNum.Location = new Point(8,130);
         this.tp3.Controls.Add(lineNum);

         prodElem = new ProductionParameterElement();
         prodElem.Location = new Point (8,280);
         this.tp3.Controls.Add(prodElem);
         // Break Groupbox Nr. 4
         breakOpen = new IntegerConfigurator();
         // breakBox is a designer group box on tab page 1, so these controls show up on the first
         // page even though they are created after the tab page 2 and 3 elements.
         breakOpen.RequiresParameter = false;
         breakOpen.Parameter = "bo";
         breakOpen.Text = "vor einer öffnenden Klammer";
         breakOpen.Location = new Point(8,20);
         // breakOpen is the first control added to breakBox and gets tab index 6. The rest of the
         // box follows in order through noBreaks at 12.
         this.breakBox.Controls.Add(breakOpen);

         breakClose = new IntegerConfigurator();
         breakClose.RequiresParameter = false;
         breakClose.Parameter = "bc";
         breakClose.Text = "vor einer schlies- senden Klammer";
         breakClose.Location = new Point(8,50);
         this.breakBox.Controls.Add(breakClose);

         // Only the three bracket and separator break settings are integer values in this box; the
         // remaining break options below are plain check boxes.
         brSeperator = new IntegerConfigurator();
         brSeperator.RequiresParameter = false;
         brSeperator.Parameter = "bs";
         brSeperator.Text = "vor einem Alternativenzeichen";
         brSeperator.Location = new Point(8,80);
         this.breakBox.Controls.Add(brSeperator);

         brDelimiter = new ParameterCheckBox();
         brDelimiter.Parameter = "bd";
         brDelimiter.Text = "vor einem Delimiterzeichen";
         brDelimiter.Location = new Point(8,110);
         // Check boxes whose labels wrap get an explicit 152 by 34 size. Those that fit on one
         // line keep their default size.
         brDelimiter.Size = new Size(152,34);
         this.breakBox.Controls.Add(brDelimiter);

         brProduction = new ParameterCheckBox();
         brProduction.Parameter = "bp";
         brProduction.Text = "vor einer Produktion";
         brProduction.Location = new Point(8,140);
         this.breakBox.Controls.Add(brProduction);

         brAssign = new ParameterCheckBox();
         brAssign.Parameter = "ba";
         brAssign.Text = "vor einer Zuweisung";
         brAssign.Location = new Point(8,160);
         this.breakBox.Controls.Add(brAssign);

         noBreaks = new ParameterCheckBox();
         noBreaks.Parameter = "nb";
         noBreaks.Text = "Source Breaks deaktivieren";
         noBreaks.Location = new Point(8,180);
         noBreaks.Size = new Size(152,34);
         this.breakBox.Controls.Add(noBreaks);

         // Text Options Groupbox Nr. 5

         indentWidth = new IntegerConfigurator();
         // The text options box continues the shared counter: indentWidth gets 13 and autoBlock,
         // the last control added, gets 18.
         indentWidth.Parameter = "iw";
         indentWidth.RequiresParameter = true;
         indentWidth.Text = "Einzugsbreite";
         indentWidth.Location = new Point(8,15);
         this.textOptions.Controls.Add(indentWidth);

         colWidth= new IntegerConfigurator();
         colWidth.RequiresParameter = true;
         colWidth.Parameter = "cw";
         colWidth.Text = "Breite der linken Spalte";
         colWidth.Location = new Point(8,43);
         this.textOptions.Controls.Add(colWidth);

         colSpace= new IntegerConfigurator();
         colSpace.RequiresParameter = true;
         colSpace.Parameter = "cs";
         colSpace.Text = "Abstand zwischen Grammatikspalte und Semantikspalte";
         colSpace.Location = new Point(8,70);
         // The height of 45 leaves room for the long label, and the next control is placed at y
         // 115 to clear it.
         colSpace.Size = new Size(200,45);
         this.textOptions.Controls.Add(colSpace);

         autoFit = new ParameterCheckBox();
         autoFit.Parameter = "af";
         autoFit.Text = "Automatische Breitenbestimmung der Grammatikspalte";
         autoFit.Location = new Point(8,115);
         autoFit.Size = new Size(200,43);
         this.textOptions.Controls.Add(autoFit);

         // The y positions 115, 155 and 175 follow the heights set on each check box, so changing
         // a Size means moving the controls below it.
         colOverlap = new ParameterCheckBox();
         colOverlap.Parameter = "co";
         colOverlap.Text = "Spalten dürfen sich überlappen";
         colOverlap.Location = new Point(8,155);
         colOverlap.Size = new Size(200,25);
         this.textOptions.Controls.Add(colOverlap);

         autoBlock = new ParameterCheckBox();
         autoBlock.Parameter = "ab";
         autoBlock.Text = "Automatische Block-Formatierung";
         autoBlock.Location = new Point(8,175);
         autoBlock.Size = new Size(200,35);
         this.textOptions.Controls.Add(autoBlock);
      }

      /// <summary>
      /// This method executes whenever a control is added to one of the subscribed tabpages, and sets
      /// the tabstop number.
      /// </summary>
      void FormControlAdded(object sender, System.Windows.Forms.ControlEventArgs e) {
         // Tab order follows the order in which controls are added to the watched containers,
         // across all pages. Moving an Add call in InitializeCustomComponents therefore changes
         // keyboard navigation.
         e.Control.TabIndex = this.tabIndex++;

         // Only IAdjustable controls are registered. Labels and other plain controls just get a
         // tab index.
         if(e.Control is IAdjustable) {
            // The cast is needed to reach Enabled, AdjustedParameter and SetupHelpProvider through
            // the interface the manager works with.
            IAdjustable adjustable = (IAdjustable) e.Control;

            // only enable the control when a file has been read sucessfully
            adjustable.Enabled = false;


            // The control stays disabled after registration until LoadFile sets manager.Enabled to
            // true.
            manager.Add(adjustable);
            // The help provider is attached here, so only IAdjustable controls get their help set
            // up this way.
            adjustable.SetupHelpProvider(this.helper);
         }
      }

      /// <summary>
      /// Each click creates a new non-modal HTMLForm. Several can be open and registered with the
      /// manager at the same time.
      /// </summary>
      void HTMLSettingsClicked (object sender, System.EventArgs e) {
         HTMLForm htmlform = new HTMLForm();
         // The form starts from the manager's current HTML settings, so reopening it shows the
         // earlier edits.
         htmlform.AdjustedParameter= manager.HTMLParameters;

         manager.Add(htmlform);

         // subscribe the event, so that if the form is closed, the parameters are no longer updated
         htmlform.Disposed += new EventHandler(htmlform_Disposed);

         // Show is non-modal, so the main window stays usable while the HTML settings are edited.
         htmlform.Show();
      }

      void Help_Click(object sender, EventArgs e) {
         // The help file name is relative, so it depends on where the process resolves relative
         // paths.
         Help.ShowHelpIndex(this, "help.chm");
      }

      /// <summary>
      /// The HTML settings are copied back into the manager before the form is removed. Edits made
      /// in the HTML window therefore survive after it is closed.
      /// </summary>
      void htmlform_Disposed(object sender, EventArgs e) {
         // Disposed is raised by the HTMLForm itself, so the sender is that form.
         IAdjustable sub = (IAdjustable) sender;
         manager.HTMLParameters = sub.AdjustedParameter;

         manager.Remove(sub);
      }

      /// <summary>
      /// The same RTBFont instance is assigned every time, so the default font never changes
      /// between uses.
      /// </summary>
      void UseDefaultFont(object sender, EventArgs e) {
         displayGrammarControl1.Rtb.Font=this.RTBFont;
      }

      void FontChangeClicked(object sender, EventArgs e) {
         FontDialog fd = new FontDialog();
         // The display font changes only when the dialog returns OK. Cancel keeps the current
         // font.
         if(fd.ShowDialog(this) == DialogResult.OK) {
            // The dialog's Font is assigned directly to the text box.
            displayGrammarControl1.Rtb.Font = fd.Font;
         }
      }

      /// <summary>
      /// For example, with the title "Printy" and the file "a.atg", the title becomes "Printy  -
      /// a.atg".
      /// </summary>
      void SetText(object sender, Util.FilenameEventArgs e) {
         // display the filename in the title bar
         this.Text = originalText + "  -  " +e.Filename;
      }

      /// <summary>
      /// After a successful Save As, OutputFile is no longer empty, so later Saves write directly
      /// without a dialog.
      /// </summary>
      void Save(object sender, System.EventArgs e) {
         // This writes to the output file logic holds; before Save As there is none to write to.
         if (logic.OutputFile == string.Empty) SaveAs(sender, e);
         else logic.WriteToOutputFile();
      }

      /// <summary>
      /// If the dialog is cancelled, OutputFile is left unchanged and nothing is written.
      /// </summary>
      void SaveAs(object sender, System.EventArgs e) {
         SaveFileDialog sfd = new SaveFileDialog();
         sfd.Filter = "Attributierte Grammatiken|*.atg";
         if(sfd.ShowDialog(this) == DialogResult.OK) {
            // Setting the output path writes the output to it.
            logic.OutputFile = sfd.FileName;
         }
      }

      /// <summary>
      /// Closing raises Closed, which also runs logic.DeleteTempFiles as subscribed in the
      /// constructor.
      /// </summary>
      void Quit(object sender, System.EventArgs e) {
         // Close the Form
         this.Close();
      }

      /// <summary>
      /// Each click opens a new ConfigForm that starts from the config file name the manager
      /// currently holds.
      /// </summary>
      void Advanced(object sender, System.EventArgs e) {

     
         ConfigForm form = new ConfigForm();
         form.ConfigFileName= manager.ConfigFileName;

         // add it to the manager for editing the parameter
         manager.Add(form);

         // Event subscription, so that if one of the two events occur, the form is no longer managed
         form.Disposed += new EventHandler(ConfigFormClosed);
         // Both Closed and Disposed route here, so ConfigFormClosed can run twice for one form.
         // Each run copies ConfigFileName back and calls Remove.
         form.Closed += new EventHandler(ConfigFormClosed);

         // The form is non-modal, and it stays registered with the manager until Closed or
         // Disposed fires.
         form.Show();
      }

      // if this method is called, the form no longer edits
      // the ConfigFileName field
      void ConfigFormClosed(object sender, EventArgs e) {
         // Both Closed and Disposed pass the ConfigForm itself as sender, so the cast holds for
         // either event.
         ConfigForm form = (ConfigForm)sender;

         // The edited config file name is kept in the manager even after the form goes away.
         manager.ConfigFileName = form.ConfigFileName;
         // remove it from the manager, no longer editing parameters
         manager.Remove(form);
      }

      // if the manager has edited a parameter, update the textbox
      void Manager_ParameterUpdated(object sender, Util.AdjustedParameterEventArgs e) {
         // This runs both from the manager's event and directly from LoadFile, where
         // AdjustedParameter is null.
         try {
            // A new formatted output is produced for every parameter change, and the text box is
            // then refreshed from it.
            logic.CreateFormattedOutput(e.AdjustedParameter);
            // This runs only when formatting succeeded, so a failure leaves the display unchanged.
            this.UpdateTextBox ();
         }
         catch (NullReferenceException) {
            // no file
         }
         catch (Exception ex) {
            // Any other failure while formatting is shown to the user, titled with the exception
            // type name. The previous text stays in the box.
            MessageBox.Show(ex.Message, ex.GetType().Name);
         }
      }

      /// <summary>
      /// The text box and console are both read from logic, so they always reflect the same
      /// formatting run.
      /// </summary>
      void UpdateTextBox () {
	     // Clear followed by AppendText replaces the whole display rather than adding to it.
	     displayGrammarControl1.Rtb.Clear();
	     displayGrammarControl1.Rtb.AppendText(logic.FormattedOutput);
         // The command line shown is the one from the last formatting run, matching the text above
         // it.
         displayGrammarControl1.console.Text= logic.CommandLine;
      }

      // load the file where the user previously selected
      void Open(object sender, System.EventArgs e) {

         OpenFileDialog fd = new OpenFileDialog();
         fd.Filter = "Attributierte Grammatiken|*.atg";
         if(fd.ShowDialog() == DialogResult.OK) {
            // Cancelling the dialog leaves the current file and settings in place.
            LoadFile (fd.FileName);
         }
      }

      /// <summary>
      /// The order matters. The input file is set first, then the output is built, then every
      /// control is reset and only then enabled. Formatting failures are caught inside
      /// Manager_ParameterUpdated, so the reset and enabling still run after a faulty grammar.
      /// </summary>
      private void LoadFile(string filename) {
         // set the input file
         logic.InputFile = filename;

         // update the textbox; a grammar with errors is reported in a message box
         Manager_ParameterUpdated(this, new Util.AdjustedParameterEventArgs(null));

         // refresh all tabpages
         manager.ResetAll();

         // enables all of the form's controls, to manipulate and add parameters to their tabpage
         manager.Enabled = true;

      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
         this.mainMenu1 = new System.Windows.Forms.MainMenu();
         this.file = new System.Windows.Forms.MenuItem();
         this.file_open = new System.Windows.Forms.MenuItem();
         this.file_save = new System.Windows.Forms.MenuItem();
         this.file_saveas = new System.Windows.Forms.MenuItem();
         this.file_quit = new System.Windows.Forms.MenuItem();
         this.settings = new System.Windows.Forms.MenuItem();
         this.settings_font = new System.Windows.Forms.MenuItem();
         this.settings_font_defaultfont = new System.Windows.Forms.MenuItem();
         this.settings_font_customfont = new System.Windows.Forms.MenuItem();
         this.settings_html = new System.Windows.Forms.MenuItem();
         this.settings_advanced = new System.Windows.Forms.MenuItem();
         this.settings_wordwrap = new System.Windows.Forms.MenuItem();
         this.help = new System.Windows.Forms.MenuItem();
         this.help_showhelp = new System.Windows.Forms.MenuItem();
         this.tc = new System.Windows.Forms.TabControl();
         this.tp1 = new System.Windows.Forms.TabPage();
         this.textOptions = new System.Windows.Forms.GroupBox();
         this.breakBox = new System.Windows.Forms.GroupBox();
         this.tp2 = new System.Windows.Forms.TabPage();
         this.warningLBTB2 = new System.Windows.Forms.Label();
         this.tp3 = new System.Windows.Forms.TabPage();
         this.warningLBTB3 = new System.Windows.Forms.Label();
         this.helper = new System.Windows.Forms.HelpProvider();
         this.splitter1 = new System.Windows.Forms.Splitter();
         this.displayGrammarControl1 = new net.dorrodex.Printy.GUI.DisplayGrammarControl();
         this.tc.SuspendLayout();
         this.tp1.SuspendLayout();
         this.tp2.SuspendLayout();
         this.tp3.SuspendLayout();
         this.SuspendLayout();
         // 
         // mainMenu1
         // 
         this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
         this.file,
         this.settings,
         this.help});
         this.mainMenu1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainMenu1.RightToLeft")));
         // 
         // file
         // 
         this.file.Enabled = ((bool)(resources.GetObject("file.Enabled")));
         this.file.Index = 0;
         this.file.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
         this.file_open,
         this.file_save,
         this.file_saveas,
         this.file_quit});
         this.file.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("file.Shortcut")));
         this.file.ShowShortcut = ((bool)(resources.GetObject("file.ShowShortcut")));
         this.file.Text = resources.GetString("file.Text");
         this.file.Visible = ((bool)(resources.GetObject("file.Visible")));
         // 
         // file_open
         // 
         this.file_open.Enabled = ((bool)(resources.GetObject("file_open.Enabled")));
         this.file_open.Index = 0;
         this.file_open.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("file_open.Shortcut")));
         this.file_open.ShowShortcut = ((bool)(resources.GetObject("file_open.ShowShortcut")));
         this.file_open.Text = resources.GetString("file_open.Text");
         this.file_open.Visible = ((bool)(resources.GetObject("file_open.Visible")));
         // 
         // file_save
         // 
         this.file_save.Enabled = ((bool)(resources.GetObject("file_save.Enabled")));
         this.file_save.Index = 1;
         this.file_save.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("file_save.Shortcut")));
         this.file_save.ShowShortcut = ((bool)(resources.GetObject("file_save.ShowShortcut")));
         this.file_save.Text = resources.GetString("file_save.Text");
         this.file_save.Visible = ((bool)(resources.GetObject("file_save.Visible")));
         // 
         // file_saveas
         // 
         this.file_saveas.Enabled = ((bool)(resources.GetObject("file_saveas.Enabled")));
         this.file_saveas.Index = 2;
         this.file_saveas.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("file_saveas.Shortcut")));
         this.file_saveas.ShowShortcut = ((bool)(resources.GetObject("file_saveas.ShowShortcut")));
         this.file_saveas.Text = resources.GetString("file_saveas.Text");
         this.file_saveas.Visible = ((bool)(resources.GetObject("file_saveas.Visible")));
         // 
         // file_quit
         // 
         this.file_quit.Enabled = ((bool)(resources.GetObject("file_quit.Enabled")));
         this.file_quit.Index = 3;
         this.file_quit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("file_quit.Shortcut")));
         this.file_quit.ShowShortcut = ((bool)(resources.GetObject("file_quit.ShowShortcut")));
         this.file_quit.Text = resources.GetString("file_quit.Text");
         this.file_quit.Visible = ((bool)(resources.GetObject("file_quit.Visible")));
         // 
         // settings
         // 
         this.settings.Enabled = ((bool)(resources.GetObject("settings.Enabled")));
         this.settings.Index = 1;
         this.settings.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
         this.settings_font,
         this.settings_html,
         this.settings_advanced,
         this.settings_wordwrap});
         this.settings.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("settings.Shortcut")));
         this.settings.ShowShortcut = ((bool)(resources.GetObject("settings.ShowShortcut")));
         this.settings.Text = resources.GetString("settings.Text");
         this.settings.Visible = ((bool)(resources.GetObject("settings.Visible")));
         // 
         // settings_font
         // 
         this.settings_font.Enabled = ((bool)(resources.GetObject("settings_font.Enabled")));
         this.settings_font.Index = 0;
         this.settings_font.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
         this.settings_font_defaultfont,
         this.settings_font_customfont});
         this.settings_font.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("settings_font.Shortcut")));
         this.settings_font.ShowShortcut = ((bool)(resources.GetObject("settings_font.ShowShortcut")));
         this.settings_font.Text = resources.GetString("settings_font.Text");
         this.settings_font.Visible = ((bool)(resources.GetObject("settings_font.Visible")));
         // 
         // settings_font_defaultfont
         // 
         this.settings_font_defaultfont.Enabled = ((bool)(resources.GetObject("settings_font_defaultfont.Enabled")));
         this.settings_font_defaultfont.Index = 0;
         this.settings_font_defaultfont.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("settings_font_defaultfont.Shortcut")));
         this.settings_font_defaultfont.ShowShortcut = ((bool)(resources.GetObject("settings_font_defaultfont.ShowShortcut")));
         this.settings_font_defaultfont.Text = resources.GetString("settings_font_defaultfont.Text");
         this.settings_font_defaultfont.Visible = ((bool)(resources.GetObject("settings_font_defaultfont.Visible")));
         // 
         // settings_font_customfont
         // 
         this.settings_font_customfont.Enabled = ((bool)(resources.GetObject("settings_font_customfont.Enabled")));
         this.settings_font_customfont.Index = 1;
         this.settings_font_customfont.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("settings_font_customfont.Shortcut")));
         this.settings_font_customfont.ShowShortcut = ((bool)(resources.GetObject("settings_font_customfont.ShowShortcut")));
         this.settings_font_customfont.Text = resources.GetString("settings_font_customfont.Text");
         this.settings_font_customfont.Visible = ((bool)(resources.GetObject("settings_font_customfont.Visible")));
         // 
         // settings_html
         // 
         this.settings_html.Enabled = ((bool)(resources.GetObject("settings_html.Enabled")));
         this.settings_html.Index = 1;
         this.settings_html.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("settings_html.Shortcut")));
         this.settings_html.ShowShortcut = ((bool)(resources.GetObject("settings_html.ShowShortcut")));
         this.settings_html.Text = resources.GetString("settings_html.Text");
         this.settings_html.Visible = ((bool)(resources.GetObject("settings_html.Visible")));
         // 
         // settings_advanced
         // 
         this.settings_advanced.Enabled = ((bool)(resources.GetObject("settings_advanced.Enabled")));
         this.settings_advanced.Index = 2;
         this.settings_advanced.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("settings_advanced.Shortcut")));
         this.settings_advanced.ShowShortcut = ((bool)(resources.GetObject("settings_advanced.ShowShortcut")));
         this.settings_advanced.Text = resources.GetString("settings_advanced.Text");
         this.settings_advanced.Visible = ((bool)(resources.GetObject("settings_advanced.Visible")));
         // 
         // settings_wordwrap
         // 
         this.settings_wordwrap.Checked = true;
         this.settings_wordwrap.Enabled = ((bool)(resources.GetObject("settings_wordwrap.Enabled")));
         this.settings_wordwrap.Index = 3;
         this.settings_wordwrap.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("settings_wordwrap.Shortcut")));
         this.settings_wordwrap.ShowShortcut = ((bool)(resources.GetObject("settings_wordwrap.ShowShortcut")));
         this.settings_wordwrap.Text = resources.GetString("settings_wordwrap.Text");
         this.settings_wordwrap.Visible = ((bool)(resources.GetObject("settings_wordwrap.Visible")));
         // 
         // help
         // 
         this.help.Enabled = ((bool)(resources.GetObject("help.Enabled")));
         this.help.Index = 2;
         this.help.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
         this.help_showhelp});
         this.help.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("help.Shortcut")));
         this.help.ShowShortcut = ((bool)(resources.GetObject("help.ShowShortcut")));
         this.help.Text = resources.GetString("help.Text");
         this.help.Visible = ((bool)(resources.GetObject("help.Visible")));
         // 
         // help_showhelp
         // 
         this.help_showhelp.Enabled = ((bool)(resources.GetObject("help_showhelp.Enabled")));
         this.help_showhelp.Index = 0;
         this.help_showhelp.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("help_showhelp.Shortcut")));
         this.help_showhelp.ShowShortcut = ((bool)(resources.GetObject("help_showhelp.ShowShortcut")));
         this.help_showhelp.Text = resources.GetString("help_showhelp.Text");
         this.help_showhelp.Visible = ((bool)(resources.GetObject("help_showhelp.Visible")));
         // 
         // tc
         // 
         this.tc.AccessibleDescription = resources.GetString("tc.AccessibleDescription");
         this.tc.AccessibleName = resources.GetString("tc.AccessibleName");
         this.tc.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tc.Alignment")));
         this.tc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tc.Anchor")));
         this.tc.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tc.Appearance")));
         this.tc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tc.BackgroundImage")));
         this.tc.Controls.Add(this.tp1);
         this.tc.Controls.Add(this.tp2);
         this.tc.Controls.Add(this.tp3);
         this.tc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tc.Dock")));
         this.tc.Enabled = ((bool)(resources.GetObject("tc.Enabled")));
         this.tc.Font = ((System.Drawing.Font)(resources.GetObject("tc.Font")));
         this.helper.SetHelpKeyword(this.tc, resources.GetString("tc.HelpKeyword"));
         this.helper.SetHelpNavigator(this.tc, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tc.HelpNavigator"))));
         this.helper.SetHelpString(this.tc, resources.GetString("tc.HelpString"));
         this.tc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tc.ImeMode")));
         this.tc.ItemSize = ((System.Drawing.Size)(resources.GetObject("tc.ItemSize")));
         this.tc.Location = ((System.Drawing.Point)(resources.GetObject("tc.Location")));
         this.tc.Name = "tc";
         this.tc.Padding = ((System.Drawing.Point)(resources.GetObject("tc.Padding")));
         this.tc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tc.RightToLeft")));
         this.tc.SelectedIndex = 0;
         this.helper.SetShowHelp(this.tc, ((bool)(resources.GetObject("tc.ShowHelp"))));
         this.tc.ShowToolTips = ((bool)(resources.GetObject("tc.ShowToolTips")));
         this.tc.Size = ((System.Drawing.Size)(resources.GetObject("tc.Size")));
         this.tc.TabIndex = ((int)(resources.GetObject("tc.TabIndex")));
         this.tc.Text = resources.GetString("tc.Text");
         this.tc.Visible = ((bool)(resources.GetObject("tc.Visible")));
         // 
         // tp1
         // 
         this.tp1.AccessibleDescription = resources.GetString("tp1.AccessibleDescription");
         this.tp1.AccessibleName = resources.GetString("tp1.AccessibleName");
         this.tp1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tp1.Anchor")));
         this.tp1.AutoScroll = ((bool)(resources.GetObject("tp1.AutoScroll")));
         this.tp1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tp1.AutoScrollMargin")));
         this.tp1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tp1.AutoScrollMinSize")));
         this.tp1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tp1.BackgroundImage")));
         this.tp1.Controls.Add(this.textOptions);
         this.tp1.Controls.Add(this.breakBox);
         this.tp1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tp1.Dock")));
         this.tp1.Enabled = ((bool)(resources.GetObject("tp1.Enabled")));
         this.tp1.Font = ((System.Drawing.Font)(resources.GetObject("tp1.Font")));
         this.helper.SetHelpKeyword(this.tp1, resources.GetString("tp1.HelpKeyword"));
         this.helper.SetHelpNavigator(this.tp1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tp1.HelpNavigator"))));
         this.helper.SetHelpString(this.tp1, resources.GetString("tp1.HelpString"));
         this.tp1.ImageIndex = ((int)(resources.GetObject("tp1.ImageIndex")));
         this.tp1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tp1.ImeMode")));
         this.tp1.Location = ((System.Drawing.Point)(resources.GetObject("tp1.Location")));
         this.tp1.Name = "tp1";
         this.tp1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tp1.RightToLeft")));
         this.helper.SetShowHelp(this.tp1, ((bool)(resources.GetObject("tp1.ShowHelp"))));
         this.tp1.Size = ((System.Drawing.Size)(resources.GetObject("tp1.Size")));
         this.tp1.TabIndex = ((int)(resources.GetObject("tp1.TabIndex")));
         this.tp1.Text = resources.GetString("tp1.Text");
         this.tp1.ToolTipText = resources.GetString("tp1.ToolTipText");
         this.tp1.Visible = ((bool)(resources.GetObject("tp1.Visible")));
         // 
         // textOptions
         // 
         this.textOptions.AccessibleDescription = resources.GetString("textOptions.AccessibleDescription");
         this.textOptions.AccessibleName = resources.GetString("textOptions.AccessibleName");
         this.textOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textOptions.Anchor")));
         this.textOptions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textOptions.BackgroundImage")));
         this.textOptions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textOptions.Dock")));
         this.textOptions.Enabled = ((bool)(resources.GetObject("textOptions.Enabled")));
         this.textOptions.Font = ((System.Drawing.Font)(resources.GetObject("textOptions.Font")));
         this.helper.SetHelpKeyword(this.textOptions, resources.GetString("textOptions.HelpKeyword"));
         this.helper.SetHelpNavigator(this.textOptions, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textOptions.HelpNavigator"))));
         this.helper.SetHelpString(this.textOptions, resources.GetString("textOptions.HelpString"));
         this.textOptions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textOptions.ImeMode")));
         this.textOptions.Location = ((System.Drawing.Point)(resources.GetObject("textOptions.Location")));
         this.textOptions.Name = "textOptions";
         this.textOptions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textOptions.RightToLeft")));
         this.helper.SetShowHelp(this.textOptions, ((bool)(resources.GetObject("textOptions.ShowHelp"))));
         this.textOptions.Size = ((System.Drawing.Size)(resources.GetObject("textOptions.Size")));
         this.textOptions.TabIndex = ((int)(resources.GetObject("textOptions.TabIndex")));
         this.textOptions.TabStop = false;
         this.textOptions.Text = resources.GetString("textOptions.Text");
         this.textOptions.Visible = ((bool)(resources.GetObject("textOptions.Visible")));
         // 
         // breakBox
         // 
         this.breakBox.AccessibleDescription = resources.GetString("breakBox.AccessibleDescription");
         this.breakBox.AccessibleName = resources.GetString("breakBox.AccessibleName");
         this.breakBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("breakBox.Anchor")));
         this.breakBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("breakBox.BackgroundImage")));
         this.breakBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("breakBox.Dock")));
         this.breakBox.Enabled = ((bool)(resources.GetObject("breakBox.Enabled")));
         this.breakBox.Font = ((System.Drawing.Font)(resources.GetObject("breakBox.Font")));
         this.helper.SetHelpKeyword(this.breakBox, resources.GetString("breakBox.HelpKeyword"));
         this.helper.SetHelpNavigator(this.breakBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("breakBox.HelpNavigator"))));
         this.helper.SetHelpString(this.breakBox, resources.GetString("breakBox.HelpString"));
         this.breakBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("breakBox.ImeMode")));
         this.breakBox.Location = ((System.Drawing.Point)(resources.GetObject("breakBox.Location")));
         this.breakBox.Name = "breakBox";
         this.breakBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("breakBox.RightToLeft")));
         this.helper.SetShowHelp(this.breakBox, ((bool)(resources.GetObject("breakBox.ShowHelp"))));
         this.breakBox.Size = ((System.Drawing.Size)(resources.GetObject("breakBox.Size")));
         this.breakBox.TabIndex = ((int)(resources.GetObject("breakBox.TabIndex")));
         this.breakBox.TabStop = false;
         this.breakBox.Text = resources.GetString("breakBox.Text");
         this.breakBox.Visible = ((bool)(resources.GetObject("breakBox.Visible")));
         // 
         // tp2
         // 
         this.tp2.AccessibleDescription = resources.GetString("tp2.AccessibleDescription");
         this.tp2.AccessibleName = resources.GetString("tp2.AccessibleName");
         this.tp2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tp2.Anchor")));
         this.tp2.AutoScroll = ((bool)(resources.GetObject("tp2.AutoScroll")));
         this.tp2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tp2.AutoScrollMargin")));
         this.tp2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tp2.AutoScrollMinSize")));
         this.tp2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tp2.BackgroundImage")));
         this.tp2.Controls.Add(this.warningLBTB2);
         this.tp2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tp2.Dock")));
         this.tp2.Enabled = ((bool)(resources.GetObject("tp2.Enabled")));
         this.tp2.Font = ((System.Drawing.Font)(resources.GetObject("tp2.Font")));
         this.helper.SetHelpKeyword(this.tp2, resources.GetString("tp2.HelpKeyword"));
         this.helper.SetHelpNavigator(this.tp2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tp2.HelpNavigator"))));
         this.helper.SetHelpString(this.tp2, resources.GetString("tp2.HelpString"));
         this.tp2.ImageIndex = ((int)(resources.GetObject("tp2.ImageIndex")));
         this.tp2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tp2.ImeMode")));
         this.tp2.Location = ((System.Drawing.Point)(resources.GetObject("tp2.Location")));
         this.tp2.Name = "tp2";
         this.tp2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tp2.RightToLeft")));
         this.helper.SetShowHelp(this.tp2, ((bool)(resources.GetObject("tp2.ShowHelp"))));
         this.tp2.Size = ((System.Drawing.Size)(resources.GetObject("tp2.Size")));
         this.tp2.TabIndex = ((int)(resources.GetObject("tp2.TabIndex")));
         this.tp2.Text = resources.GetString("tp2.Text");
         this.tp2.ToolTipText = resources.GetString("tp2.ToolTipText");
         this.tp2.Visible = ((bool)(resources.GetObject("tp2.Visible")));
         // 
         // warningLBTB2
         // 
         this.warningLBTB2.AccessibleDescription = resources.GetString("warningLBTB2.AccessibleDescription");
         this.warningLBTB2.AccessibleName = resources.GetString("warningLBTB2.AccessibleName");
         this.warningLBTB2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("warningLBTB2.Anchor")));
         this.warningLBTB2.AutoSize = ((bool)(resources.GetObject("warningLBTB2.AutoSize")));
         this.warningLBTB2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("warningLBTB2.Dock")));
         this.warningLBTB2.Enabled = ((bool)(resources.GetObject("warningLBTB2.Enabled")));
         this.warningLBTB2.Font = ((System.Drawing.Font)(resources.GetObject("warningLBTB2.Font")));
         this.helper.SetHelpKeyword(this.warningLBTB2, resources.GetString("warningLBTB2.HelpKeyword"));
         this.helper.SetHelpNavigator(this.warningLBTB2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("warningLBTB2.HelpNavigator"))));
         this.helper.SetHelpString(this.warningLBTB2, resources.GetString("warningLBTB2.HelpString"));
         this.warningLBTB2.Image = ((System.Drawing.Image)(resources.GetObject("warningLBTB2.Image")));
         this.warningLBTB2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("warningLBTB2.ImageAlign")));
         this.warningLBTB2.ImageIndex = ((int)(resources.GetObject("warningLBTB2.ImageIndex")));
         this.warningLBTB2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("warningLBTB2.ImeMode")));
         this.warningLBTB2.Location = ((System.Drawing.Point)(resources.GetObject("warningLBTB2.Location")));
         this.warningLBTB2.Name = "warningLBTB2";
         this.warningLBTB2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("warningLBTB2.RightToLeft")));
         this.helper.SetShowHelp(this.warningLBTB2, ((bool)(resources.GetObject("warningLBTB2.ShowHelp"))));
         this.warningLBTB2.Size = ((System.Drawing.Size)(resources.GetObject("warningLBTB2.Size")));
         this.warningLBTB2.TabIndex = ((int)(resources.GetObject("warningLBTB2.TabIndex")));
         this.warningLBTB2.Text = resources.GetString("warningLBTB2.Text");
         this.warningLBTB2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("warningLBTB2.TextAlign")));
         this.warningLBTB2.Visible = ((bool)(resources.GetObject("warningLBTB2.Visible")));
         // 
         // tp3
         // 
         this.tp3.AccessibleDescription = resources.GetString("tp3.AccessibleDescription");
         this.tp3.AccessibleName = resources.GetString("tp3.AccessibleName");
         this.tp3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tp3.Anchor")));
         this.tp3.AutoScroll = ((bool)(resources.GetObject("tp3.AutoScroll")));
         this.tp3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tp3.AutoScrollMargin")));
         this.tp3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tp3.AutoScrollMinSize")));
         this.tp3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tp3.BackgroundImage")));
         this.tp3.Controls.Add(this.warningLBTB3);
         this.tp3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tp3.Dock")));
         this.tp3.Enabled = ((bool)(resources.GetObject("tp3.Enabled")));
         this.tp3.Font = ((System.Drawing.Font)(resources.GetObject("tp3.Font")));
         this.helper.SetHelpKeyword(this.tp3, resources.GetString("tp3.HelpKeyword"));
         this.helper.SetHelpNavigator(this.tp3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tp3.HelpNavigator"))));
         this.helper.SetHelpString(this.tp3, resources.GetString("tp3.HelpString"));
         this.tp3.ImageIndex = ((int)(resources.GetObject("tp3.ImageIndex")));
         this.tp3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tp3.ImeMode")));
         this.tp3.Location = ((System.Drawing.Point)(resources.GetObject("tp3.Location")));
         this.tp3.Name = "tp3";
         this.tp3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tp3.RightToLeft")));
         this.helper.SetShowHelp(this.tp3, ((bool)(resources.GetObject("tp3.ShowHelp"))));
         this.tp3.Size = ((System.Drawing.Size)(resources.GetObject("tp3.Size")));
         this.tp3.TabIndex = ((int)(resources.GetObject("tp3.TabIndex")));
         this.tp3.Text = resources.GetString("tp3.Text");
         this.tp3.ToolTipText = resources.GetString("tp3.ToolTipText");
         this.tp3.Visible = ((bool)(resources.GetObject("tp3.Visible")));
         // 
         // warningLBTB3
         // 
         this.warningLBTB3.AccessibleDescription = resources.GetString("warningLBTB3.AccessibleDescription");
         this.warningLBTB3.AccessibleName = resources.GetString("warningLBTB3.AccessibleName");
         this.warningLBTB3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("warningLBTB3.Anchor")));
         this.warningLBTB3.AutoSize = ((bool)(resources.GetObject("warningLBTB3.AutoSize")));
         this.warningLBTB3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("warningLBTB3.Dock")));
         this.warningLBTB3.Enabled = ((bool)(resources.GetObject("warningLBTB3.Enabled")));
         this.warningLBTB3.Font = ((System.Drawing.Font)(resources.GetObject("warningLBTB3.Font")));
         this.helper.SetHelpKeyword(this.warningLBTB3, resources.GetString("warningLBTB3.HelpKeyword"));
         this.helper.SetHelpNavigator(this.warningLBTB3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("warningLBTB3.HelpNavigator"))));
         this.helper.SetHelpString(this.warningLBTB3, resources.GetString("warningLBTB3.HelpString"));
         this.warningLBTB3.Image = ((System.Drawing.Image)(resources.GetObject("warningLBTB3.Image")));
         this.warningLBTB3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("warningLBTB3.ImageAlign")));
         this.warningLBTB3.ImageIndex = ((int)(resources.GetObject("warningLBTB3.ImageIndex")));
         this.warningLBTB3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("warningLBTB3.ImeMode")));
         this.warningLBTB3.Location = ((System.Drawing.Point)(resources.GetObject("warningLBTB3.Location")));
         this.warningLBTB3.Name = "warningLBTB3";
         this.warningLBTB3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("warningLBTB3.RightToLeft")));
         this.helper.SetShowHelp(this.warningLBTB3, ((bool)(resources.GetObject("warningLBTB3.ShowHelp"))));
         this.warningLBTB3.Size = ((System.Drawing.Size)(resources.GetObject("warningLBTB3.Size")));
         this.warningLBTB3.TabIndex = ((int)(resources.GetObject("warningLBTB3.TabIndex")));
         this.warningLBTB3.Text = resources.GetString("warningLBTB3.Text");
         this.warningLBTB3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("warningLBTB3.TextAlign")));
         this.warningLBTB3.Visible = ((bool)(resources.GetObject("warningLBTB3.Visible")));
         // 
         // helper
         // 
         this.helper.HelpNamespace = resources.GetString("helper.HelpNamespace");
         // 
         // splitter1
         // 
         this.splitter1.AccessibleDescription = resources.GetString("splitter1.AccessibleDescription");
         this.splitter1.AccessibleName = resources.GetString("splitter1.AccessibleName");
         this.splitter1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter1.Anchor")));
         this.splitter1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter1.BackgroundImage")));
         this.splitter1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter1.Dock")));
         this.splitter1.Enabled = ((bool)(resources.GetObject("splitter1.Enabled")));
         this.splitter1.Font = ((System.Drawing.Font)(resources.GetObject("splitter1.Font")));
         this.helper.SetHelpKeyword(this.splitter1, resources.GetString("splitter1.HelpKeyword"));
         this.helper.SetHelpNavigator(this.splitter1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splitter1.HelpNavigator"))));
         this.helper.SetHelpString(this.splitter1, resources.GetString("splitter1.HelpString"));
         this.splitter1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter1.ImeMode")));
         this.splitter1.Location = ((System.Drawing.Point)(resources.GetObject("splitter1.Location")));
         this.splitter1.MinExtra = ((int)(resources.GetObject("splitter1.MinExtra")));
         this.splitter1.MinSize = ((int)(resources.GetObject("splitter1.MinSize")));
         this.splitter1.Name = "splitter1";
         this.splitter1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter1.RightToLeft")));
         this.helper.SetShowHelp(this.splitter1, ((bool)(resources.GetObject("splitter1.ShowHelp"))));
         this.splitter1.Size = ((System.Drawing.Size)(resources.GetObject("splitter1.Size")));
         this.splitter1.TabIndex = ((int)(resources.GetObject("splitter1.TabIndex")));
         this.splitter1.TabStop = false;
         this.splitter1.Visible = ((bool)(resources.GetObject("splitter1.Visible")));
         // 
         // displayGrammarControl1
         // 
         this.displayGrammarControl1.AccessibleDescription = resources.GetString("displayGrammarControl1.AccessibleDescription");
         this.displayGrammarControl1.AccessibleName = resources.GetString("displayGrammarControl1.AccessibleName");
         this.displayGrammarControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("displayGrammarControl1.Anchor")));
         this.displayGrammarControl1.AutoScroll = ((bool)(resources.GetObject("displayGrammarControl1.AutoScroll")));
         this.displayGrammarControl1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("displayGrammarControl1.AutoScrollMargin")));
         this.displayGrammarControl1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("displayGrammarControl1.AutoScrollMinSize")));
         this.displayGrammarControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("displayGrammarControl1.BackgroundImage")));
         this.displayGrammarControl1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("displayGrammarControl1.Dock")));
         this.displayGrammarControl1.Enabled = ((bool)(resources.GetObject("displayGrammarControl1.Enabled")));
         this.displayGrammarControl1.Font = ((System.Drawing.Font)(resources.GetObject("displayGrammarControl1.Font")));
         this.helper.SetHelpKeyword(this.displayGrammarControl1, resources.GetString("displayGrammarControl1.HelpKeyword"));
         this.helper.SetHelpNavigator(this.displayGrammarControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("displayGrammarControl1.HelpNavigator"))));
         this.helper.SetHelpString(this.displayGrammarControl1, resources.GetString("displayGrammarControl1.HelpString"));
         this.displayGrammarControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("displayGrammarControl1.ImeMode")));
         this.displayGrammarControl1.Location = ((System.Drawing.Point)(resources.GetObject("displayGrammarControl1.Location")));
         this.displayGrammarControl1.Name = "displayGrammarControl1";
         this.displayGrammarControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("displayGrammarControl1.RightToLeft")));
         this.helper.SetShowHelp(this.displayGrammarControl1, ((bool)(resources.GetObject("displayGrammarControl1.ShowHelp"))));
         this.displayGrammarControl1.Size = ((System.Drawing.Size)(resources.GetObject("displayGrammarControl1.Size")));
         this.displayGrammarControl1.TabIndex = ((int)(resources.GetObject("displayGrammarControl1.TabIndex")));
         this.displayGrammarControl1.Visible = ((bool)(resources.GetObject("displayGrammarControl1.Visible")));
         // 
         // MainForm
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.displayGrammarControl1);
         this.Controls.Add(this.splitter1);
         this.Controls.Add(this.tc);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.helper.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
         this.helper.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
         this.helper.SetHelpString(this, resources.GetString("$this.HelpString"));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.Menu = this.mainMenu1;
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "MainForm";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.helper.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.tc.ResumeLayout(false);
         this.tp1.ResumeLayout(false);
         this.tp2.ResumeLayout(false);
         this.tp3.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
      #region WordWrap Checkbox Changed
      /// <summary>
      /// The check mark and the text box WordWrap are flipped together so they never disagree. The
      /// designer starts the item checked.
      /// </summary>
      private void settings_wordwrap_Click(object sender, EventArgs e) {
          // The item starts checked by the designer, so the first click turns wrapping off.
          if (settings_wordwrap.Checked == true) {
              settings_wordwrap.Checked = false;
              displayGrammarControl1.Rtb.WordWrap = false;
          } else {
              settings_wordwrap.Checked = true;
              displayGrammarControl1.Rtb.WordWrap = true;
          }
      }
      #endregion
   }
}
