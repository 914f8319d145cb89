/*
 * Edits a date and time in a masked input; SetTimeStamp fills the field, OK parses the text back
 * and closes with DialogResult true, and GetTimeStamp returns the stored value.
 */
using System;
using System.Globalization;
using System.Windows;

namespace gShopEditor
{
	public partial class ChangeTimeStampWindow : Window
	{
		protected DateTime TimeStamp
		{
			get; set;
		}

		public ChangeTimeStampWindow()
		{
			InitializeComponent();
		}
		
		public void SetTimeStamp(DateTime dateTime)
		{
			TimeStamp = dateTime;
			TxtDateTime.Value = string.Format(
				"{0:00}/{1:00}/{2:0000} {3:00}:{4:00}:{5:00}",
				TimeStamp.Day, TimeStamp.Month, TimeStamp.Year,
				TimeStamp.Hour, TimeStamp.Minute, TimeStamp.Second
				);
		}

		public DateTime GetTimeStamp()
		{
			return TimeStamp;
		}

        private void OKClick(object sender, RoutedEventArgs e)
		{
			DateTime dateTime;
			// Only day-first text with dot or dash separators parses; if both formats fail, the
			// dialog stays open and TimeStamp keeps its previous value.
			if (DateTime.TryParseExact(TxtDateTime.MaskedText, "dd.MM.yyyy H:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime)
				||
				DateTime.TryParseExact(TxtDateTime.MaskedText, "dd-MM-yyyy H:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
			{
				TimeStamp = dateTime;
				DialogResult = true;
				Close();
			}
		}

        private void CancelClick(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
			Close();
		}

        private void SetTodayClick(object sender, RoutedEventArgs e)
		{
			// Only fills the field; TimeStamp changes when OK parses it.
			TxtDateTime.Value = DateTime.Now;
		}
	}
}
