/*
 * A waiting overlay built as a UserControl rather than a dialog. One click handler hides it by
 * collapsing its visibility, and the cancel button asks an externally assigned BackgroundWorker to
 * stop.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace map1
{
	public class waitForm : UserControl
	{
		internal Grid LayoutRoot;

		internal Image image1;

		internal Button btnCancelSearch;

		internal Button btnExit;

		internal Label label1;

		private bool _contentLoaded;

		/// <summary>
		/// Null until a caller assigns it; while it is null, cancelling does nothing.
		/// </summary>
		private BackgroundWorker backgroundWorker;

		public BackgroundWorker BackgroundWorker
		{
			get
			{
				return this.backgroundWorker;
			}
			set
			{
				this.backgroundWorker = value;
			}
		}

		public waitForm()
		{
			this.InitializeComponent();
		}

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			base.Visibility = Visibility.Collapsed;
		}

		/// <summary>
		/// CancelAsync only requests cancellation, and it throws if the worker does not support
		/// cancellation. The worker's own code must check CancellationPending to actually stop.
		/// </summary>
		private void btnCancelSearch_Click(object sender, RoutedEventArgs e)
		{
			if (this.BackgroundWorker != null)
			{
				this.BackgroundWorker.CancelAsync();
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (!this._contentLoaded)
			{
				this._contentLoaded = true;
				Application.LoadComponent(this, new Uri("/MapClient;component/childwindows/waitForm.xaml", UriKind.Relative));
				this.LayoutRoot = (Grid)base.FindName("LayoutRoot");
				this.image1 = (Image)base.FindName("image1");
				this.btnCancelSearch = (Button)base.FindName("btnCancelSearch");
				this.btnExit = (Button)base.FindName("btnExit");
				this.label1 = (Label)base.FindName("label1");
			}
		}
	}
}
