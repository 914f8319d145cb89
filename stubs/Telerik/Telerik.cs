// Stand-in for Telerik UI for WPF, which no registry here serves: only the members that
// gShopEditor calls, to be replaced by the real Telerik reference where it is licensed.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows
{
	public class RadRoutedEventArgs : RoutedEventArgs
	{
	}
}

namespace Telerik.Windows.Controls
{
	public class RadButton : Button
	{
	}

	public enum MaskType
	{
		None,
		DateTime
	}

	/// <summary>
	/// A TextBox whose Value is a DateTime written with Mask in DateTime mode, and its text otherwise.
	/// </summary>
	public class RadMaskedTextBox : TextBox
	{
		public event EventHandler<RadRoutedEventArgs> ValueChanged;

		public string Mask
		{
			get; set;
		}

		public MaskType MaskType
		{
			get; set;
		}

		public string MaskedText
		{
			get { return Text; }
			set { Text = value; }
		}

		public object Value
		{
			get
			{
				DateTime date;
				if (MaskType != MaskType.DateTime)
					return Text;
				return DateTime.TryParseExact(Text, Mask, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? (object)date : null;
			}
			set
			{
				DateTime date;
				if (MaskType == MaskType.DateTime && value is string && DateTime.TryParse((string)value, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
					value = date;
				Text = value is DateTime ? ((DateTime)value).ToString(Mask, CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture);
			}
		}

		protected override void OnTextChanged(TextChangedEventArgs e)
		{
			base.OnTextChanged(e);
			ValueChanged?.Invoke(this, new RadRoutedEventArgs());
		}
	}
}
