using TelmeNia.Shared.FontIcons;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Syncfusion.Maui.ListView;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates
{
    public partial class ListViewSwipeTemplates : ResourceDictionary
    {
        private sealed partial class bv
        {
            internal object LoadDataTemplate()
            {
                Grid grid = new()
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition(GridLength.Star),
                        new ColumnDefinition(GridLength.Star),
                    },
                };

                // Execute
                Label executeLabel = new();
                executeLabel.SetValue(VisualElement.StyleProperty, FindStaticResource("Style.Core.Label.Icon.MaterialDesign"));
                executeLabel.Text = MaterialIcons.RunFast;
                executeLabel.SetValue(Label.TextColorProperty, FindStaticResource("White"));
                executeLabel.VerticalTextAlignment = TextAlignment.Center;
                executeLabel.HorizontalTextAlignment = TextAlignment.Center;
                executeLabel.SetValue(VisualElement.BackgroundProperty, FindStaticResource("Orange"));
                executeLabel.Margin = new Thickness(0);

                TapGestureRecognizer executeTapRecognizer = new() { NumberOfTapsRequired = 1 };
                executeTapRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
                    "BindingContext.ExecuteItemCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(SfListView), 1)));
                executeTapRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                executeLabel.GestureRecognizers.Add(executeTapRecognizer);
                grid.Children.Add(executeLabel);

                // Edit
                Label editLabel = new();
                Grid.SetColumn(editLabel, 1);
                editLabel.SetValue(VisualElement.StyleProperty, FindStaticResource("Style.Core.Label.Icon.MaterialDesign"));
                editLabel.Text = MaterialIcons.PencilOutline;
                editLabel.SetValue(Label.TextColorProperty, FindStaticResource("White"));
                editLabel.VerticalTextAlignment = TextAlignment.Center;
                editLabel.HorizontalTextAlignment = TextAlignment.Center;
                editLabel.Margin = new Thickness(0);
                editLabel.SetValue(VisualElement.BackgroundProperty, FindStaticResource("Green"));

                TapGestureRecognizer editTapRecognizer = new() { NumberOfTapsRequired = 1 };
                editTapRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
                    "BindingContext.EditItemCommand",
                    source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(SfListView), 1)));
                editTapRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                editLabel.GestureRecognizers.Add(editTapRecognizer);
                grid.Children.Add(editLabel);

                return grid;
            }

            private object FindStaticResource(string key)
            {
                foreach (object parent in parentValues)
                {
                    if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out object dictionaryValue))
                        return dictionaryValue;
                    if (parent is VisualElement element && element.Resources.TryGetValue(key, out object elementValue))
                        return elementValue;
                }
                if (root is ResourceDictionary rootDictionary && rootDictionary.TryGetValue(key, out object rootValue))
                    return rootValue;
                if (Application.Current?.Resources is ResourceDictionary appResources && appResources.TryGetValue(key, out object appValue))
                    return appValue;
                return null;
            }
        }
    }
}
