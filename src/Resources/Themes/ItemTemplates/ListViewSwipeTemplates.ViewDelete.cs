/*
 * Builds the swipe panel for a list row, with a red delete icon and a blue view icon side by side.
 * Each icon fires a command taken from the surrounding SfListView's BindingContext and passes the
 * row's own item as the parameter. ViewDeleteTemplateLoader holds a reference to the owning
 * ListViewSwipeTemplates and hands each template request to LoadViewDeleteSwipeTemplate, which
 * builds a fresh grid on every call.
 */
using System.Collections.Generic;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates
{
    public partial class ListViewSwipeTemplates : ResourceDictionary
    {
        object LoadViewDeleteSwipeTemplate()
        {
            // Two star columns split the panel evenly: if the swipe area is 200 units wide, each
            // icon gets a 100-unit cell.
            Grid grid = new();
            grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
            grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));

            // This label sets no Grid.Column, so it sits in column 0. With zero margin, its red
            // background fills that whole cell, and the centered text alignment puts the glyph in
            // the middle of the colored block.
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
            // The command is read from the nearest SfListView ancestor's BindingContext, not from
            // the row's own context, which holds the item data. An ancestor level of 1 takes the
            // first SfListView found walking up the tree. If there is no such ancestor, or it has
            // no DeleteItemCommand, the binding yields no command and the tap has no effect.
            deleteTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.DeleteItemCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(global::Syncfusion.Maui.ListView.SfListView), 1)));
            // The "." path binds to the recognizer's inherited BindingContext, which is the swiped
            // row's item, so the command receives the item it should act on.
            deleteTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            deleteIcon.GestureRecognizers.Add(deleteTap);
            // The order of adding children does not set position; the Grid.Column values do.
            grid.Children.Add(deleteIcon);

            Label showIcon = new();
            // Column 1 places the view icon in the right half, beside the delete icon in column 0.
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
            // Same ancestor lookup as the delete tap, but it resolves ViewItemCommand, so both
            // actions share one view model while staying separate commands.
            showTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ViewItemCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestor, typeof(global::Syncfusion.Maui.ListView.SfListView), 1)));
            showTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            showIcon.GestureRecognizers.Add(showTap);
            grid.Children.Add(showIcon);

            // A new grid and new recognizers are created on each call, so no row shares controls
            // or gesture state with another row.
            return grid;
        }

        private sealed partial class ViewDeleteTemplateLoader
        {
            /// <summary>
            /// Hands template creation to the owning dictionary's builder. root must be assigned
            /// before this is called, or the call throws a NullReferenceException.
            /// </summary>
            internal object LoadDataTemplate() => root.LoadViewDeleteSwipeTemplate();
            internal object[] parentValues;
            /// <summary>
            /// The ListViewSwipeTemplates instance whose builder and static resource lookups
            /// produce the panel.
            /// </summary>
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
}
