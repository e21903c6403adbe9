using TelmeNia.Shared.Syncfusion.FontIcons;
using Microsoft.Maui.Controls;
using Syncfusion.Maui.ListView;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates;

public partial class ListViewSwipeTemplates : ResourceDictionary
{
	object LoadDataTemplate()
	{
		Grid grid = new();
		grid.SetValue(Grid.ColumnDefinitionsProperty, new ColumnDefinitionCollection(
			new ColumnDefinition(GridLength.Star),
			new ColumnDefinition(GridLength.Star),
			new ColumnDefinition(GridLength.Star)));

		grid.Children.Add(CreateSwipeActionLabel(0, SyncfusionIcons.Delete, "Red", "BindingContext.DeleteItemCommand"));
		grid.Children.Add(CreateSwipeActionLabel(1, SyncfusionIcons.Edit, "Green", "BindingContext.EditItemCommand"));
		grid.Children.Add(CreateSwipeActionLabel(2, SyncfusionIcons.Viewed, "Blue", "BindingContext.ViewItemCommand"));
		return grid;
	}

	Label CreateSwipeActionLabel(int column, string icon, string backgroundKey, string commandPath)
	{
		Label label = new();
		Grid.SetColumn(label, column);
		label.SetValue(VisualElement.StyleProperty, GetStaticResource("Style.Core.Label.Icon"));
		label.SetValue(Label.TextProperty, icon);
		label.SetValue(Label.TextColorProperty, GetStaticResource("White"));
		label.SetValue(Label.VerticalTextAlignmentProperty, TextAlignment.Center);
		label.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Center);
		label.SetValue(View.MarginProperty, new Thickness(0));
		label.SetValue(VisualElement.BackgroundProperty, GetStaticResource(backgroundKey));

		TapGestureRecognizer tapGesture = new();
		tapGesture.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
		tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(commandPath,
			source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(SfListView), 1)));
		tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
		label.GestureRecognizers.Add(tapGesture);
		return label;
	}

	object GetStaticResource(string key)
	{
		if (TryGetValue(key, out object value))
			return value;
		if (Application.Current?.Resources is ResourceDictionary appResources && appResources.TryGetValue(key, out value))
			return value;
		throw new KeyNotFoundException($"StaticResource not found for key {key}");
	}
}
