/*
 * A resource dictionary whose constructor loads the entries declared in its paired XAML markup.
 */
using TelmeNia.Shared;
using Microsoft.Maui.Controls;

namespace SharedMauiXamlStylesLibrary.Syncfusion;
public partial class SfTreeMap : ResourceDictionary
{
    public SfTreeMap()
    {
        InitializeComponent();
    }
}
