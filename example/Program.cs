using System;
using System.Linq;
using Xamarin.Forms;

namespace Brivorix
{
	public static class Program
	{
		// Does the host's part: sets the platform stand-in, binds each "name;balance;receipt;due date"
		// argument to a cell as a ListView would, and shows the styled controls.
		public static void Main (string[] args)
		{
			Device.PlatformServices = new PlatformServices ();
			foreach (var arg in args) {
				var fields = arg.Split (';');
				var cell = new Depto_CustomCell {
					BindingContext = new {
						Dpt_Concatenado = fields[0],
						Dep_Saldo = fields[1].toDouble (),
						ID_Recibo = fields[2].toInt (),
						Rec_FechaLimitePago = DateTime.Parse (fields[3])
					}
				};
				foreach (var row in ((StackLayout)cell.View).Children.Cast<StackLayout> ())
					foreach (Label label in row.Children)
						Console.WriteLine (label.Text);
			}
			var button = new ricButton { Text = "Guardar" };
			var formLabel = new ricFormLabel { Text = "Departamento" };
			Console.WriteLine ($"ricButton: {button.Text}, {button.BackgroundColor.ToHex ()}, {button.FontFamily}, {button.FontSize}, BorderRadius {button.BorderRadius}");
			Console.WriteLine ($"ricFormLabel: {formLabel.Text}, {formLabel.BackgroundColor.ToHex ()}, {formLabel.FontFamily}, {formLabel.FontSize}, top margin {formLabel.Margin.Top}");
		}
	}
}
