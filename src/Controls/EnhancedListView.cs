/*
 * Subclasses the Syncfusion list view without adding or changing any members.
 */
using Syncfusion.Maui.ListView;

namespace TelmeNia.Shared.Syncfusion.Controls;

public class EnhancedListView : SfListView
{
}
