/*
 * Picks the DataTemplate for each node of the import tree from the node's TypeText. It looks the
 * template up in the resources of the open import window. Items that aren't DefaultTIV get no
 * template.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace gShopEditor.Models.TreeViewContent
{
	public class ImportTreeContentTemplateSelector : DataTemplateSelector
	{
		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			DefaultTIV defaultTiv = item as DefaultTIV;
			
			if (defaultTiv == null)
				return null;

			// The window is matched by its ToString text. If no such window is open, this is null,
			// and a matching TypeText then throws on FindResource.
			Window window = GetWindow();
			string typeText = defaultTiv.TypeText;

			switch (typeText)
			{
				case "ElementsList":
					return window.FindResource("TemplateElementsList") as DataTemplate;
				case "ElementsItem":
					return window.FindResource("TemplateElementsItem") as DataTemplate;
				case "ShopCategory":
					return window.FindResource("TemplateShopCategory") as DataTemplate;
				case "ShopSubCategory":
					return window.FindResource("TemplateShopSubCategory") as DataTemplate;
				case "ShopItem":
					return window.FindResource("TemplateShopItem") as DataTemplate;
			}

			// Any other TypeText falls back to the base selector.
			return base.SelectTemplate(item, container);
		}

		private Window GetWindow()
		{
			return Application.Current.Windows.Cast<Window>().FirstOrDefault(window => window.ToString() == "gShopEditor.ImportWindow");
		}
	}
}
