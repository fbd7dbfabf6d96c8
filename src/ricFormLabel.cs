/*
 * A Label subclass whose constructor styles it with white medium text, a translucent blue
 * background, a per-platform font and top spacing.
 */
using Xamarin.Forms;

using Xamarin.Forms.Platform.Android;

namespace Brivorix
{
    public class ricFormLabel : Label
    {
		public ricFormLabel()
		{
			TextColor = Color.FromHex("#FFF");
			// Eight hex digits are read with alpha first.
			BackgroundColor = Color.FromHex("#cc0086b3");
			FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));

			switch (Device.RuntimePlatform)
			{
				case Device.iOS:
					this.FontFamily = "MarkerFelt-Thin";
					break;
				case Device.Android:
					this.FontFamily = "Droid Sans Mono";
					break;
			}
			this.Margin = new Thickness(0, 10, 0, 0);  //left, top, right, bottom
		}
    }
}
