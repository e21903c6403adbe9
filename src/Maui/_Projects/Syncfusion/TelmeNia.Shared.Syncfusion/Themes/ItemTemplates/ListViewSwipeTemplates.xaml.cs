using System.Collections.Generic;
using TelmeNia.Shared.Syncfusion.FontIcons;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Syncfusion.Maui.ListView;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates {
    public partial class ListViewSwipeTemplates : ResourceDictionary {

        internal View CreateEditViewSwipeTemplateContent() {
            Grid grid = new Grid();
            grid.ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)
            );
            grid.Children.Add(CreateSwipeActionLabel(SyncfusionIcons.Edit, "Green", "BindingContext.EditItemCommand", 0));
            grid.Children.Add(CreateSwipeActionLabel(SyncfusionIcons.Show, "Blue", "BindingContext.ViewItemCommand", 1));
            return grid;
        }

        Label CreateSwipeActionLabel(string icon, string backgroundKey, string commandPath, int column) {
            Label label = new Label();
            if (column > 0) {
                Grid.SetColumn(label, column);
            }
            label.SetValue(VisualElement.StyleProperty, GetStaticResource("Style.Core.Label.Icon"));
            label.Text = icon;
            label.SetValue(Label.TextColorProperty, GetStaticResource("White"));
            label.VerticalTextAlignment = TextAlignment.Center;
            label.HorizontalTextAlignment = TextAlignment.Center;
            label.Margin = new Thickness(0D);
            label.SetValue(VisualElement.BackgroundProperty, GetStaticResource(backgroundKey));

            TapGestureRecognizer tap = new TapGestureRecognizer {
                NumberOfTapsRequired = 1,
            };
            RelativeBindingSource listViewSource = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(SfListView), 1);
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(commandPath, source: listViewSource));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            label.GestureRecognizers.Add(tap);
            return label;
        }

        object GetStaticResource(string key) {
            if (TryGetValue(key, out object value)) {
                return value;
            }
            if (Application.Current?.Resources is ResourceDictionary appResources && appResources.TryGetValue(key, out value)) {
                return value;
            }
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }
    }
}
