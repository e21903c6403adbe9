/*
 * Constructing this resource dictionary fills it with the entries declared in its paired XAML
 * markup.
 */
namespace TelmeNia.Shared.Syncfusion
{
	public partial class MinimalisticTheme : global::Microsoft.Maui.Controls.ResourceDictionary
	{
		public MinimalisticTheme()
		{
			// Without this call in the constructor, the dictionary holds none of the resources
			// declared in the XAML.
			InitializeComponent();
		}
	}
}
