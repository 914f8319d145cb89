/*
 * Edits a shop held as a tree of DefaultTIV nodes in TreeShop, three levels deep: categories,
 * subcategories and items. The root list _shop is the tree's source. The selected node decides
 * where a new node goes, or the root if nothing is selected. Each button opens a modal dialog
 * owned by this window, and the tree or timestamp changes only when the dialog returns true.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using gShopEditor.Models.TreeViewContent;

namespace gShopEditor
{
	public partial class MainWindow : Window
	{
		private readonly ObservableCollection<DefaultTIV> _shop = new ObservableCollection<DefaultTIV>();
		/// <summary>
		/// SetTimeStamp keeps this field and TxtTimeStamp's text in step, and the timestamp dialog
		/// starts from this value.
		/// </summary>
		private DateTime _timeStamp;

		public MainWindow()
		{
			InitializeComponent();
			TreeShop.ItemsSource = _shop;
			SetTimeStamp(DateTime.Now);
		}

		private DefaultTIV SelectedNode
		{
			get { return TreeShop.SelectedItem as DefaultTIV; }
		}

		/// <summary>
		/// The children of node, or the shop's root nodes when node is null.
		/// </summary>
		private ObservableCollection<DefaultTIV> ChildrenOf(DefaultTIV node)
		{
			return node == null ? _shop : node.Items;
		}

		private void SetTimeStamp(DateTime timeStamp)
		{
			_timeStamp = timeStamp;
			TxtTimeStamp.Text = timeStamp.ToString();
		}

		private void AddClick(object sender, RoutedEventArgs e)
		{
			DefaultTIV parent = SelectedNode;
			// The parent sets the level: no parent gives ShopCategory, a category gives
			// ShopSubCategory, a subcategory gives ShopItem, and any other type gives null.
			string typeText = parent == null ? "ShopCategory"
				: parent.TypeText == "ShopCategory" ? "ShopSubCategory"
				: parent.TypeText == "ShopSubCategory" ? "ShopItem"
				: null;
			// An item holds no nodes.
			if (typeText == null)
				return;

			AddRenameWindow window = new AddRenameWindow("Add", "") { Owner = this };
			if (window.ShowDialog() == true)
				ChildrenOf(parent).Add(new DefaultTIV { TypeText = typeText, Name = window.Value });
		}

		private void RenameClick(object sender, RoutedEventArgs e)
		{
			DefaultTIV node = SelectedNode;
			if (node == null)
				return;

			AddRenameWindow window = new AddRenameWindow("Rename", node.Name) { Owner = this };
			if (window.ShowDialog() == true)
				node.Name = window.Value;
		}

		private void TimeStampClick(object sender, RoutedEventArgs e)
		{
			ChangeTimeStampWindow window = new ChangeTimeStampWindow { Owner = this };
			window.SetTimeStamp(_timeStamp);
			if (window.ShowDialog() == true)
				SetTimeStamp(window.GetTimeStamp());
		}

		private void ImportClick(object sender, RoutedEventArgs e)
		{
			ImportWindow window = new ImportWindow(_shop) { Owner = this };
			// Copies only TypeText and Name into a new node under the selection, or at the root if
			// nothing is selected.
			if (window.ShowDialog() == true && window.SelectedItem != null)
				ChildrenOf(SelectedNode).Add(new DefaultTIV { TypeText = window.SelectedItem.TypeText, Name = window.SelectedItem.Name });
		}

		private void AboutClick(object sender, RoutedEventArgs e)
		{
			new AboutWindow { Owner = this }.ShowDialog();
		}
	}
}
