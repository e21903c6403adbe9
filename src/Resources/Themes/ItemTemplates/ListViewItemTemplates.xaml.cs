/*
 * MAUI resource dictionary; its constructor loads resources declared in paired XAML.
 */
namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates;

public partial class ListViewItemTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
{
	public ListViewItemTemplates()
	{
		// Without this generated call, the dictionary's XAML-declared resources stay unloaded.
		InitializeComponent();
	}
}
