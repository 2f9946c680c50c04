/*
 * Code-behind for a ChildWindow with an image, a text block, and OK and Cancel buttons, which
 * close it with DialogResult true or false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace map1
{
	public class inputSurvey : ChildWindow
	{
		internal Grid LayoutRoot;

		internal Button CancelButton;

		internal Button OKButton;

		internal Image image1;

		internal TextBlock textBlock1;

		private bool _contentLoaded;

		public inputSurvey()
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
		/// Only the first call loads the XAML and binds the five named elements.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (!this._contentLoaded)
			{
				this._contentLoaded = true;
				Application.LoadComponent(this, new Uri("/MapClient;component/childwindows/inputSurvey.xaml", UriKind.Relative));
				this.LayoutRoot = (Grid)base.FindName("LayoutRoot");
				this.CancelButton = (Button)base.FindName("CancelButton");
				this.OKButton = (Button)base.FindName("OKButton");
				this.image1 = (Image)base.FindName("image1");
				this.textBlock1 = (TextBlock)base.FindName("textBlock1");
			}
		}
	}
}
