/*
 * Resource dictionary whose templates come from its paired XAML markup.
 */
namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates;

public partial class ListViewGroupHeaderTemplates : ResourceDictionary
{
	public ListViewGroupHeaderTemplates()
	{
		// Loads the XAML-defined resources; without this call the dictionary stays empty.
		InitializeComponent();
	}
}
