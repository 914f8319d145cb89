using System.Collections.Generic;
using System.Windows;
using gShopEditor.Models.TreeViewContent;

namespace gShopEditor
{
	public partial class ImportWindow : Window
	{
		/// <summary>
		/// The node picked in the tree when OK was pressed, or null.
		/// </summary>
		public DefaultTIV SelectedItem
		{
			get; private set;
		}

		public ImportWindow(IEnumerable<DefaultTIV> items)
		{
			InitializeComponent();
			TreeImport.ItemsSource = items;
		}

		private void OKClick(object sender, RoutedEventArgs e)
		{
			SelectedItem = TreeImport.SelectedItem as DefaultTIV;
			DialogResult = true;
			Close();
		}

		private void CancelClick(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
			Close();
		}
	}
}
