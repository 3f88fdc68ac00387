/*
 * A WPF value converter that maps a ValidateResult's Level to a status icon, loaded as a pack
 * resource from the Icons folder; null maps to the Vali-None icon. Conversion is one-way only.
 */
using System;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverterUi
{
	class ValidationStatusIconConverter : IValueConverter
	{
		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Non-null values of any other type are rejected, but null passes through to the
			// no-status icon.
			if (((!(value is ValidateResult)) && value != null))
				throw new ArgumentException("Can only convert validate results!");
			string imageName;
			if (value == null)
				imageName = "Vali-None";
			else
			{
				ValidateResult valRes = (ValidateResult)value;
				switch (valRes.Level)
				{
					case ValidationLevel.Valid:
						imageName = "Vali-Good";
						break;
					case ValidationLevel.WarningOnSubordinate:
						imageName = "Vali-SubWarning";
						break;
					case ValidationLevel.Warning:
						imageName = "Vali-Warning";
						break;
					case ValidationLevel.ErrorOnSubordinate:
						imageName = "Vali-SubError";
						break;
					case ValidationLevel.Error:
						imageName = "Vali-Error";
						break;
					case ValidationLevel.ExternalError:
						imageName = "Vali-ExtError";
						break;
					default:
						// Any Level value outside the six listed cases throws.
						throw new ArgumentException("Unexpected value in ValidateResult.Level");
				}
			}
			// For example, Level Warning yields the relative URI
			// /SableEbnfConverterUi;component/Icons/Vali-Warning.png.
			return new BitmapImage(new Uri("/SableEbnfConverterUi;component/Icons/" + imageName + ".png", UriKind.Relative));
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
