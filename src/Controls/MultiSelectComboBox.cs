/*
 * Subclasses the Syncfusion combo box, adding no members or behaviour of its own.
 */
using Syncfusion.Maui.Inputs;

namespace TelmeNia.Shared.Syncfusion.Controls;

public class MultiSelectComboBox : SfComboBox
{
}
