namespace net.dorrodex.Printy.GUI {
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using global::Printy.Library;
	using net.dorrodex.Printy.GUI.Util;

	/// <summary>
	/// Collects the parameters of all managed controls. Whenever one of them changes, or on
	/// Refresh, it raises ParameterUpdated with all their parameters joined.
	/// </summary>
	public class ParameterManager {
		private readonly ArrayList controls = new ArrayList();
		private readonly ArrayList menuItems = new ArrayList();
		private bool enabled = false;
		private bool resetting = false;
		private string fileName = null;
		private string[] htmlParameters = null;
		private string configFileName = null;

		public event AdjustedParameterEventHandler ParameterUpdated;

		/// <summary>
		/// The HTML switches saved when the HTML form was closed; they count while no HTML form
		/// is managed.
		/// </summary>
		public string[] HTMLParameters {
			get { return htmlParameters; }
			set { htmlParameters = value; }
		}

		/// <summary>
		/// The configuration file saved when the configuration form was closed; it counts as
		/// "-c name" while no configuration form is managed.
		/// </summary>
		public string ConfigFileName {
			get { return configFileName; }
			set { configFileName = value; }
		}

		public void Add(IAdjustable control) {
			controls.Add(control);
			control.Enabled = enabled;
			control.SetParameterEventHandler(new ParameterEventHandler(ParameterChanged));
		}

		public void Remove(IAdjustable control) {
			if (!controls.Contains(control)) return;
			controls.Remove(control);
			control.SetParameterEventHandler(null);
		}

		/// <summary>
		/// The menu item is enabled and disabled together with the managed controls.
		/// </summary>
		public void LockMenuItem(MenuItem item) {
			menuItems.Add(item);
			item.Enabled = enabled;
		}

		public bool Enabled {
			get { return enabled; }
			set {
				enabled = value;
				foreach (IAdjustable control in controls) control.Enabled = value;
				foreach (MenuItem item in menuItems) item.Enabled = value;
			}
		}

		public void ResetAll() {
			resetting = true;
			foreach (IAdjustable control in controls) control.Reset();
			resetting = false;
		}

		/// <summary>
		/// Reads the production names of the grammar file and hands them to every managed
		/// control that takes them.
		/// </summary>
		public void ReadProductionNames(object sender, FilenameEventArgs e) {
			Parser parser = new Parser(new Scanner(e.Filename));
			parser.Parse();
			// a grammar with errors is reported when it is formatted
			if (parser.errors.count > 0) return;
			fileName = e.Filename;
			string[] names = new string[parser.grammar.nts.Count];
			parser.grammar.nts.Keys.CopyTo(names, 0);
			foreach (object control in controls) {
				if (control is IProductionNames) ((IProductionNames) control).ProductionNames = names;
			}
		}

		public void Refresh(object sender, EventArgs e) {
			if (fileName == null) {
				MessageBox.Show("Es ist noch keine Grammatik geöffnet.", "Printy");
				return;
			}
			Update();
		}

		private void ParameterChanged(IAdjustable element, EventArgs e) {
			if (!resetting) Update();
		}

		private void Update() {
			if (ParameterUpdated != null)
				ParameterUpdated(this, new AdjustedParameterEventArgs(AdjustedParameter));
		}

		/// <summary>
		/// All managed controls' parameters joined, then the saved HTML switches and
		/// configuration file where no managed control gives them.
		/// </summary>
		public string[] AdjustedParameter {
			get {
				ArrayList result = new ArrayList();
				bool html = false, config = false;
				foreach (IAdjustable control in controls) {
					html |= control.Parameter == "h";
					config |= control.Parameter == "c";
					if (control.AdjustedParameter != null) result.AddRange(control.AdjustedParameter);
				}
				if (!html && htmlParameters != null) result.AddRange(htmlParameters);
				if (!config && configFileName != null && configFileName != String.Empty) {
					result.Add("-c");
					result.Add(configFileName);
				}
				return (string[]) result.ToArray(typeof(string));
			}
		}
	}
}
