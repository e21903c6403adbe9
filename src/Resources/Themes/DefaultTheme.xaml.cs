/*
 * Code-behind for a resource dictionary whose entries are loaded from its paired XAML when it is
 * constructed.
 */
namespace TelmeNia.Shared.Syncfusion
{
	public partial class DefaultTheme : global::Microsoft.Maui.Controls.ResourceDictionary
	{
		public DefaultTheme()
		{
			InitializeComponent();
		}
	}
}
