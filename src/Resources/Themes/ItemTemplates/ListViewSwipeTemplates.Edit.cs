/*
 * Builds, in code, the content of the edit swipe action for an SfListView item: a centered icon
 * label whose style, text color and background come from static resources looked up by key. The
 * label carries a single-tap gesture that invokes EditItemCommand, found on the nearest
 * SfListView's binding context, and passes the label's own binding context as the parameter.
 * LoadDataTemplate does all the building. It reads the loader's parentValues, root and scope
 * fields to give each resource lookup its parent chain and name scopes, and it calls
 * CreateTypeResolverProvider for each binding. ViewTemplateLoader keeps the same kind of state as
 * plain fields that must be filled before any loading happens.
 */
using System.Linq;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates
{
    public partial class ListViewSwipeTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        private sealed partial class EditTemplateLoader
        {
            /// <summary>
            /// Returns a new Label on every call, so each item that shows the swipe view gets its
            /// own label and gesture. The steps run in this order: resource extensions first, then
            /// the label, its scope and its gesture, then each property value, then the bindings.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // Only the keys are stored here; no dictionary is searched until ProvideValue is
                // called further down, so a missing key shows up then, while the template loads.
                global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension styleResource = new() { Key = "Style.Core.Label.Icon" };
                global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension textColorResource = new() { Key = "White" };
                global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension backgroundResource = new() { Key = "Green" };
                global::Microsoft.Maui.Controls.Label label = new global::Microsoft.Maui.Controls.Label();
                // The label gets its own NameScope, so names used inside this template are
                // resolved apart from those of the enclosing dictionary.
                global::Microsoft.Maui.Controls.Internals.NameScope nameScope = new global::Microsoft.Maui.Controls.Internals.NameScope();
                global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(label, nameScope);
                global::Microsoft.Maui.Controls.TapGestureRecognizer tapGesture = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
                // The gesture is given the label's scope before it is attached, so anything it
                // resolves by name sees the same scope as the label.
                tapGesture.transientNamescope = nameScope;
                var styleServiceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                // Tells the style lookup which object and property are being set. The parent chain
                // starts at the label and continues with parentValues. The scope array lists the
                // label's scope and then _scope6 and _scope0. Root is the ListViewSwipeTemplates
                // instance, and StaticResource searches this chain for a dictionary holding the
                // key.
                var styleValueTarget = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new[] { label }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.VisualElement.StyleProperty, new[] { nameScope, nameScope, _scope6, _scope0 }, root);
                // The same target provider is registered under three interfaces, so the extension
                // finds the target object, name references and root object through one instance.
                styleServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), styleValueTarget);
                styleServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), styleValueTarget);
                styleServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), styleValueTarget);
                // Line info is attached so a failed lookup can report a position in the markup.
                styleServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(44, 13)));
                // The style is applied first. TextColor and Background set below are local values,
                // which take precedence over any setters the style has for those same properties.
                label.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, styleResource.ProvideValue(styleServiceProvider));
                // The glyph is the SyncfusionIcons.Edit value, assigned directly, so no service
                // provider is needed for it.
                label.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, global::TelmeNia.Shared.Syncfusion.FontIcons.SyncfusionIcons.Edit);
                var textColorServiceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                // Each property gets its own provider because the target property differs. Apart
                // from that property and the line info, the setup matches the style lookup above.
                var textColorValueTarget = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new[] { label }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.Label.TextColorProperty, new[] { nameScope, nameScope, _scope6, _scope0 }, root);
                textColorServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), textColorValueTarget);
                textColorServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), textColorValueTarget);
                textColorServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), textColorValueTarget);
                textColorServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(46, 13)));
                label.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, textColorResource.ProvideValue(textColorServiceProvider));
                var backgroundServiceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                // The resource is applied to Background, not BackgroundColor, so it goes through
                // the same lookup path with BackgroundProperty as the target.
                var backgroundValueTarget = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new[] { label }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty, new[] { nameScope, nameScope, _scope6, _scope0 }, root);
                backgroundServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), backgroundValueTarget);
                backgroundServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), backgroundValueTarget);
                backgroundServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), backgroundValueTarget);
                backgroundServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(47, 13)));
                label.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty, backgroundResource.ProvideValue(backgroundServiceProvider));
                // Centering in both directions with zero margin keeps the glyph in the middle of
                // whatever area the swipe view gives the label.
                label.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
                label.SetValue(global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
                label.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(0d));
                // One tap is enough to fire the command; a double tap would not be required.
                tapGesture.SetValue(global::Microsoft.Maui.Controls.TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
                // Binding BindingContext.EditItemCommand, source={RelativeSource AncestorType={x:Type listView:SfListView}, AncestorLevel=1}
                var relativeSource = new global::Microsoft.Maui.Controls.Xaml.RelativeSourceExtension() { AncestorType = typeof(global::Syncfusion.Maui.ListView.SfListView), AncestorLevel = 1 };
                // AncestorLevel 1 selects the nearest SfListView above the gesture's target. The
                // extension is given no service provider because the type is passed directly, not
                // named by a string.
                global::Microsoft.Maui.Controls.RelativeBindingSource listViewSource = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.RelativeBindingSource>)relativeSource).ProvideValue(null);
                // The path reads EditItemCommand from the list view's BindingContext, so the
                // command lives on that object rather than on each row's item. Every row's edit
                // gesture binds to that same command.
                global::Microsoft.Maui.Controls.BindingBase commandBinding = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.BindingExtension() { Path = "BindingContext.EditItemCommand", Source = listViewSource }).ProvideValue(CreateTypeResolverProvider());
                tapGesture.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, commandBinding);
                // Binding .
                global::Microsoft.Maui.Controls.BindingBase commandParameterBinding = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.BindingExtension() { Path = "." }).ProvideValue(CreateTypeResolverProvider());
                // Path "." binds to the gesture's own binding context, which it inherits from the
                // label, so the command receives the object the row is bound to.
                tapGesture.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandParameterProperty, commandParameterBinding);
                // The gesture is added only after its tap count and both bindings are set, and the
                // finished label is returned as the template content.
                label.GestureRecognizers.Add(tapGesture);
                return label;
            }

            /// <summary>
            /// Builds a new provider on each call, so the two bindings in LoadDataTemplate do not
            /// share resolver state.
            /// </summary>
            static global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider CreateTypeResolverProvider()
            {
                var namespaceResolver = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                // The empty prefix and "x" map to the MAUI and XAML schemas, so unprefixed and x:
                // type names resolve as in markup.
                namespaceResolver.Add("", @"http://schemas.microsoft.com/dotnet/2021/maui");
                namespaceResolver.Add("x", @"http://schemas.microsoft.com/winfx/2009/xaml");
                namespaceResolver.Add("eventLogger", @"clr-namespace:TelmeNia.Shared.Core.EventLogger;assembly=SharedNetCoreLibrary");
                namespaceResolver.Add("documentation", @"clr-namespace:TelmeNia.Shared.Core.Documentation;assembly=SharedNetCoreLibrary");
                namespaceResolver.Add("language", @"clr-namespace:TelmeNia.Shared.Core.Localization;assembly=SharedNetCoreLibrary");
                namespaceResolver.Add("converters", @"clr-namespace:TelmeNia.Shared.Core.Converters;assembly=SharedMauiCoreLibrary");
                namespaceResolver.Add("icons", @"clr-namespace:TelmeNia.Shared.FontIcons;assembly=SharedMauiXamlStylesLibrary");
                // Prefixes without an assembly part resolve against the assembly passed to
                // XamlTypeResolver below.
                namespaceResolver.Add("controls", @"clr-namespace:TelmeNia.Shared.Syncfusion.Controls");
                namespaceResolver.Add("iconsSyncfusion", @"clr-namespace:TelmeNia.Shared.Syncfusion.FontIcons");
                namespaceResolver.Add("listView", @"clr-namespace:Syncfusion.Maui.ListView;assembly=Syncfusion.Maui.ListView");
                var serviceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                // The ListViewSwipeTemplates assembly serves as the local assembly for unqualified
                // clr-namespace mappings.
                serviceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(namespaceResolver, typeof(global::TelmeNia.Shared.Syncfusion.Themes.ItemTemplates.ListViewSwipeTemplates).Assembly));
                return serviceProvider;
            }
        }
    }
}
namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates
{
    public partial class ListViewSwipeTemplates
    {
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The Maui apps use the default binding resolver in Release mode")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2046:RequiresUnreferencedCode", Justification = "The Maui apps use the default binding resolver in Release mode")]
        private sealed partial class ViewTemplateLoader
        {
            /// <summary>
            /// Objects above the template content in the element tree; every parent chain built
            /// during loading puts the new element first and these after it.
            /// </summary>
            internal object[] parentValues;
            /// <summary>
            /// The dictionary instance that owns the templates, handed to each value target as the
            /// root object.
            /// </summary>
            internal global::TelmeNia.Shared.Syncfusion.Themes.ItemTemplates.ListViewSwipeTemplates root;
            /// <summary>
            /// Name scopes of the enclosing elements, set before loading starts; the loading code
            /// only reads these fields and never creates them.
            /// </summary>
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
