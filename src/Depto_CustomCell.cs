/*
 * Provides string-to-number extension helpers that return zero when parsing fails. It also defines
 * a list cell that stacks three horizontal rows of labels, whose text comes from bindings to
 * properties of each row's data item.
 */
using Xamarin.Forms;

namespace Brivorix
{
		public static class clsStringExtensions
		{
			public static int toInt(this string s) {
				int result;
				// TryParse leaves result at 0 when s is null or not a number, so "abc".toInt()
				// returns 0 instead of throwing. The same holds for the double and float helpers
				// below.
				int.TryParse (s, out result);
				return result;
			}
			public static double toDouble(this string s){
				double result;
				double.TryParse (s, out result);
				return result;
			}
			public static float toFloat(this string s) {
				float result;
				float.TryParse (s, out result);
				return result;
			}
	}
	public class Depto_CustomCell : ViewCell
	{
		public Depto_CustomCell ()
		{
			var stackLayout = new StackLayout ();
			var StackLayout1 = new StackLayout ();
			var StackLayout2 = new StackLayout {};
			var StackLayout3 = new StackLayout{ };
			var TextoDepto = new Label {
				FontSize = 18,
				Margin = new Thickness (4, 0, 0, 0)
			};
			var TextoSaldo = new Label {
				FontSize = 16,
				Margin = new Thickness (4, 0, 4, 0),
				TextColor = Color.FromHex ("#555")

			};

			var TextoNoRecibo = new Label {
				FontSize = 16,
				Margin = new Thickness (4, 0, 0, 0),
				TextColor = Color.FromHex ("#555")
			};
			var TextoFechaPago = new Label {
				FontSize = 16,
				Margin = new Thickness (4, 0, 0, 0),
				TextColor = Color.FromHex ("#555")
			};
			TextoDepto.SetBinding (Label.TextProperty, new Binding ("Dpt_Concatenado"));
			// The format groups digits and forces two decimals: 1234.5 shows "Saldo: 1,234.50",
			// and 0.5 shows "0.50" because of the trailing "0.00". Separators follow the current
			// culture.
			TextoSaldo.SetBinding (Label.TextProperty, new Binding ("Dep_Saldo", stringFormat: "Saldo: {0:#,###,###,###,###,##0.00}"));
			// The "0" format prints the value as a whole number with no grouping.
			TextoNoRecibo.SetBinding (Label.TextProperty, new Binding ("ID_Recibo", stringFormat: "Último Recibo: {0:0}"));
			TextoFechaPago.SetBinding (Label.TextProperty, new Binding ("Rec_FechaLimitePago", stringFormat: "Fecha Límite Pago: {0:dd/MM/yyyy}"));
			stackLayout.BackgroundColor = Color.FromHex ("#eee");
			stackLayout.Orientation = StackOrientation.Vertical;
			StackLayout1.Orientation = StackOrientation.Horizontal;
			StackLayout2.Orientation = StackOrientation.Horizontal;
			StackLayout3.Orientation = StackOrientation.Horizontal;
			// EndAndExpand pushes the balance to the right end of the second row, after the
			// receipt number.
			TextoSaldo.HorizontalOptions = LayoutOptions.EndAndExpand;
			TextoDepto.TextColor = Color.FromHex ("#000");
			StackLayout1.Children.Add (TextoDepto);
			StackLayout2.Children.Add (TextoNoRecibo);
			StackLayout2.Children.Add (TextoSaldo);
			StackLayout3.Children.Add (TextoFechaPago);
			stackLayout.Children.Add (StackLayout1);
			stackLayout.Children.Add (StackLayout2);
			stackLayout.Children.Add (StackLayout3);
			// The labels' bindings resolve against the cell's BindingContext, so each cell shows
			// whatever item it is bound to.
			View = stackLayout;
		}
	}
}
