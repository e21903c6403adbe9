using System.Linq;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates
{
    public partial class ListViewSwipeTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
    {
        private sealed partial class EditTemplateLoader
        {
            internal object LoadDataTemplate()
            {
                var __rootscope = this._scope0;
                var __parentscope = this._scope1;
                var __anonRDScope = this._scope2;
                var __valuesScope = this._scope3;
                var __TemplateGrid_transientNamescope = this._scope4;
                var __VisualElement_Style_scope = this._scope5;
                var __Edit_GestureRecognizers_NameScope = this._scope6;
                var __TapGestureRecognizer_transientNamescope = this._scope7;
                var __label_local_scope = this._scope8;
                var __panel_local_scope = this._scope9;
                var __sfSwipeView_local_scope = this._scope10;
                var __leftSwipeItems_local_scope = this._scope11;
                var __rightSwipeItems_local_scope = this._scope12;
                var __deleteArea_local_scope = this._scope13;
                var __archiveArea_local_scope = this._scope14;
                var __sfSwipeView_transientNamescope = this._scope15;
                var __sfSwipeView_Content_scope = this._scope16;
                var __VisualElement_Style_scope1 = this._scope17;
                var __scopevisualElement = this._scope18;
                var __ChildrenCollectionScope = this._scope19;
                var __ChildrenCollectionScope1 = this._scope20;
                var __scopevisualElement1 = this._scope21;
                var __transientNamescope = this._scope22;
                var label_local_scope = this._scope23;
                var panel_local_scope = this._scope24;
                var sfSwipeView_local_scope = this._scope25;
                var leftSwipeItems_local_scope = this._scope26;
                var rightSwipeItems_local_scope = this._scope27;
                var deleteArea_local_scope = this._scope28;
                var archiveArea_local_scope = this._scope29;
                var __infoRD = this._scope30;
                var __Label_GestureRecognizers_NameScope = this._scope31;
                var ____resources = this._scope32;
                var ___resources = this._scope33;
                global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __DoubleY = new() { Key = "Style.Core.Label.Icon" };
                global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __DoubleY1 = new() { Key = "White" };
                global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __DoubleY2 = new() { Key = "Green" };
                global::Microsoft.Maui.Controls.Label __label = new global::Microsoft.Maui.Controls.Label();
                global::Microsoft.Maui.Controls.Internals.NameScope __nameScope = new global::Microsoft.Maui.Controls.Internals.NameScope();
                global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(__label, __nameScope);
                global::Microsoft.Maui.Controls.TapGestureRecognizer __TapGestureRecognizer = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
                __TapGestureRecognizer.transientNamescope = __nameScope;
                global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __DoubleY_3_ = __DoubleY;
                __DoubleY_3_.Key = "Style.Core.Label.Icon";
                var __serviceProvider_3_ = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                var __valueProvider_3_ = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new[] { __label }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.VisualElement.StyleProperty, new[] { __nameScope, __nameScope, __Edit_GestureRecognizers_NameScope, __rootscope }, root);
                __serviceProvider_3_.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), __valueProvider_3_);
                __serviceProvider_3_.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __valueProvider_3_);
                __serviceProvider_3_.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), __valueProvider_3_);
                __serviceProvider_3_.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(44, 13)));
                var __value_3_ = __DoubleY_3_.ProvideValue(__serviceProvider_3_);
                __label.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, __value_3_);
                __label.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, global::TelmeNia.Shared.Syncfusion.FontIcons.SyncfusionIcons.Edit);
                global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __DoubleY1_4_ = __DoubleY1;
                __DoubleY1_4_.Key = "White";
                var __serviceProvider_4_ = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                var __valueProvider_4_ = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new[] { __label }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.Label.TextColorProperty, new[] { __nameScope, __nameScope, __Edit_GestureRecognizers_NameScope, __rootscope }, root);
                __serviceProvider_4_.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), __valueProvider_4_);
                __serviceProvider_4_.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __valueProvider_4_);
                __serviceProvider_4_.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), __valueProvider_4_);
                __serviceProvider_4_.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(46, 13)));
                var __value_4_ = __DoubleY1_4_.ProvideValue(__serviceProvider_4_);
                __label.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, __value_4_);
                global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension __DoubleY2_3_ = __DoubleY2;
                __DoubleY2_3_.Key = "Green";
                var __serviceProvider_5_ = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                var __valueProvider_5_ = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new[] { __label }.Concat(parentValues).ToArray(), global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty, new[] { __nameScope, __nameScope, __Edit_GestureRecognizers_NameScope, __rootscope }, root);
                __serviceProvider_5_.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), __valueProvider_5_);
                __serviceProvider_5_.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __valueProvider_5_);
                __serviceProvider_5_.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), __valueProvider_5_);
                __serviceProvider_5_.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(47, 13)));
                var __value_5_ = __DoubleY2_3_.ProvideValue(__serviceProvider_5_);
                __label.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty, __value_5_);
                __label.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
                __label.SetValue(global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
                __label.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(0d));
                __TapGestureRecognizer.SetValue(global::Microsoft.Maui.Controls.TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
                global::Microsoft.Maui.Controls.BindingBase __Binding1;
                // Binding BindingContext.EditItemCommand, source={RelativeSource AncestorType={x:Type listView:SfListView}, AncestorLevel=1}
                var __relativeSource1 = new global::Microsoft.Maui.Controls.Xaml.RelativeSourceExtension() { AncestorType = typeof(global::Syncfusion.Maui.ListView.SfListView), AncestorLevel = 1 };
                global::Microsoft.Maui.Controls.RelativeBindingSource __bindingSource1 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.RelativeBindingSource>)__relativeSource1).ProvideValue(null);
                __Binding1 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.BindingExtension() { Path = "BindingContext.EditItemCommand", Source = __bindingSource1 }).ProvideValue(CreateTypeResolverProvider());
                __TapGestureRecognizer.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, __Binding1);
                global::Microsoft.Maui.Controls.BindingBase __Binding2;
                // Binding .
                __Binding2 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.BindingExtension() { Path = "." }).ProvideValue(CreateTypeResolverProvider());
                __TapGestureRecognizer.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandParameterProperty, __Binding2);
                __label.GestureRecognizers.Add(__TapGestureRecognizer);
                return __label;
            }

            static global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider CreateTypeResolverProvider()
            {
                var __namespaceResolver = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                __namespaceResolver.Add("", @"http://schemas.microsoft.com/dotnet/2021/maui");
                __namespaceResolver.Add("x", @"http://schemas.microsoft.com/winfx/2009/xaml");
                __namespaceResolver.Add("eventLogger", @"clr-namespace:TelmeNia.Shared.Core.EventLogger;assembly=SharedNetCoreLibrary");
                __namespaceResolver.Add("documentation", @"clr-namespace:TelmeNia.Shared.Core.Documentation;assembly=SharedNetCoreLibrary");
                __namespaceResolver.Add("language", @"clr-namespace:TelmeNia.Shared.Core.Localization;assembly=SharedNetCoreLibrary");
                __namespaceResolver.Add("converters", @"clr-namespace:TelmeNia.Shared.Core.Converters;assembly=SharedMauiCoreLibrary");
                __namespaceResolver.Add("icons", @"clr-namespace:TelmeNia.Shared.FontIcons;assembly=SharedMauiXamlStylesLibrary");
                __namespaceResolver.Add("controls", @"clr-namespace:TelmeNia.Shared.Syncfusion.Controls");
                __namespaceResolver.Add("iconsSyncfusion", @"clr-namespace:TelmeNia.Shared.Syncfusion.FontIcons");
                __namespaceResolver.Add("listView", @"clr-namespace:Syncfusion.Maui.ListView;assembly=Syncfusion.Maui.ListView");
                var __serviceProvider = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                __serviceProvider.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(__namespaceResolver, typeof(global::TelmeNia.Shared.Syncfusion.Themes.ItemTemplates.ListViewSwipeTemplates).Assembly));
                return __serviceProvider;
            }
        }
    }
}
#pragma warning disable 436
namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates
#pragma warning restore 436
{
    public partial class ListViewSwipeTemplates
    {
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The Maui apps use the default binding resolver in Release mode")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2046:RequiresUnreferencedCode", Justification = "The Maui apps use the default binding resolver in Release mode")]
        private sealed partial class ViewTemplateLoader
        {
            internal object[] parentValues;
            internal global::TelmeNia.Shared.Syncfusion.Themes.ItemTemplates.ListViewSwipeTemplates root;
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
