/*
 * Code-behind for a second XAML resource dictionary, filled from its own XAML file when
 * constructed.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using TelmeNia.Shared;
using Syncfusion.Maui.SignaturePad;

namespace SharedMauiXamlStylesLibrary.Syncfusion;

public partial class SfSignaturePad : ResourceDictionary
{
    public SfSignaturePad()
    {
        // Adds the XAML-declared resources; if this call is skipped, anything that merges this
        // dictionary finds none of them.
        InitializeComponent();
    }
}
