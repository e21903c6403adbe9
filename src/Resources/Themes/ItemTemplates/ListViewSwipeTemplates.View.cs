/*
 * Builds a swipe-item view for a list without parsing markup: a centered icon label, styled from
 * static resources, that runs ViewItemCommand from the binding context of the nearest enclosing
 * SfListView when tapped once. The item's own data is passed as the command parameter.
 * ProvideStaticResource resolves each resource key by giving StaticResourceExtension the target's
 * parent chain, name scopes, root dictionary and a source position. CreateTypeResolverProvider
 * supplies the namespace prefixes that binding extensions need to produce a BindingBase.
 * Print3dTemplateLoader only forwards to the root dictionary and carries the parent chain, root
 * and name-scope fields.
 */
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls.Xaml.Internals;

namespace TelmeNia.Shared.Syncfusion.Themes.ItemTemplates
{
	public partial class ListViewSwipeTemplates : global::Microsoft.Maui.Controls.ResourceDictionary
	{
		private sealed partial class ViewTemplateLoader
		{
			/// <summary>
			/// Creates a new label, gesture and name scope on every call, so each list row gets its
			/// own view instance rather than a shared one.
			/// </summary>
			internal object LoadDataTemplate()
			{
				var label = new Label();
				var labelScope = new NameScope();
				NameScope.SetNameScope(label, labelScope);
				var tapGesture = new TapGestureRecognizer();

				// Icon label
				label.SetValue(VisualElement.StyleProperty, ProvideStaticResource("Style.Core.Label.Icon", label, VisualElement.StyleProperty, labelScope, 64, 13));
				// The glyph comes straight from the SyncfusionIcons.Show member, not from a
				// resource lookup, so it does not change with the resource dictionaries.
				label.SetValue(Label.TextProperty, global::TelmeNia.Shared.Syncfusion.FontIcons.SyncfusionIcons.Show);
				label.SetValue(Label.TextColorProperty, ProvideStaticResource("White", label, Label.TextColorProperty, labelScope, 66, 13));
				label.SetValue(VisualElement.BackgroundProperty, ProvideStaticResource("Blue", label, VisualElement.BackgroundProperty, labelScope, 67, 13));
				label.SetValue(Label.VerticalTextAlignmentProperty, TextAlignment.Center);
				label.SetValue(Label.HorizontalTextAlignmentProperty, TextAlignment.Center);
				label.SetValue(View.MarginProperty, new Thickness(0d));

				// Tap gesture
				tapGesture.SetValue(TapGestureRecognizer.NumberOfTapsRequiredProperty, 1);
				// AncestorLevel 1 selects the closest SfListView above the label, so the command
				// is read from the list's BindingContext and not from the row item's.
				var relativeSource = new RelativeSourceExtension
				{
					AncestorType = typeof(global::Syncfusion.Maui.ListView.SfListView),
					AncestorLevel = 1,
				};
				var commandBinding = new BindingExtension
				{
					Source = ((IMarkupExtension<RelativeBindingSource>)relativeSource).ProvideValue(null),
					Path = "BindingContext.ViewItemCommand",
				};
				tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, ((IMarkupExtension<BindingBase>)commandBinding).ProvideValue(CreateTypeResolverProvider()));
				// Path "." binds the label's whole binding context, so the command receives the
				// row's data item itself.
				var commandParameterBinding = new BindingExtension { Path = "." };
				tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ((IMarkupExtension<BindingBase>)commandParameterBinding).ProvideValue(CreateTypeResolverProvider()));
				label.GestureRecognizers.Add(tapGesture);
				return label;
			}

			/// <summary>
			/// The line and column are used only to build the XmlLineInfo, so a failed lookup can
			/// report a position.
			/// </summary>
			object ProvideStaticResource(string key, Label target, BindableProperty property, NameScope labelScope, int line, int column)
			{
				var extension = new StaticResourceExtension { Key = key };
				// The target goes at index 0 and the parents are copied after it in their existing
				// order; with two parents the array is [target, parent0, parent1], and the lookup
				// walks it in that order.
				object[] objectAndParents = new object[parentValues.Length + 1];
				Array.Copy(parentValues, 0, objectAndParents, 1, parentValues.Length);
				objectAndParents[0] = target;
				// The name-scope array is ordered to match the object chain, with the label's own
				// scope first.
				var valueTarget = new SimpleValueTargetProvider(objectAndParents, property, new NameScope[] { labelScope, labelScope, _scope8, _scope0 }, root);
				var serviceProvider = new XamlServiceProvider();
				// One value-target object serves as the target, reference and root-object
				// provider.
				serviceProvider.Add(typeof(IProvideValueTarget), valueTarget);
				serviceProvider.Add(typeof(IReferenceProvider), valueTarget);
				serviceProvider.Add(typeof(IRootObjectProvider), valueTarget);
				serviceProvider.Add(typeof(IXmlLineInfoProvider), new XmlLineInfoProvider(new XmlLineInfo(line, column)));
				return extension.ProvideValue(serviceProvider);
			}

			/// <summary>
			/// Each call returns a fresh provider that holds only a type resolver, which resolves
			/// types against this loader's assembly.
			/// </summary>
			static XamlServiceProvider CreateTypeResolverProvider()
			{
				var namespaceResolver = new XmlNamespaceResolver();
				// Prefixes whose mapping has no assembly part resolve against the assembly passed
				// to XamlTypeResolver below.
				namespaceResolver.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
				namespaceResolver.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
				namespaceResolver.Add("eventLogger", "clr-namespace:TelmeNia.Shared.Core.EventLogger;assembly=SharedNetCoreLibrary");
				namespaceResolver.Add("documentation", "clr-namespace:TelmeNia.Shared.Core.Documentation;assembly=SharedNetCoreLibrary");
				namespaceResolver.Add("language", "clr-namespace:TelmeNia.Shared.Core.Localization;assembly=SharedNetCoreLibrary");
				namespaceResolver.Add("converters", "clr-namespace:TelmeNia.Shared.Core.Converters;assembly=SharedMauiCoreLibrary");
				namespaceResolver.Add("icons", "clr-namespace:TelmeNia.Shared.FontIcons;assembly=SharedMauiXamlStylesLibrary");
				namespaceResolver.Add("controls", "clr-namespace:TelmeNia.Shared.Syncfusion.Controls");
				namespaceResolver.Add("iconsSyncfusion", "clr-namespace:TelmeNia.Shared.Syncfusion.FontIcons");
				namespaceResolver.Add("listView", "clr-namespace:Syncfusion.Maui.ListView;assembly=Syncfusion.Maui.ListView");
				var serviceProvider = new XamlServiceProvider();
				serviceProvider.Add(typeof(IXamlTypeResolver), new XamlTypeResolver(namespaceResolver, typeof(ViewTemplateLoader).Assembly));
				return serviceProvider;
			}
		}

		private sealed partial class Print3dTemplateLoader
		{
			/// <summary>
			/// Builds nothing itself: creating the template is left entirely to root, so root must
			/// be set before this is called.
			/// </summary>
			internal object LoadDataTemplate() => root.LoadPrintItemSwipeTemplate();
			/// <summary>
			/// Holds the objects that follow the target in the chain that static-resource lookups
			/// walk.
			/// </summary>
			internal object[] parentValues;
			internal ListViewSwipeTemplates root;
			/// <summary>
			/// One name-scope field per index, from _scope0 to _scope33, 34 in all.
			/// </summary>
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
		}
	}
}
