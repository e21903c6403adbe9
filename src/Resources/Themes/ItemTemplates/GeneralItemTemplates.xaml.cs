/*
 * A resource dictionary whose constructor loads the resources declared in its paired XAML markup.
 */
namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates;

public partial class GeneralItemTemplates : ResourceDictionary
{
    public GeneralItemTemplates()
    {
        // Without this call the XAML-declared entries are never added.
        InitializeComponent();
    }
}
