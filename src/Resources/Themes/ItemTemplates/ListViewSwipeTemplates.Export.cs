namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates;

public partial class ListViewSwipeTemplates : ResourceDictionary
{
    private sealed partial class ExportTemplateLoader
    {
        internal object LoadDataTemplate()
        {
            Microsoft.Maui.Controls.Internals.NameScope scope0 = _scope0;
            Microsoft.Maui.Controls.Internals.NameScope scope14 = _scope14;
            global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension staticresourceextension = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
            string propertyValue = global::TelmeNia.Shared.FontIcons.MaterialIcons.FileExportOutline;
            global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension staticresourceextension_ = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
            global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension staticresourceextension__ = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
            global::System.Type type_ = typeof(global::Syncfusion.Maui.ListView.SfListView);
            global::Microsoft.Maui.Controls.Xaml.RelativeSourceExtension relativesourceextension_ = new global::Microsoft.Maui.Controls.Xaml.RelativeSourceExtension();
            global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingextension = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingextension__ = new global::Microsoft.Maui.Controls.Xaml.BindingExtension();
            global::Microsoft.Maui.Controls.TapGestureRecognizer tapgesturerecognizer_ = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
            global::Microsoft.Maui.Controls.Label label = new global::Microsoft.Maui.Controls.Label();
            global::Microsoft.Maui.Controls.Internals.NameScope namescope = new global::Microsoft.Maui.Controls.Internals.NameScope();
            global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(label, namescope);
            tapgesturerecognizer_.transientNamescope = namescope;
            staticresourceextension.Key = "Style.Core.Label.Icon.MaterialDesign";
            global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension staticresourceextension__1 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
            staticresourceextension__1.Key = "Style.Core.Label.Icon.MaterialDesign";
            global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider service = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider xamlServiceProvider = service;
            global::System.Type type = typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
            int __w;
            object[] parentValues = new object[(__w = this.parentValues.Length) + 1];
            global::System.Array.Copy(this.parentValues, 0, parentValues, 1, __w);
            parentValues[0] = label;
            global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider ivalueprovider = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(parentValues, global::Microsoft.Maui.Controls.VisualElement.StyleProperty, new global::Microsoft.Maui.Controls.Internals.NameScope[]
            {
              namescope,
              namescope,
              scope14,
              scope0
            }, root);
            object rootProvider = ivalueprovider;
            xamlServiceProvider.Add(type, ivalueprovider);
            service.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), rootProvider);
            service.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), rootProvider);
            service.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(124, 13)));
            object __v = staticresourceextension__1.ProvideValue(service);
            label.SetValue(global::Microsoft.Maui.Controls.VisualElement.StyleProperty, __v is null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(__v.GetType()) ? __v : __v);
            label.SetValue(global::Microsoft.Maui.Controls.Label.TextProperty, propertyValue);
            staticresourceextension_.Key = "White";
            global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension staticresourceextension__2 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
            staticresourceextension__2.Key = "White";
            global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider service_ = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider xamlServiceProvider_ = service_;
            global::System.Type type__ = typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
            int __x;
            object[] parentValues_ = new object[(__x = this.parentValues.Length) + 1];
            global::System.Array.Copy(this.parentValues, 0, parentValues_, 1, __x);
            parentValues_[0] = label;
            global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider ivalueprovider_ = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(parentValues_, global::Microsoft.Maui.Controls.Label.TextColorProperty, new global::Microsoft.Maui.Controls.Internals.NameScope[]
            {
              namescope,
              namescope,
              scope14,
              scope0
            }, root);
            object rootProvider_ = ivalueprovider_;
            xamlServiceProvider_.Add(type__, ivalueprovider_);
            service_.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), rootProvider_);
            service_.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), rootProvider_);
            service_.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(126, 13)));
            object __v_ = staticresourceextension__2.ProvideValue(service_);
            label.SetValue(global::Microsoft.Maui.Controls.Label.TextColorProperty, __v_ is null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(__v_.GetType()) ? __v_ : __v_);
            label.SetValue(global::Microsoft.Maui.Controls.Label.VerticalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
            label.SetValue(global::Microsoft.Maui.Controls.Label.HorizontalTextAlignmentProperty, global::Microsoft.Maui.TextAlignment.Center);
            staticresourceextension__.Key = "Yellow";
            global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension staticresourceextension__3 = new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension();
            staticresourceextension__3.Key = "Yellow";
            global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider service__ = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider xamlServiceProvider__ = service__;
            global::System.Type type___ = typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget);
            int __y;
            object[] parentValues__ = new object[(__y = this.parentValues.Length) + 1];
            global::System.Array.Copy(this.parentValues, 0, parentValues__, 1, __y);
            parentValues__[0] = label;
            global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider ivalueprovider__ = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(parentValues__, global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty, new global::Microsoft.Maui.Controls.Internals.NameScope[]
            {
              namescope,
              namescope,
              scope14,
              scope0
            }, root);
            object rootProvider__ = ivalueprovider__;
            xamlServiceProvider__.Add(type___, ivalueprovider__);
            service__.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), rootProvider__);
            service__.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IRootObjectProvider), rootProvider__);
            service__.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(129, 13)));
            object __v__ = staticresourceextension__3.ProvideValue(service__);
            label.SetValue(global::Microsoft.Maui.Controls.VisualElement.BackgroundProperty, __v__ is null || !typeof(global::Microsoft.Maui.Controls.BindingBase).IsAssignableFrom(__v__.GetType()) ? __v__ : __v__);
            label.SetValue(global::Microsoft.Maui.Controls.View.MarginProperty, new global::Microsoft.Maui.Thickness(0.0));
            tapgesturerecognizer_.SetValue(global::Microsoft.Maui.Controls.TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
            relativesourceextension_.AncestorType = type_;
            relativesourceextension_.AncestorLevel = 1;
            global::Microsoft.Maui.Controls.RelativeBindingSource relativebindingsource = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.RelativeBindingSource>)relativesourceextension_).ProvideValue(null);
            bindingextension.Source = relativebindingsource;
            bindingextension.Path = "BindingContext.ExportItemCommand";
                 global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingextension_ = bindingextension;
            global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider service_1 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider xamlServiceProvider_1 = service_1;
            global::System.Type type__1 = typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
            global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver xmlnamespaceresolver = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
            xmlnamespaceresolver.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
            xmlnamespaceresolver.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            xmlnamespaceresolver.Add("eventLogger", "clr-namespace:TelmeNia.Shared.Core.EventLogger;assembly=SharedNetCoreLibrary");
            xmlnamespaceresolver.Add("documentation", "clr-namespace:TelmeNia.Shared.Core.Documentation;assembly=SharedNetCoreLibrary");
            xmlnamespaceresolver.Add("language", "clr-namespace:TelmeNia.Shared.Core.Localization;assembly=SharedNetCoreLibrary");
            xmlnamespaceresolver.Add("converters", "clr-namespace:TelmeNia.Shared.Core.Converters;assembly=SharedMauiCoreLibrary");
            xmlnamespaceresolver.Add("icons", "clr-namespace:TelmeNia.Shared.FontIcons;assembly=SharedMauiXamlStylesLibrary");
            xmlnamespaceresolver.Add("controls", "clr-namespace:TelmeNia.Shared.Syncfusion.Controls");
            xmlnamespaceresolver.Add("iconsSyncfusion", "clr-namespace:TelmeNia.Shared.Syncfusion.FontIcons");
            xmlnamespaceresolver.Add("listView", "clr-namespace:Syncfusion.Maui.ListView;assembly=Syncfusion.Maui.ListView");
            xamlServiceProvider_1.Add(type__1, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(xmlnamespaceresolver, typeof(global::TelmeNia.Shared.Syncfusion.Themes.ItemTemplates.ListViewSwipeTemplates.ExportTemplateLoader).Assembly));
            global::Microsoft.Maui.Controls.BindingBase bindingBase = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)bindingextension_).ProvideValue(service_1);
            tapgesturerecognizer_.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, bindingBase);
            bindingextension__.Path = ".";
            global::Microsoft.Maui.Controls.Xaml.BindingExtension bindingextension__1 = bindingextension__;
            global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider service__1 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider xamlServiceProvider__1 = service__1;
            global::System.Type type___1 = typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver);
            global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver xmlnamespaceresolver_ = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
            xmlnamespaceresolver_.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
            xmlnamespaceresolver_.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            xmlnamespaceresolver_.Add("eventLogger", "clr-namespace:TelmeNia.Shared.Core.EventLogger;assembly=SharedNetCoreLibrary");
            xmlnamespaceresolver_.Add("documentation", "clr-namespace:TelmeNia.Shared.Core.Documentation;assembly=SharedNetCoreLibrary");
            xmlnamespaceresolver_.Add("language", "clr-namespace:TelmeNia.Shared.Core.Localization;assembly=SharedNetCoreLibrary");
            xmlnamespaceresolver_.Add("converters", "clr-namespace:TelmeNia.Shared.Core.Converters;assembly=SharedMauiCoreLibrary");
            xmlnamespaceresolver_.Add("icons", "clr-namespace:TelmeNia.Shared.FontIcons;assembly=SharedMauiXamlStylesLibrary");
            xmlnamespaceresolver_.Add("controls", "clr-namespace:TelmeNia.Shared.Syncfusion.Controls");
            xmlnamespaceresolver_.Add("iconsSyncfusion", "clr-namespace:TelmeNia.Shared.Syncfusion.FontIcons");
            xmlnamespaceresolver_.Add("listView", "clr-namespace:Syncfusion.Maui.ListView;assembly=Syncfusion.Maui.ListView");
            xamlServiceProvider__1.Add(type___1, new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(xmlnamespaceresolver_, typeof(global::TelmeNia.Shared.Syncfusion.Themes.ItemTemplates.ListViewSwipeTemplates.ExportTemplateLoader).Assembly));
            global::Microsoft.Maui.Controls.BindingBase bindingBase_ = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)bindingextension__1).ProvideValue(service__1);
            tapgesturerecognizer_.SetBinding(global::Microsoft.Maui.Controls.TapGestureRecognizer.CommandParameterProperty, bindingBase_);
            label.GestureRecognizers.Add(tapgesturerecognizer_);
            return label;
        }
    }
    private sealed partial class EditDeleteTemplateLoader
    {
        internal object LoadDataTemplate() => root.LoadDeleteEditSwipeTemplate();
        internal object[] parentValues;
        internal ListViewSwipeTemplates root;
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
