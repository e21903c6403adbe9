namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates;

/// <summary>
/// Resource style to layout UI for ListView header.
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ListViewHeaderTemplates : ResourceDictionary
{
	/// <inheritdoc/>
	public ListViewHeaderTemplates()
	{
		// Loads the resources compiled from the paired XAML; without this call the dictionary
		// stays empty.
		this.InitializeComponent();
	}
}
