using System.Collections.Generic;
using TelmeNia.Shared.Syncfusion.FontIcons;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Syncfusion.Maui.ListView;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates
{
    public partial class ListViewSwipeTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        internal object LoadSwipeActionsTemplate()
        {
            object FindResource(string key)
            {
                if (TryGetValue(key, out object value))
                    return value;
                if (Application.Current?.Resources.TryGetValue(key, out value) == true)
                    return value;
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }

            Grid grid = new()
            {
                ColumnDefinitions = new ColumnDefinitionCollection(
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Star)),
            };

            Label CreateActionLabel(int column, string icon, string backgroundKey, string commandPath)
            {
                Label label = new();
                if (column > 0)
                    Grid.SetColumn(label, column);
                label.SetValue(VisualElement.StyleProperty, FindResource("Style.Core.Label.Icon"));
                label.Text = icon;
                label.SetValue(Label.TextColorProperty, FindResource("White"));
                label.VerticalTextAlignment = TextAlignment.Center;
                label.HorizontalTextAlignment = TextAlignment.Center;
                label.Margin = new Thickness(0d);
                label.SetValue(VisualElement.BackgroundProperty, FindResource(backgroundKey));

                TapGestureRecognizer tap = new()
                {
                    NumberOfTapsRequired = 1,
                };
                tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
                    commandPath,
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(SfListView), 1)));
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                label.GestureRecognizers.Add(tap);
                return label;
            }

            grid.Children.Add(CreateActionLabel(0, SyncfusionIcons.Edit, "Green", "BindingContext.EditItemCommand"));
            grid.Children.Add(CreateActionLabel(1, SyncfusionIcons.Show, "Blue", "BindingContext.ViewItemCommand"));
            grid.Children.Add(CreateActionLabel(2, SyncfusionIcons.Delete, "Red", "BindingContext.DeleteItemCommand"));
            return grid;
        }
    }
}
