/*
 * A Button subclass whose constructor applies a fixed style: blue background, rounded corners and
 * white text at medium size.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Brivorix
{
    public class ricButton : Button
    {
		public ricButton()
		{
			BackgroundColor = Color.FromHex("#007acc");
			BorderRadius = 8;
			TextColor = Color.White;
			FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Button));

			// Platforms other than iOS and Android keep the default font.
			switch (Device.RuntimePlatform)
			{
				case Device.iOS:
					this.FontFamily = "MarkerFelt-Thin";
					break;
				case Device.Android:
					this.FontFamily = "Droid Sans Mono";
					break;
			}
		}
    }
}
