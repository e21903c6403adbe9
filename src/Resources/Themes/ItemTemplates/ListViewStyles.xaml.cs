namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates;

/// <summary>
/// Resource style to customize the ListView UI.
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ListViewStyles : ResourceDictionary
{
	/// <inheritdoc/>
	public ListViewStyles()
	{
		// Loads the styles compiled from the paired XAML; skipping it leaves no styles registered.
		this.InitializeComponent();
	}
}
