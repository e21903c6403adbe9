/*
 * Resource dictionary code-behind whose entries come from the paired XAML once the constructor
 * runs.
 */
namespace TelmeNia.Shared.Syncfusion
{
	public partial class SharedConverters : global::Microsoft.Maui.Controls.ResourceDictionary
	{
		public SharedConverters()
		{
			InitializeComponent();
		}
	}
}
