namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates;

public partial class ListViewHeaderTemplates : ResourceDictionary
{
}
