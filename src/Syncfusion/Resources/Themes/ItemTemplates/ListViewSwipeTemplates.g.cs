using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates
{
    public partial class ListViewSwipeTemplates : ResourceDictionary
    {
        object LoadDataTemplate()
        {
            Grid grid = new();
            grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
            grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));

            Label deleteIcon = new();
            deleteIcon.SetValue(VisualElement.StyleProperty, GetStaticResource("Style.Core.Label.Icon"));
            deleteIcon.SetValue(Label.TextProperty, global::TelmeNia.Shared.Syncfusion.FontIcons.SyncfusionIcons.Delete);
            deleteIcon.SetValue(Label.TextColorProperty, GetStaticResource("White"));
            deleteIcon.VerticalTextAlignment = TextAlignment.Center;
            deleteIcon.HorizontalTextAlignment = TextAlignment.Center;
            deleteIcon.Margin = new Thickness(0d);
            deleteIcon.SetValue(VisualElement.BackgroundProperty, GetStaticResource("Red"));

            TapGestureRecognizer deleteTap = new()
            {
                NumberOfTapsRequired = 1
            };
            deleteTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.DeleteItemCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(global::Syncfusion.Maui.ListView.SfListView), 1)));
            deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            deleteIcon.GestureRecognizers.Add(deleteTap);
            grid.Children.Add(deleteIcon);

            Label showIcon = new();
            showIcon.SetValue(Grid.ColumnProperty, 1);
            showIcon.SetValue(VisualElement.StyleProperty, GetStaticResource("Style.Core.Label.Icon"));
            showIcon.SetValue(Label.TextProperty, global::TelmeNia.Shared.Syncfusion.FontIcons.SyncfusionIcons.Show);
            showIcon.SetValue(Label.TextColorProperty, GetStaticResource("White"));
            showIcon.VerticalTextAlignment = TextAlignment.Center;
            showIcon.HorizontalTextAlignment = TextAlignment.Center;
            showIcon.Margin = new Thickness(0d);
            showIcon.SetValue(VisualElement.BackgroundProperty, GetStaticResource("Blue"));

            TapGestureRecognizer showTap = new()
            {
                NumberOfTapsRequired = 1
            };
            showTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ViewItemCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(global::Syncfusion.Maui.ListView.SfListView), 1)));
            showTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            showIcon.GestureRecognizers.Add(showTap);
            grid.Children.Add(showIcon);

            return grid;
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
}
