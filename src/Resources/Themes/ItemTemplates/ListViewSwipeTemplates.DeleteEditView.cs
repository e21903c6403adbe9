/*
 * Builds a swipe view for list items as three equal-width icon cells, which delete, edit and view
 * the item. Each cell is a label styled from resource keys. A tap on a label runs a command found
 * on the binding context of the nearest enclosing SfListView, and passes the label's own binding
 * context as the parameter. Resources are looked up first in this dictionary and then in the
 * application's, so every key used must exist in one of them.
 */
using TelmeNia.Shared.Syncfusion.FontIcons;
using Microsoft.Maui.Controls;
using Syncfusion.Maui.ListView;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates;

public partial class ListViewSwipeTemplates : ResourceDictionary
{
	/// <summary>
	/// Returns a new grid on each call, so every item that uses the template gets its own labels
	/// and gesture recognizers. Star widths split the width evenly, so each action takes one third.
	/// </summary>
	object LoadDeleteEditViewSwipeTemplate()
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

	/// <summary>
	/// The column index places the label in the grid. Colour values set here take precedence over
	/// any the style sets. The backgroundKey is a resource key, not a colour literal, so an unknown
	/// key throws through GetStaticResource.
	/// </summary>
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
		// FindAncestor with level 1 picks the closest SfListView above the label. The path then
		// reads a command from that list view's BindingContext, not from the item. So the commands
		// live once on the page's view model and not on each item.
		tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(commandPath,
			source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(SfListView), 1)));
		// The path "." binds the parameter to the label's whole binding context. This is how the
		// shared command learns which item was tapped.
		tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
		label.GestureRecognizers.Add(tapGesture);
		return label;
	}

	/// <summary>
	/// Keys in this dictionary take priority over the application's. If Application.Current is
	/// null, only this dictionary is searched. A key found in neither throws KeyNotFoundException,
	/// which stops the template from being built.
	/// </summary>
	object GetStaticResource(string key)
	{
		if (TryGetValue(key, out object value))
			return value;
		if (Application.Current?.Resources is ResourceDictionary appResources && appResources.TryGetValue(key, out value))
			return value;
		throw new KeyNotFoundException($"StaticResource not found for key {key}");
	}

	private sealed partial class DeleteEditViewTemplateLoader
	{
		/// <summary>
		/// Delegates to root, so root must be assigned before this is called.
		/// </summary>
		internal object LoadDataTemplate() => root.LoadDeleteEditViewSwipeTemplate();
		internal object[] parentValues;
		internal ListViewSwipeTemplates root;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope0;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope1;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope2;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope3;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope4;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope5;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope6;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope7;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope8;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope9;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope10;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope11;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope12;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope13;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope14;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope15;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope16;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope17;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope18;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope19;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope20;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope21;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope22;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope23;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope24;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope25;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope26;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope27;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope28;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope29;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope30;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope31;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope32;
		internal global::Microsoft.Maui.Controls.Internals.NameScope _scope33;
	}
}
