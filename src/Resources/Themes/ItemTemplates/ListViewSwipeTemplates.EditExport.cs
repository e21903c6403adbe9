/*
 * Builds the item template for a Syncfusion list view swipe area: a two-column grid with an export
 * icon on the left and an edit icon on the right. Each icon label takes its style, text colour and
 * background from static resources, looked up through a service provider that is built fresh for
 * each lookup. Each label's tap gesture runs a command read from the binding context of the
 * nearest SfListView ancestor, and passes the row's own data item as the command parameter. The
 * loader's parentValues and root must be set before LoadDataTemplate runs, because every resource
 * lookup reads both.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;
using Syncfusion.Maui.ListView;
using System;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates
{
    public partial class ListViewSwipeTemplates
    {
        private sealed partial class EditExportTemplateLoader
        {
            /// <summary>
            /// Ancestor chain copied after the target and the grid in every resource lookup; it
            /// must be non-null by then, since its Length is read.
            /// </summary>
            internal object[] parentValues;
            /// <summary>
            /// Handed to the value target provider as the root object for each static resource
            /// lookup.
            /// </summary>
            internal ListViewSwipeTemplates root;
            internal NameScope _scope0;
            internal NameScope _scope1;
            internal NameScope _scope2;
            internal NameScope _scope3;
            internal NameScope _scope4;
            internal NameScope _scope5;
            internal NameScope _scope6;
            internal NameScope _scope7;
            internal NameScope _scope8;
            internal NameScope _scope9;
            internal NameScope _scope10;
            internal NameScope _scope11;
            internal NameScope _scope12;
            internal NameScope _scope13;
            internal NameScope _scope14;
            internal NameScope _scope15;
            internal NameScope _scope16;
            internal NameScope _scope17;
            internal NameScope _scope18;
            internal NameScope _scope19;
            internal NameScope _scope20;
            internal NameScope _scope21;
            internal NameScope _scope22;
            internal NameScope _scope23;
            internal NameScope _scope24;
            internal NameScope _scope25;
            internal NameScope _scope26;
            internal NameScope _scope27;
            internal NameScope _scope28;
            internal NameScope _scope29;
            internal NameScope _scope30;
            internal NameScope _scope31;
            internal NameScope _scope32;
            internal NameScope _scope33;

            /// <summary>
            /// Builds and returns a new grid on each call, so every realised row gets its own
            /// labels and gesture recognizers.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var grid = new Grid();
                var gridScope = new NameScope();
                // Attaches a fresh name scope to the grid; the same scope is later passed into
                // every resource lookup for its children.
                NameScope.SetNameScope(grid, gridScope);
                // Two star columns split the width equally, so each icon fills half of the swipe
                // area.
                grid.ColumnDefinitions = new()
                {
                    new()
                    {
                        Width = GridLength.Star
                    },
                    new()
                    {
                        Width = GridLength.Star
                    },
                };

                // The export label sets no Grid.Column, so it stays in the default column 0.
                var exportLabel = new Label();
                // The trailing two numbers are only passed on as line info for the lookup; they do
                // not affect the value returned.
                exportLabel.SetValue(VisualElement.StyleProperty, ProvideStaticResourceValue("Style.Core.Label.Icon", exportLabel, grid, gridScope, VisualElement.StyleProperty, 190, 17));
                exportLabel.SetValue(Label.TextProperty, TelmeNia.Shared.Syncfusion.FontIcons.SyncfusionIcons.FileExplorer);
                exportLabel.SetValue(Label.TextColorProperty, ProvideStaticResourceValue("White", exportLabel, grid, gridScope, Label.TextColorProperty, 192, 17));
                exportLabel.SetValue(Label.VerticalTextAlignmentProperty, TextAlignment.Center);
                exportLabel.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Center);
                exportLabel.SetValue(View.MarginProperty, new Thickness(0));
                exportLabel.SetValue(VisualElement.BackgroundProperty, ProvideStaticResourceValue("Yellow", exportLabel, grid, gridScope, VisualElement.BackgroundProperty, 196, 17));

                var exportTap = new TapGestureRecognizer();
                exportTap.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
                // The command lives on the list view's binding context, not the row's, which is
                // why it binds through a relative source rather than the item.
                exportTap.SetBinding(TapGestureRecognizer.CommandProperty, CreateListViewCommandBinding("BindingContext.ExportItemCommand"));
                // Passes the row's data item, so the command knows which item to export.
                exportTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, CreateItemBinding());
                exportLabel.GestureRecognizers.Add(exportTap);
                grid.Children.Add(exportLabel);

                var editLabel = new Label();
                // Places the edit icon in the second column, to the right of export.
                editLabel.SetValue(Grid.ColumnProperty, 1);
                editLabel.SetValue(VisualElement.StyleProperty, ProvideStaticResourceValue("Style.Core.Label.Icon", editLabel, grid, gridScope, VisualElement.StyleProperty, 208, 17));
                editLabel.SetValue(Label.TextProperty, TelmeNia.Shared.Syncfusion.FontIcons.SyncfusionIcons.Edit);
                editLabel.SetValue(Label.TextColorProperty, ProvideStaticResourceValue("White", editLabel, grid, gridScope, Label.TextColorProperty, 210, 17));
                editLabel.SetValue(Label.VerticalTextAlignmentProperty, TextAlignment.Center);
                editLabel.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Center);
                editLabel.SetValue(View.MarginProperty, new Thickness(0));
                editLabel.SetValue(VisualElement.BackgroundProperty, ProvideStaticResourceValue("Green", editLabel, grid, gridScope, VisualElement.BackgroundProperty, 214, 17));

                var editTap = new TapGestureRecognizer();
                editTap.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
                // Same pattern as export: the command comes from the list view's binding context
                // and the parameter is the row item.
                editTap.SetBinding(TapGestureRecognizer.CommandProperty, CreateListViewCommandBinding("BindingContext.EditItemCommand"));
                editTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, CreateItemBinding());
                editLabel.GestureRecognizers.Add(editTap);
                grid.Children.Add(editLabel);

                return grid;
            }

            /// <summary>
            /// Resolves a static resource by key for one property of one element. For example, with
            /// a three-entry parentValues the parents array has five slots: target at 0, the grid
            /// at 1 and parentValues at 2 through 4.
            /// </summary>
            private object ProvideStaticResourceValue(string key, BindableObject target, Grid parent, NameScope scope, BindableProperty property, int line, int column)
            {
                object[] parents = new object[parentValues.Length + 2];
                Array.Copy(parentValues, 0, parents, 2, parentValues.Length);
                parents[0] = target;
                parents[1] = parent;

                // The grid's scope fills all three name-scope slots, so any name lookup during
                // resolution sees only that scope.
                var valueTarget = new SimpleValueTargetProvider(parents, property, new INameScope[] { scope, scope, scope }, root);
                var services = new XamlServiceProvider();
                // One provider object answers the value-target, reference and root-object
                // services, so all three agree on the same parents and root.
                services.Add(typeof(IProvideValueTarget), valueTarget);
                services.Add(typeof(IReferenceProvider), valueTarget);
                services.Add(typeof(IRootObjectProvider), valueTarget);
                services.Add(typeof(IXmlLineInfoProvider), new XmlLineInfoProvider(new XmlLineInfo(line, column)));

                // A new StaticResourceExtension is built per call; a key that is not found makes
                // this call fail rather than return a default.
                return new StaticResourceExtension { Key = key }.ProvideValue(services);
            }

            /// <summary>
            /// Produces a binding whose source is the nearest SfListView above the bound element;
            /// AncestorLevel 1 picks the first match walking upward, not an outer list view.
            /// </summary>
            private static BindingBase CreateListViewCommandBinding(string path)
            {
                var relativeSource = ((IMarkupExtension<RelativeBindingSource>)new RelativeSourceExtension
                {
                    AncestorType = typeof(SfListView),
                    AncestorLevel = 1
                }).ProvideValue(null);
                var binding = new BindingExtension
                {
                    Source = relativeSource,
                    Path = path
                };
                // The binding is finished with a type resolver so that names in its path can be
                // resolved against the declared namespace prefixes.
                return ((IMarkupExtension<BindingBase>)binding).ProvideValue(CreateTypeResolverServices());
            }

            /// <summary>
            /// Path "." binds to the element's whole binding context, which inside a list view row
            /// is that row's data item.
            /// </summary>
            private static BindingBase CreateItemBinding()
            {
                var binding = new BindingExtension
                {
                    Path = "."
                };
                return ((IMarkupExtension<BindingBase>)binding).ProvideValue(CreateTypeResolverServices());
            }

            /// <summary>
            /// Maps each XAML prefix to its CLR or XAML namespace and resolves types against this
            /// assembly; a fresh provider is built on every call, so no resolver state is shared
            /// between bindings.
            /// </summary>
            private static XamlServiceProvider CreateTypeResolverServices()
            {
                var namespaces = new XmlNamespaceResolver();
                namespaces.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                namespaces.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                namespaces.Add("eventLogger", "clr-namespace:TelmeNia.Shared.Core.EventLogger;assembly=SharedNetCoreLibrary");
                namespaces.Add("documentation", "clr-namespace:TelmeNia.Shared.Core.Documentation;assembly=SharedNetCoreLibrary");
                namespaces.Add("language", "clr-namespace:TelmeNia.Shared.Core.Localization;assembly=SharedNetCoreLibrary");
                namespaces.Add("converters", "clr-namespace:TelmeNia.Shared.Core.Converters;assembly=SharedMauiCoreLibrary");
                namespaces.Add("icons", "clr-namespace:TelmeNia.Shared.FontIcons;assembly=SharedMauiXamlStylesLibrary");
                namespaces.Add("controls", "clr-namespace:TelmeNia.Shared.Syncfusion.Controls");
                namespaces.Add("iconsSyncfusion", "clr-namespace:TelmeNia.Shared.Syncfusion.FontIcons");
                namespaces.Add("listView", "clr-namespace:Syncfusion.Maui.ListView;assembly=Syncfusion.Maui.ListView");

                var services = new XamlServiceProvider();
                // The assembly of this loader is the fallback for prefixes that name no assembly,
                // such as controls and iconsSyncfusion.
                services.Add(typeof(IXamlTypeResolver), new XamlTypeResolver(namespaces, typeof(EditExportTemplateLoader).Assembly));
                return services;
            }
        }
    }
}
