/*
 * Closes when its OK handler runs or when Return or Escape is released; a separate handler opens a
 * fixed web address.
 */
using System.Windows;
using System.Windows.Input;

namespace gShopEditor
{
	public partial class AboutWindow : Window
	{
		public AboutWindow()
		{
			InitializeComponent();
			KeyUp += OnKeyUp;
		}

		private void OnKeyUp(object sender, KeyEventArgs e)
		{
			// Return and Escape both only close the window; this window never sets a DialogResult.
			if (e.Key == Key.Return || e.Key == Key.Escape)
				CloseWindow();
		}

		private void OK(object sender, RoutedEventArgs e)
		{
			CloseWindow();
		}

		private void CloseWindow()
		{
			Close();
		}

		private void GoToSite(object sender, RoutedEventArgs e)
		{
			System.Diagnostics.Process.Start("http://editor-maker.example/");
		}
	}
}
