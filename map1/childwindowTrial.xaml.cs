/*
 * Code-behind for a ChildWindow dialog with OK and Cancel buttons, a DataGrid and a text block;
 * the buttons set DialogResult, which closes the ChildWindow.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace map1
{
	public class childwindowTrial : ChildWindow
	{
		internal ChildWindow progressDatadownload;

		internal Grid LayoutRoot;

		internal Button CancelButton;

		internal Button OKButton;

		internal DataGrid dgProgressReport;

		internal TextBlock textBlock1;

		private bool _contentLoaded;

		public childwindowTrial()
		{
			this.InitializeComponent();
		}

		private void OKButton_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = true;
		}

		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			this.DialogResult = false;
		}

		/// <summary>
		/// Loads the XAML once, guarded by _contentLoaded; the named fields remain null until this
		/// runs.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (!this._contentLoaded)
			{
				this._contentLoaded = true;
				Application.LoadComponent(this, new Uri("/MapClient;component/childwindows/childwindowTrial.xaml", UriKind.Relative));
				this.progressDatadownload = (ChildWindow)base.FindName("progressDatadownload");
				this.LayoutRoot = (Grid)base.FindName("LayoutRoot");
				this.CancelButton = (Button)base.FindName("CancelButton");
				this.OKButton = (Button)base.FindName("OKButton");
				this.dgProgressReport = (DataGrid)base.FindName("dgProgressReport");
				this.textBlock1 = (TextBlock)base.FindName("textBlock1");
			}
		}
	}
}
