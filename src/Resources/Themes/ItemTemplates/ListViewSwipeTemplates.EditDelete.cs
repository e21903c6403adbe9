using TelmeNia.Shared.Syncfusion.FontIcons;
using Syncfusion.Maui.ListView;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates;

/// <summary>
/// Resource style to layout UI for ListView swipe view.
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ListViewSwipeTemplates : ResourceDictionary
{
	/// <summary>
	/// Creates the swipe layout with a delete action and an edit action side by side.
	/// </summary>
	object LoadDeleteEditSwipeTemplate()
	{
		// Two equal star columns, so a 240-wide row gives delete and edit 120 each.
		Grid grid = new()
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(GridLength.Star),
			},
		};

		// Delete is left in the default column 0; only edit needs an explicit column.
		Label deleteLabel = CreateSwipeActionLabel(SyncfusionIcons.Delete, "Red", "BindingContext.DeleteItemCommand");
		grid.Children.Add(deleteLabel);

		Label editLabel = CreateSwipeActionLabel(SyncfusionIcons.Edit, "Green", "BindingContext.EditItemCommand");
		Grid.SetColumn(editLabel, 1);
		grid.Children.Add(editLabel);

		return grid;
	}

	/// <summary>
	/// Creates an icon label that runs the given command of the parent list's binding context on tap.
	/// </summary>
	Label CreateSwipeActionLabel(string icon, string backgroundKey, string commandPath)
	{
		Label label = new();
		// The style is applied first so the colours and layout set afterwards take precedence over
		// it.
		label.SetValue(VisualElement.StyleProperty, FindStaticResource("Style.Core.Label.Icon"));
		label.Text = icon;
		label.SetValue(Label.TextColorProperty, FindStaticResource("White"));
		label.SetValue(VisualElement.BackgroundProperty, FindStaticResource(backgroundKey));
		label.VerticalTextAlignment = TextAlignment.Center;
		label.HorizontalTextAlignment = TextAlignment.Center;
		label.Margin = new Thickness(0);

		TapGestureRecognizer tapGesture = new() { NumberOfTapsRequired = 1 };
		tapGesture.SetBinding(
			TapGestureRecognizer.CommandProperty,
			new Binding(commandPath, source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(SfListView), 1)));
		tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
		label.GestureRecognizers.Add(tapGesture);

		return label;
	}
}
