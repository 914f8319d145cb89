using System.Collections.ObjectModel;
using System.ComponentModel;

namespace gShopEditor.Models.TreeViewContent
{
	/// <summary>
	/// A node of the shop's tree and of the import tree; TypeText names its kind.
	/// </summary>
	public class DefaultTIV : INotifyPropertyChanged
	{
		private string _name;
		private readonly ObservableCollection<DefaultTIV> _items = new ObservableCollection<DefaultTIV>();

		public event PropertyChangedEventHandler PropertyChanged;

		public string TypeText
		{
			get; set;
		}

		public string Name
		{
			get { return this._name; }
			set
			{
				this._name = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Name"));
			}
		}

		public ObservableCollection<DefaultTIV> Items
		{
			get { return this._items; }
		}
	}
}
