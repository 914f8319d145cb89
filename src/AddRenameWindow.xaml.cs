/*
 * Prompts for one text value in a masked input and reports it through Value; Return or OK sets
 * DialogResult true, Escape or Cancel sets it false, and both close the window.
 */
using System.Windows;
using System.Windows.Input;

namespace gShopEditor
{
	public partial class AddRenameWindow : Window
	{
		public string Value
		{
			get; set;
		}

		public AddRenameWindow(string title, string initValue)
		{
			InitializeComponent();
			Title = title;
			// Value starts as the initial text, so a dialog closed without edits still reports it.
			Value = TxtValue.MaskedText = initValue;
			TxtValue.KeyUp += TxtValueOnKeyUp;
			TxtValue.ValueChanged += TxtValueOnValueChanged;
			TxtValue.Focus();
		}

		void TxtValueOnValueChanged(object sender, Telerik.Windows.RadRoutedEventArgs e)
		{
			// A cleared input gives an empty string rather than null.
			Value = TxtValue.Value == null ? "" : TxtValue.Value.ToString();
		}


		private void TxtValueOnKeyUp(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
				OK();

			if (e.Key == Key.Escape)
				Cancel();
		}

		private void OkClick(object sender, RoutedEventArgs e)
		{
			OK();
		}

		private void CancelClick(object sender, RoutedEventArgs e)
		{
			Cancel();
		}

		private void OK()
		{
			DialogResult = true;
			Close();
		}

		private void Cancel()
		{
			DialogResult = false;
			Close();
		}
	}
}
