using System.Collections.Generic;
using TelmeNia.Shared.Syncfusion.FontIcons;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Syncfusion.Maui.ListView;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates
{
    public partial class ListViewSwipeTemplates : ResourceDictionary
    {
        private sealed partial class bw
        {
            internal object LoadDataTemplate()
            {
                Grid grid = new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection(
                        new ColumnDefinition(GridLength.Star),
                        new ColumnDefinition(GridLength.Star),
                        new ColumnDefinition(GridLength.Star)),
                };

                grid.Children.Add(CreateSwipeIcon(SyncfusionIcons.Viewed, "Blue", "BindingContext.DuplicateItemCommand", 0));
                grid.Children.Add(CreateSwipeIcon(SyncfusionIcons.Edit, "Green", "BindingContext.EditItemCommand", 1));
                grid.Children.Add(CreateSwipeIcon(SyncfusionIcons.Delete, "Red", "BindingContext.DeleteItemCommand", 2));
                return grid;
            }

            private Label CreateSwipeIcon(string icon, string backgroundKey, string commandPath, int column)
            {
                Label label = new Label();
                if (column != 0)
                    Grid.SetColumn(label, column);
                label.SetValue(VisualElement.StyleProperty, FindResource("Style.Core.Label.Icon"));
                label.Text = icon;
                label.SetValue(Label.TextColorProperty, FindResource("White"));
                label.VerticalTextAlignment = TextAlignment.Center;
                label.HorizontalTextAlignment = TextAlignment.Center;
                label.Margin = new Thickness(0.0);
                label.SetValue(VisualElement.BackgroundProperty, FindResource(backgroundKey));

                TapGestureRecognizer tap = new TapGestureRecognizer
                {
                    NumberOfTapsRequired = 1,
                };
                tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(commandPath,
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(SfListView), 1)));
                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                label.GestureRecognizers.Add(tap);
                return label;
            }

            private object FindResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (object parent in parentValues)
                    {
                        if (parent is IResourcesProvider provider && provider.IsResourcesCreated && provider.Resources.TryGetValue(key, out object providedValue))
                            return providedValue;
                        if (parent is ResourceDictionary parentDictionary && parentDictionary.TryGetValue(key, out object dictionaryValue))
                            return dictionaryValue;
                    }
                }
                if (root is ResourceDictionary rootDictionary && rootDictionary.TryGetValue(key, out object rootValue))
                    return rootValue;
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out object appValue))
                    return appValue;
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
