/*
 * Resource dictionary code-behind whose constructor loads its entries from the paired XAML markup.
 */
namespace TelmeNia.Shared.Syncfusion
{
	public partial class Fonts : global::Microsoft.Maui.Controls.ResourceDictionary
	{
        public Fonts()
        {
            InitializeComponent();
        }
	}
}
