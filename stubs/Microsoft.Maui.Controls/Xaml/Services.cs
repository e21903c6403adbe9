// Stand-in for .NET MAUI Controls' XAML services (not served by any registry here); it is not MAUI.
// The markup extensions and service providers that the library's (generated-style) C# calls directly.
using System.Reflection;
using System.Xml;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml.Internals;

namespace Microsoft.Maui.Controls.Internals
{
	public interface INameScope
	{
		object FindByName(string name);
		void RegisterName(string name, object scopedElement);
	}

	public class NameScope : INameScope
	{
		static readonly System.Runtime.CompilerServices.ConditionalWeakTable<BindableObject, INameScope> Scopes = new();
		readonly Dictionary<string, object> _names = new();

		public object FindByName(string name) => _names.TryGetValue(name, out object value) ? value : null;

		/// <summary>
		/// A name registered twice is overwritten here, while MAUI's RegisterName throws an
		/// ArgumentException for a name already in the scope.
		/// </summary>
		public void RegisterName(string name, object scopedElement) => _names[name] = scopedElement;

		/// <summary>
		/// A scope stored here cannot be read back, because this class has no GetNameScope, unlike
		/// MAUI's NameScope.
		/// </summary>
		public static void SetNameScope(BindableObject bindable, INameScope value) => Scopes.AddOrUpdate(bindable, value);
	}
}

namespace Microsoft.Maui.Controls.Xaml
{
	public enum XamlCompilationOptions { Skip = 1, Compile = 2 }

	[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class)]
	public sealed class XamlCompilationAttribute(XamlCompilationOptions xamlCompilationOptions) : Attribute
	{
		public XamlCompilationOptions XamlCompilationOptions { get; } = xamlCompilationOptions;
	}

	/// <summary>Maps a XAML resource path to the type that stands for it.</summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class XamlResourceIdAttribute(string resourceId, string path, Type type) : Attribute
	{
		public string ResourceId { get; } = resourceId;
		public string Path { get; } = path;
		public Type Type { get; } = type;
	}

	public interface IMarkupExtension
	{
		object ProvideValue(IServiceProvider serviceProvider);
	}

	public interface IMarkupExtension<out T> : IMarkupExtension
	{
		new T ProvideValue(IServiceProvider serviceProvider);
	}

	public interface IProvideValueTarget
	{
		object TargetObject { get; }
		object TargetProperty { get; }
	}

	public interface IReferenceProvider
	{
		object FindByName(string name);
	}

	public interface IRootObjectProvider
	{
		object RootObject { get; }
	}

	public interface IXmlLineInfoProvider
	{
		IXmlLineInfo XmlLineInfo { get; }
	}

	public interface IXamlTypeResolver
	{
		Type Resolve(string qualifiedTypeName, IServiceProvider serviceProvider = null);
	}

	public class XmlLineInfo(int linenumber, int lineposition) : IXmlLineInfo
	{
		public bool HasLineInfo() => true;
		public int LineNumber { get; } = linenumber;
		public int LinePosition { get; } = lineposition;
	}

	public sealed class StaticResourceExtension : IMarkupExtension
	{
		public string Key { get; set; }

		/// <summary>Looks the key up through the parent objects being built (dictionaries and resource
		/// providers), then the application's resources; throws when it is nowhere.</summary>
		public object ProvideValue(IServiceProvider serviceProvider)
		{
			// A null provider, or an IProvideValueTarget that is not a SimpleValueTargetProvider,
			// just yields no parents here; MAUI throws an ArgumentNullException for a null
			// provider.
			IEnumerable<object> parents = (serviceProvider?.GetService(typeof(IProvideValueTarget)) as SimpleValueTargetProvider)?.ParentObjects ?? Array.Empty<object>();
			foreach (object parent in parents)
			{
				if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(Key, out object value))
					return value;
				if (parent is IResourcesProvider { IsResourcesCreated: true } provider && provider.Resources.TryGetValue(Key, out value))
					return value;
			}
			if (Application.Current?.Resources.TryGetValue(Key, out object appValue) == true)
				return appValue;
			// At this point MAUI throws a XamlParseException carrying line information, not a
			// KeyNotFoundException.
			throw new KeyNotFoundException($"StaticResource not found for key {Key}");
		}
	}

	/// <summary>
	/// Has no Mode, FallbackValue or TargetNullValue, unlike MAUI's BindingExtension, so those
	/// cannot be set through it.
	/// </summary>
	public sealed class BindingExtension : IMarkupExtension<BindingBase>
	{
		public string Path { get; set; } = ".";
		public object Source { get; set; }
		public IValueConverter Converter { get; set; }
		public object ConverterParameter { get; set; }
		public string StringFormat { get; set; }

		public BindingBase ProvideValue(IServiceProvider serviceProvider) =>
			new Binding(Path, Converter, ConverterParameter, StringFormat, Source);

		object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
	}

	public sealed class RelativeSourceExtension : IMarkupExtension<RelativeBindingSource>
	{
		public RelativeBindingSourceMode Mode { get; set; } = RelativeBindingSourceMode.FindAncestor;
		public Type AncestorType { get; set; }
		public int AncestorLevel { get; set; } = 1;

		public RelativeBindingSource ProvideValue(IServiceProvider serviceProvider) =>
			Mode == RelativeBindingSourceMode.Self ? RelativeBindingSource.Self : new RelativeBindingSource(Mode, AncestorType, AncestorLevel);

		object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
	}

	public sealed class AppThemeBindingExtension : IMarkupExtension<BindingBase>
	{
		public object Light { get; set; }
		public object Dark { get; set; }
		public object Default { get; set; }

		/// <summary>Converts the values to the target's type: a Setter's Property, else the target property.</summary>
		public BindingBase ProvideValue(IServiceProvider serviceProvider)
		{
			var target = serviceProvider?.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
			Type type = (target?.TargetObject as Setter)?.Property?.ReturnType ?? (target?.TargetProperty as BindableProperty)?.ReturnType
				?? (target?.TargetProperty as PropertyInfo)?.PropertyType ?? typeof(object);
			return new AppThemeBinding { Light = Convert(Light, type), Dark = Convert(Dark, type), Default = Convert(Default, type) };
		}

		static object Convert(object value, Type type) => value is DynamicResource ? value : TypeConversion.ConvertTo(value, type);

		object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
	}
}

namespace Microsoft.Maui.Controls.Xaml.Internals
{
	public class XamlServiceProvider : IServiceProvider
	{
		readonly Dictionary<Type, object> _services = new();

		public void Add(Type type, object service) => _services[type] = service;

		public object GetService(Type serviceType) => _services.TryGetValue(serviceType, out object service) ? service : null;
	}

	public class SimpleValueTargetProvider(object[] objectAndParents, object targetProperty, INameScope[] scopes, object rootObject)
		: IProvideValueTarget, IReferenceProvider, IRootObjectProvider
	{
		internal IEnumerable<object> ParentObjects => objectAndParents;
		public object TargetObject => objectAndParents[0];
		public object TargetProperty => targetProperty;
		public object RootObject => rootObject;

		public object FindByName(string name) =>
			scopes?.Select(s => s?.FindByName(name)).FirstOrDefault(o => o != null);
	}

	public class ValueTargetProvider(object targetObject, object targetProperty) : IProvideValueTarget
	{
		public object TargetObject => targetObject;
		public object TargetProperty => targetProperty;
	}

	public class XmlNamespaceResolver : IXmlNamespaceResolver
	{
		readonly Dictionary<string, string> _namespaces = new();

		public void Add(string prefix, string ns) => _namespaces[prefix] = ns;

		public IDictionary<string, string> GetNamespacesInScope(XmlNamespaceScope scope) => _namespaces;

		public string LookupNamespace(string prefix) => _namespaces.TryGetValue(prefix, out string ns) ? ns : null;

		public string LookupPrefix(string namespaceName) => _namespaces.FirstOrDefault(p => p.Value == namespaceName).Key;
	}

	public class XamlTypeResolver(IXmlNamespaceResolver namespaceResolver, Assembly currentAssembly) : IXamlTypeResolver
	{
		public Type Resolve(string qualifiedTypeName, IServiceProvider serviceProvider = null)
		{
			string[] parts = qualifiedTypeName.Split(':');
			string prefix = parts.Length == 2 ? parts[0] : "";
			return XamlLoader.ResolveType(namespaceResolver.LookupNamespace(prefix), parts[^1], currentAssembly)
				?? throw new InvalidOperationException($"Type {qualifiedTypeName} not found");
		}
	}

	public class XmlLineInfoProvider(IXmlLineInfo xmlLineInfo) : IXmlLineInfoProvider
	{
		public IXmlLineInfo XmlLineInfo { get; } = xmlLineInfo;
	}
}
