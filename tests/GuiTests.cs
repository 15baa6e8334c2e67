using System;
using System.IO;
using System.Windows.Forms;
using net.dorrodex.Printy.GUI;
using net.dorrodex.Printy.GUI.Controls;
using net.dorrodex.Printy.GUI.Util;
using Xunit;

namespace Printy.Tests {
	public class GuiTests {
		[Fact]
		public void ManagerHandsProductionNamesToItsControls() {
			ParameterManager manager = new ParameterManager();
			ProductionParameterElement prod = new ProductionParameterElement();
			manager.Add(prod);
			manager.ReadProductionNames(this, new FilenameEventArgs("Calc.atg"));
			Assert.Equal(new[] {"Calc", "Sum", "Term"}, prod.ProductionNames);
		}
	}
}
