using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ixlavio.Bole;
using NUnit.Framework;

namespace Bole.Tests
{
	/// <summary>
	/// Base of the fixtures that start the main window as Main does (needs a display: xvfb-run). The
	/// update check goes to a local port where nothing listens.
	/// </summary>
	[Apartment(ApartmentState.STA)]
	public abstract class FensterTests
	{
		protected frm_main f;
		protected const BindingFlags alle = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		protected T Feld<T>(string name) { return (T)typeof(frm_main).GetField(name, alle).GetValue(f); }

		[SetUp]
		public void FensterStarten()
		{
			Ixlavio.Bole.Properties.Settings.Default.UpdateServer = "http://127.0.0.1:9/";
			frm_main.reg.StartFensterZeigen = false;
			f = new frm_main();
			f.Show();
			Application.DoEvents();
		}

		[TearDown]
		public void FensterSchliessen()
		{
			f.Dispose();   // without the save prompt of Close
		}
	}
}
