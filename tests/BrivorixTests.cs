/*
 * Checks the string-to-number extensions, the department cell and the two styled controls against
 * fixed expected values. Each test first sets the process-wide CultureInfo.CurrentCulture or
 * Device.PlatformServices, because parsing, number formatting and the controls' platform-dependent
 * fonts read that shared state. The cell test flattens the cell's rows of labels in layout order,
 * so its expected list follows that order.
 */
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;
using Xunit;

namespace Brivorix.Tests
{
	public class BrivorixTests
	{
		[Fact]
		public void StringExtensionsParseInCurrentCultureAndGiveZeroOtherwise ()
		{
			CultureInfo.CurrentCulture = new CultureInfo ("en-US");
			Assert.Equal (42, "42".toInt ());
			Assert.Equal (12.5, "12.5".toDouble ());
			Assert.Equal (12.5f, "12.5".toFloat ());
			// A decimal string does not parse as an int, so it gives 0 like null, empty or
			// non-numeric input.
			Assert.Equal (0, "12.5".toInt ());
			foreach (var s in new[] { null, "", "abc" }) {
				Assert.Equal (0, s.toInt ());
				Assert.Equal (0, s.toDouble ());
				Assert.Equal (0, s.toFloat ());
			}
			// Under es-ES the comma is the decimal separator, so "12,5" reads as 12.5.
			CultureInfo.CurrentCulture = new CultureInfo ("es-ES");
			Assert.Equal (12.5, "12,5".toDouble ());
			Assert.Equal (12.5f, "12,5".toFloat ());
		}

		[Fact]
		public void DeptoCellShowsTheBoundDepartment ()
		{
			CultureInfo.CurrentCulture = new CultureInfo ("en-US");
			// Must be set before the cell is built, since its controls ask the platform for sizes.
			Device.PlatformServices = new PlatformServices ();
			var cell = new Depto_CustomCell {
				BindingContext = new { Dpt_Concatenado = "Torre A - 101", Dep_Saldo = 1234567.5, ID_Recibo = 42, Rec_FechaLimitePago = new DateTime (2027, 1, 31) }
			};
			var texts = ((StackLayout)cell.View).Children.Cast<StackLayout> ().SelectMany (row => row.Children).Cast<Label> ().Select (label => label.Text);
			// The balance takes en-US grouping and two decimals, while the date is expected
			// day-first even under en-US.
			Assert.Equal (new[] { "Torre A - 101", "Último Recibo: 42", "Saldo: 1,234,567.50", "Fecha Límite Pago: 31/01/2027" }, texts);
		}

		[Theory]
		[InlineData (Device.Android, "Droid Sans Mono")]
		[InlineData (Device.iOS, "MarkerFelt-Thin")]
		[InlineData (Device.UWP, null)]
		public void ControlsTakeTheFontOfThePlatform (string platform, string fontFamily)
		{
			Device.PlatformServices = new PlatformServices (platform);
			var button = new ricButton ();
			var label = new ricFormLabel ();
			Assert.Equal (fontFamily, button.FontFamily);
			Assert.Equal (fontFamily, label.FontFamily);
			Assert.Equal (16, button.FontSize);
			Assert.Equal (16, label.FontSize);
			Assert.Equal (Color.FromHex ("#007acc"), button.BackgroundColor);
			Assert.Equal (8, button.BorderRadius);
			Assert.Equal (10, label.Margin.Top);
		}
	}
}
