/*
 * Builds the visual for an export swipe action in a list view: a centered icon Label on a yellow
 * background, with white glyph text and a style, colors and background all looked up as static
 * resources. The label carries a single-tap gesture whose command comes from the nearest
 * SfListView's binding context and whose parameter is the label's own binding context. Each
 * resource lookup gets its own service provider built from the same parts: a parent chain of the
 * label followed by parentValues, a set of name scopes, and root. The edit/delete loader holds the
 * parentValues, root and name-scope fields and hands its template building to root.
 */
namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates;

public partial class ListViewSwipeTemplates : ResourceDictionary
{
    private sealed partial class ExportTemplateLoader
    {
        /// <summary>
        /// Builds a fresh label each time it is called and returns it as object. Every lookup below
        /// takes its parent chain and scopes from this loader's fields, so parentValues and root
        /// must be set before the first call.
        /// </summary>
        internal object LoadDataTemplate()
        {
            global::Microsoft.Maui.Controls.Xaml.RelativeSourceExtension relativeSource = new global::Microsoft.Maui.Controls.Xaml.RelativeSourceExtension();
            global::Microsoft.Maui.Controls.Xaml.BindingExtension commandBinding = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            global::Microsoft.Maui.Controls.Xaml.BindingExtension commandParameterBinding = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            global::Microsoft.Maui.Controls.TapGestureRecognizer tapGesture = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
            global::Microsoft.Maui.Controls.Label label = new global::Microsoft.Maui.Controls.Label();
            // A new name scope per created label, so names registered inside one item's visual do
            // not clash with another item's.
            global::Microsoft.Maui.Controls.Internals.NameScope nameScope = new global::Microsoft.Maui.Controls.Internals.NameScope();
            global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(label, nameScope);
            // Gives the gesture the label's name scope before it is added to the label, so both
            // share one scope.
            tapGesture.transientNamescope = nameScope;
            global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension styleResource = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
            // If no dictionary reachable through the parent chain or root holds this key,
            // ProvideValue throws; the line info provider added below supplies the source position
            // for that error.
            styleResource.Key = "Style.Core.Label.Icon.MaterialDesign";
            global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider styleServiceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            // The parent chain puts the element being set first, then every enclosing value. For
            // example, with three parentValues the array has four slots: [label, p0, p1, p2].
            object[] styleParents = new object[this.parentValues.Length + 1];
            global::System.Array.Copy(this.parentValues, 0, styleParents, 1, this.parentValues.Length);
            styleParents[0] = label;
            // Tells the resource lookup which object and property are being set (the label's
            // Style), which name scopes apply (the label's scope, then two enclosing scopes) and
            // which object is the root.
            global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider styleValueTarget = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(styleParents, global::Microsoft.Maui.Controls.VisualElement.StyleProperty, new global::Microsoft.Maui.Controls.Internals.NameScope[]
            {
              nameScope,
              nameScope,
              _scope14,
              _scope0
            }, root);
            // One target provider object answers three service interfaces, so the extension sees
            // one consistent target, parent chain and root.
            styleServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), styleValueTarget);
            styleServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), styleValueTarget);
            styleServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), styleValueTarget);
            styleServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(124, 13)));
            // Values set directly on the label below take precedence over any setters this style
            // has for the same properties.
            label.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, styleResource.ProvideValue(styleServiceProvider));
            // The text is a glyph constant from the icon set, not readable text.
            label.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, global::TelmeNia.Shared.FontIcons.MaterialIcons.FileExportOutline);
            // The text color repeats the style lookup with its own parent array, target property
            // and source position; the arrays are not shared between lookups.
            global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension textColorResource = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
            textColorResource.Key = "White";
            global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider textColorServiceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            object[] textColorParents = new object[this.parentValues.Length + 1];
            global::System.Array.Copy(this.parentValues, 0, textColorParents, 1, this.parentValues.Length);
            textColorParents[0] = label;
            global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider textColorValueTarget = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(textColorParents, global::Microsoft.Maui.Controls.Label.TextColorProperty, new global::Microsoft.Maui.Controls.Internals.NameScope[]
            {
              nameScope,
              nameScope,
              _scope14,
              _scope0
            }, root);
            textColorServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), textColorValueTarget);
            textColorServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), textColorValueTarget);
            textColorServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), textColorValueTarget);
            textColorServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(126, 13)));
            label.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, textColorResource.ProvideValue(textColorServiceProvider));
            // Centering on both axes keeps the glyph in the middle of whatever area the swipe view
            // gives the label.
            label.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
            label.SetValue(global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
            // The background is also looked up by key, so a theme dictionary can change it without
            // touching this method.
            global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension backgroundResource = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
            backgroundResource.Key = "Yellow";
            global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider backgroundServiceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            object[] backgroundParents = new object[this.parentValues.Length + 1];
            global::System.Array.Copy(this.parentValues, 0, backgroundParents, 1, this.parentValues.Length);
            backgroundParents[0] = label;
            global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider backgroundValueTarget = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(backgroundParents, global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty, new global::Microsoft.Maui.Controls.Internals.NameScope[]
            {
              nameScope,
              nameScope,
              _scope14,
              _scope0
            }, root);
            backgroundServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), backgroundValueTarget);
            backgroundServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), backgroundValueTarget);
            backgroundServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), backgroundValueTarget);
            backgroundServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(129, 13)));
            label.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty, backgroundResource.ProvideValue(backgroundServiceProvider));
            // A zero margin lets the background fill the whole swipe area.
            label.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(0.0));
            // One tap is enough to run the command; a value of 2 would require a double tap.
            tapGesture.SetValue(global::Microsoft.Maui.Controls.TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
            relativeSource.AncestorType = typeof(global::Syncfusion.Maui.ListView.SfListView);
            // Level 1 selects the nearest SfListView ancestor. If one list view sits inside
            // another, the inner one is used.
            relativeSource.AncestorLevel = 1;
            // No service provider is passed, so the result depends only on the two properties set
            // just above.
            global::Microsoft.Maui.Controls.RelativeBindingSource listViewSource = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.RelativeBindingSource>)relativeSource).ProvideValue(null);
            commandBinding.Source = listViewSource;
            // The path goes through the list view's BindingContext, so the command comes from the
            // list's context rather than from the label's own context. If that context has no
            // ExportItemCommand, the command stays unset and tapping does nothing.
            commandBinding.Path = "BindingContext.ExportItemCommand";
            global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider commandServiceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            // Maps the XAML prefixes to CLR namespaces so that type names in the binding can be
            // resolved.
            global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver commandNamespaceResolver = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
            commandNamespaceResolver.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
            commandNamespaceResolver.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            commandNamespaceResolver.Add("eventLogger", "clr-namespace:TelmeNia.Shared.Core.EventLogger;assembly=SharedNetCoreLibrary");
            commandNamespaceResolver.Add("documentation", "clr-namespace:TelmeNia.Shared.Core.Documentation;assembly=SharedNetCoreLibrary");
            commandNamespaceResolver.Add("language", "clr-namespace:TelmeNia.Shared.Core.Localization;assembly=SharedNetCoreLibrary");
            commandNamespaceResolver.Add("converters", "clr-namespace:TelmeNia.Shared.Core.Converters;assembly=SharedMauiCoreLibrary");
            commandNamespaceResolver.Add("icons", "clr-namespace:TelmeNia.Shared.FontIcons;assembly=SharedMauiXamlStylesLibrary");
            commandNamespaceResolver.Add("controls", "clr-namespace:TelmeNia.Shared.Syncfusion.Controls");
            commandNamespaceResolver.Add("iconsSyncfusion", "clr-namespace:TelmeNia.Shared.Syncfusion.FontIcons");
            commandNamespaceResolver.Add("listView", "clr-namespace:Syncfusion.Maui.ListView;assembly=Syncfusion.Maui.ListView");
            // Prefixes that name no assembly are resolved against the assembly that contains this
            // loader.
            commandServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(commandNamespaceResolver, typeof(global::TelmeNia.Shared.Syncfusion.Themes.ItemTemplates.ListViewSwipeTemplates.ExportTemplateLoader).Assembly));
            // The binding is attached to the gesture, not the label, so the command runs on tap
            // and its CanExecute applies to the gesture.
            tapGesture.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)commandBinding).ProvideValue(commandServiceProvider));
            // The path "." binds to the whole source object rather than to a property of it.
            // Because no Source is given, the parameter is the gesture's binding context.
            commandParameterBinding.Path = ".";
            // The parameter binding builds its own resolver with the same prefix map, so the two
            // bindings share no provider state.
            global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider commandParameterServiceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver commandParameterNamespaceResolver = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
            commandParameterNamespaceResolver.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
            commandParameterNamespaceResolver.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            commandParameterNamespaceResolver.Add("eventLogger", "clr-namespace:TelmeNia.Shared.Core.EventLogger;assembly=SharedNetCoreLibrary");
            commandParameterNamespaceResolver.Add("documentation", "clr-namespace:TelmeNia.Shared.Core.Documentation;assembly=SharedNetCoreLibrary");
            commandParameterNamespaceResolver.Add("language", "clr-namespace:TelmeNia.Shared.Core.Localization;assembly=SharedNetCoreLibrary");
            commandParameterNamespaceResolver.Add("converters", "clr-namespace:TelmeNia.Shared.Core.Converters;assembly=SharedMauiCoreLibrary");
            commandParameterNamespaceResolver.Add("icons", "clr-namespace:TelmeNia.Shared.FontIcons;assembly=SharedMauiXamlStylesLibrary");
            commandParameterNamespaceResolver.Add("controls", "clr-namespace:TelmeNia.Shared.Syncfusion.Controls");
            commandParameterNamespaceResolver.Add("iconsSyncfusion", "clr-namespace:TelmeNia.Shared.Syncfusion.FontIcons");
            commandParameterNamespaceResolver.Add("listView", "clr-namespace:Syncfusion.Maui.ListView;assembly=Syncfusion.Maui.ListView");
            commandParameterServiceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(commandParameterNamespaceResolver, typeof(global::TelmeNia.Shared.Syncfusion.Themes.ItemTemplates.ListViewSwipeTemplates.ExportTemplateLoader).Assembly));
            tapGesture.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandParameterProperty, ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)commandParameterBinding).ProvideValue(commandParameterServiceProvider));
            // Once the gesture is added, it follows the label's binding context, so the "."
            // parameter becomes whatever item the label is bound to.
            label.GestureRecognizers.Add(tapGesture);
            // The caller receives the label typed as object, as a template factory expects.
            return label;
        }
    }
    private sealed partial class EditDeleteTemplateLoader
    {
        /// <summary>
        /// Builds nothing itself: it returns whatever root's LoadDeleteEditSwipeTemplate produces,
        /// so root must be set before the call.
        /// </summary>
        internal object LoadDataTemplate() => root.LoadDeleteEditSwipeTemplate();
        /// <summary>
        /// Enclosing objects for resource lookups; each lookup copies them behind the element being
        /// set, leaving this array unchanged.
        /// </summary>
        internal object[] parentValues;
        /// <summary>
        /// The resource dictionary that owns the templates, used as the root object in lookups and
        /// as the builder for the edit/delete visual.
        /// </summary>
        internal ListViewSwipeTemplates root;
        /// <summary>
        /// Name scopes of enclosing elements, numbered by nesting. A lookup lists the element's own
        /// scope first and then the chosen enclosing scopes, as the export loader does with
        /// _scope14 and _scope0.
        /// </summary>
        internal Microsoft.Maui.Controls.Internals.NameScope _scope0;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope1;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope2;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope3;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope4;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope5;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope6;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope7;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope8;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope9;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope10;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope11;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope12;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope13;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope14;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope15;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope16;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope17;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope18;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope19;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope20;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope21;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope22;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope23;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope24;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope25;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope26;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope27;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope28;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope29;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope30;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope31;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope32;
        internal Microsoft.Maui.Controls.Internals.NameScope _scope33;
    }
}
