/*
 * Code-behind for a help ChildWindow with an image and an OK button; clicking OK sets DialogResult
 * to true, which closes it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace map1
{
	public class help_selectweb : ChildWindow
	{
		internal Grid LayoutRoot;

		internal Button OKButton;

		internal Image image1;

		private bool _contentLoaded;

		public help_selectweb()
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
		/// Loads the XAML only on the first call, then binds the three named elements.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (!this._contentLoaded)
			{
				this._contentLoaded = true;
				Application.LoadComponent(this, new Uri("/MapClient;component/childwindows/help_selectweb.xaml", UriKind.Relative));
				this.LayoutRoot = (Grid)base.FindName("LayoutRoot");
				this.OKButton = (Button)base.FindName("OKButton");
				this.image1 = (Image)base.FindName("image1");
			}
		}
	}
}
