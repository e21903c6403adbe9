/*
 * Code-behind for a XAML resource dictionary; the constructor fills it from its paired XAML file.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Syncfusion.Maui.SignaturePad;

namespace SharedMauiXamlStylesLibrary.Syncfusion;

public partial class SfSignaturePadForMAUI : ResourceDictionary
{
    public SfSignaturePadForMAUI()
    {
        // Loads the resources declared in the XAML; without this call the dictionary stays empty.
        InitializeComponent();
    }
}
