// Stand-in for .NET MAUI Controls' runtime XAML loader (not served by any registry here); it is not MAUI.
// Builds the objects of a XAML document into an existing root by reflection, handling the constructs the
// library's XAML uses: xmlns kinds, x: directives, property elements, attached and content properties,
// markup extensions, setters resolved against their TargetType, Source by path, and DataTemplates.
using System.Collections;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml.Internals;

[assembly: Microsoft.Maui.Controls.XmlnsDefinition("http://schemas.microsoft.com/dotnet/2021/maui", "Microsoft.Maui.Controls")]
[assembly: Microsoft.Maui.Controls.XmlnsDefinition("http://schemas.microsoft.com/dotnet/2021/maui", "Microsoft.Maui.Controls.Xaml")]

namespace Microsoft.Maui.Controls.Xaml
{
	public static class Extensions
	{
		public static TXaml LoadFromXaml<TXaml>(this TXaml view, string xaml)
		{
			XamlLoader.Load(view, xaml, view.GetType().Assembly);
			return view;
		}
	}

	internal sealed class XamlLoader
	{
		const string X = "http://schemas.microsoft.com/winfx/2009/xaml";
		static readonly string[] ContentProperties = { "Content", "Children", "Setters", "Spans", "States", "Value", "Brushes" };

		readonly Assembly _assembly;
		readonly Stack<Type> _targetTypes = new();

		XamlLoader(Assembly assembly) => _assembly = assembly;

		public static void Load(object root, string xaml, Assembly assembly)
		{
			XElement element = XDocument.Parse(xaml, LoadOptions.SetLineInfo).Root;
			new XamlLoader(assembly).Populate(root, element, new[] { root });
		}

		// ---- types ----

		static readonly HashSet<Assembly> Loaded = new();

		/// <summary>Finds a type for an xmlns and a name: XmlnsDefinition URIs, or clr-namespace:NS[;assembly=A]
		/// (in A when it loads, else in any loaded assembly: the stand-ins join several real assemblies).</summary>
		static readonly System.Collections.Concurrent.ConcurrentDictionary<(string, string, Assembly), Type> Types = new();

		internal static Type ResolveType(string xmlns, string name, Assembly current)
		{
			if (!Types.TryGetValue((xmlns, name, current), out Type type) && (type = FindType(xmlns, name, current)) != null)
				Types[(xmlns, name, current)] = type;
			return type;
		}

		static Type FindType(string xmlns, string name, Assembly current)
		{
			LoadReferences(current);
			IEnumerable<Assembly> all = AppDomain.CurrentDomain.GetAssemblies();
			if (xmlns != null && xmlns.StartsWith("clr-namespace:"))
			{
				string[] parts = xmlns["clr-namespace:".Length..].Split(';');
				string ns = parts[0].Trim();
				string assemblyName = parts.Skip(1).Select(p => p.Trim()).FirstOrDefault(p => p.StartsWith("assembly="))?["assembly=".Length..];
				Assembly preferred = assemblyName == null ? current : all.FirstOrDefault(a => a.GetName().Name == assemblyName) ?? TryLoad(assemblyName);
				return new[] { preferred }.Concat(all).Where(a => a != null)
					.Select(a => a.GetType(ns + "." + name)).FirstOrDefault(t => t != null);
			}
			return all.SelectMany(a => a.GetCustomAttributes<XmlnsDefinitionAttribute>().Where(d => d.XmlNamespace == xmlns)
					.Select(d => a.GetType(d.ClrNamespace + "." + name)))
				.FirstOrDefault(t => t != null);
		}

		static Assembly TryLoad(string name)
		{
			try
			{
				Assembly assembly = Assembly.Load(name);
				LoadReferences(assembly);
				return assembly;
			}
			catch (IOException)
			{
				return null;
			}
		}

		static void LoadReferences(Assembly assembly)
		{
			lock (Loaded)
			{
				if (!Loaded.Add(assembly))
					return;
			}
			foreach (AssemblyName reference in assembly.GetReferencedAssemblies())
				TryLoad(reference.FullName);
		}

		Type ResolveType(XNamespace ns, string name, IXmlLineInfo line) =>
			ResolveType(ns.NamespaceName, name + "Extension", _assembly) ?? ResolveType(ns.NamespaceName, name, _assembly)
			?? throw Error(line, $"Type {name} not found in xmlns {ns.NamespaceName}");

		Type ResolvePrefixed(string qualified, XElement scope)
		{
			int colon = qualified.IndexOf(':');
			XNamespace ns = colon < 0 ? scope.GetDefaultNamespace() : scope.GetNamespaceOfPrefix(qualified[..colon]);
			return ResolveType(ns, qualified[(colon + 1)..], scope);
		}

		static Exception Error(IXmlLineInfo line, string message) =>
			new XmlException($"Position {line?.LineNumber}:{line?.LinePosition}. {message}");

		// ---- objects ----

		object Create(XElement element, object[] parents)
		{
			if (element.Name.Namespace == X)
			{
				// Only x:String is built here; MAUI's loader also creates x:Int32, x:Double,
				// x:Boolean, x:Array and the other x: primitives, which throw here.
				if (element.Name.LocalName == "String")
					return element.Value;
				throw Error(element, $"x:{element.Name.LocalName} is not supported");
			}
			Type type = ResolveType(element.Name.Namespace, element.Name.LocalName, element);
			if (type == typeof(DataTemplate))
			{
				XElement content = element.Elements().Single();
				var template = new DataTemplate();
				object[] templateParents = parents.Prepend(template).ToArray();
				Type[] targetTypes = _targetTypes.Reverse().ToArray();
				template.LoadTemplate = () =>
				{
					var loader = new XamlLoader(_assembly);
					foreach (Type t in targetTypes)
						loader._targetTypes.Push(t);
					return loader.Create(content, templateParents);
				};
				return template;
			}
			object instance;
			Type targetType = element.Attribute("TargetType") is { } targetTypeAttribute ? ResolvePrefixed(targetTypeAttribute.Value, element) : null;
			if (type == typeof(Style) || typeof(TriggerBase).IsAssignableFrom(type))
				instance = Activator.CreateInstance(type, targetType);
			else
				instance = Activator.CreateInstance(type);
			if (targetType != null)
				_targetTypes.Push(targetType);
			Populate(instance, element, parents.Prepend(instance).ToArray());
			if (targetType != null)
				_targetTypes.Pop();
			return instance;
		}

		void Populate(object instance, XElement element, object[] parents)
		{
			foreach (XAttribute attribute in element.Attributes().OrderBy(a => a.Name.LocalName == "Property" ? 0 : 1))
			{
				if (attribute.IsNamespaceDeclaration || attribute.Name.LocalName == "TargetType" && instance is Style or TriggerBase)
					continue;
				if (attribute.Name.Namespace == X)
				{
					// Here x:Name only sets a Name member and registers nothing in a name scope. A
					// type with neither a Name bindable property nor a Name property throws. In
					// MAUI any element can be named and later found.
					if (attribute.Name.LocalName == "Name")
						SetMember(instance, "Name", attribute.Value, parents, element);
					continue;
				}
				if (attribute.Name.LocalName == "Source" && instance is ResourceDictionary dictionary)
				{
					LoadSource(dictionary, attribute.Value, element);
					continue;
				}
				SetMember(instance, attribute.Name.LocalName, Evaluate(attribute.Value, instance, attribute.Name.LocalName, parents, element), parents, element);
			}
			foreach (XElement child in element.Elements())
			{
				int dot = child.Name.LocalName.IndexOf('.');
				if (dot > 0)
				{
					string member = child.Name.LocalName[(dot + 1)..];
					Type owner = ResolveType(child.Name.Namespace, child.Name.LocalName[..dot], child);
					string name = owner.IsInstanceOfType(instance) ? member : child.Name.LocalName;
					List<object> values = child.Elements().Select(e => Create(e, parents)).ToList();
					if (!child.HasElements && !string.IsNullOrWhiteSpace(child.Value))
						values.Add(child.Value.Trim());
					if (GetMemberType(instance, name) is { } type && values.Count == 1 && (IsCollection(type) == false || type.IsInstanceOfType(values[0]))
						&& CanSet(instance, name))
						SetMember(instance, name, values[0], parents, child);
					else
						AddAll(GetMemberValue(instance, name, child), values, child);
				}
				else
					AddContent(instance, child, Create(child, parents), parents);
			}
			if (!element.HasElements && !string.IsNullOrWhiteSpace(element.Value) && instance is not string)
				SetMember(instance, ContentProperty(instance, element), element.Value.Trim(), parents, element);
		}

		void AddContent(object instance, XElement child, object value, object[] parents)
		{
			if (instance is ResourceDictionary dictionary)
			{
				string key = child.Attribute(XName.Get("Key", X))?.Value;
				if (key != null)
					dictionary.Add(key, value);
				else if (value is Style style)
					dictionary.Add(style);
				else if (value is ResourceDictionary merged)
					dictionary.Add(merged);
				else
					throw Error(child, "A resource needs an x:Key");
				return;
			}
			if (instance is IList list)
			{
				list.Add(value);
				return;
			}
			string name = ContentProperty(instance, child);
			if (CanSet(instance, name) && !IsCollection(GetMemberType(instance, name)))
				SetMember(instance, name, value, parents, child);
			else
				AddAll(GetMemberValue(instance, name, child), new List<object> { value }, child);
		}

		static bool IsCollection(Type type) => type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(type) && type != typeof(ColumnDefinitionCollection);

		/// <summary>
		/// Picks the first name from a fixed list that the type has as a property, not the type's
		/// [ContentProperty] attribute as MAUI does; a type with none of these names throws.
		/// </summary>
		string ContentProperty(object instance, IXmlLineInfo line) =>
			ContentProperties.FirstOrDefault(p => instance.GetType().GetProperty(p) != null) ?? throw Error(line, $"{instance.GetType().Name} has no content property");

		static void AddAll(object collection, List<object> values, IXmlLineInfo line)
		{
			if (collection is IList list)
				values.ForEach(v => list.Add(v));
			else
			{
				MethodInfo add = collection?.GetType().GetMethod("Add", new[] { values.FirstOrDefault()?.GetType() ?? typeof(object) })
					?? collection?.GetType().GetMethods().FirstOrDefault(m => m.Name == "Add" && m.GetParameters().Length == 1)
					?? throw Error(line, "Not a collection");
				values.ForEach(v => add.Invoke(collection, new[] { v }));
			}
		}

		// ---- members ----

		BindableProperty FindBindable(object instance, string name, IXmlLineInfo line)
		{
			int dot = name.IndexOf('.');
			if (dot < 0)
				return instance is BindableObject ? BindableProperty.Find(instance.GetType(), name) : null;
			Type owner = ResolvePrefixed(name[..dot], (XElement)line);
			return BindableProperty.Find(owner, name[(dot + 1)..]) ?? throw Error(line, $"No attached property {name}");
		}

		static Type GetMemberType(object instance, string name) =>
			(instance is BindableObject && !name.Contains('.') ? BindableProperty.Find(instance.GetType(), name)?.ReturnType : null)
			?? instance.GetType().GetProperty(name)?.PropertyType;

		static bool CanSet(object instance, string name) =>
			instance is BindableObject && BindableProperty.Find(instance.GetType(), name) != null || instance.GetType().GetProperty(name)?.CanWrite == true;

		object GetMemberValue(object instance, string name, IXmlLineInfo line)
		{
			if (FindBindable(instance, name, line) is { } bindable)
				return ((BindableObject)instance).GetValue(bindable);
			return (instance.GetType().GetProperty(name) ?? throw Error(line, $"No property {name} on {instance.GetType().Name}")).GetValue(instance);
		}

		void SetMember(object instance, string name, object value, object[] parents, XElement line)
		{
			if (value is IMarkupExtension extension)
				value = extension.ProvideValue(Services(instance, TargetProperty(instance, name, line), parents));
			if (instance is Setter or Trigger && value is string text)
			{
				BindableProperty property = (instance as Setter)?.Property ?? (instance as Trigger)?.Property;
				if (name == "Property")
					value = ResolveSetterProperty(text, line);
				else if (name == "Value" && property != null)
					value = TypeConversion.FromString(text, property.ReturnType);
			}
			if (FindBindable(instance, name, line) is { } bindable)
			{
				((BindableObject)instance).SetValue(bindable, value is string s && bindable.ReturnType != typeof(string) ? TypeConversion.FromString(s, bindable.ReturnType) : value);
				return;
			}
			PropertyInfo clr = instance.GetType().GetProperty(name) ?? throw Error(line, $"No property {name} on {instance.GetType().Name}");
			if (value is string str && clr.PropertyType == typeof(Type))
				value = ResolvePrefixed(str, line);
			clr.SetValue(instance, value is string raw ? TypeConversion.FromString(raw, clr.PropertyType) : TypeConversion.ConvertTo(value, clr.PropertyType));
		}

		object TargetProperty(object instance, string name, XElement line) =>
			(object)FindBindable(instance, name, line) ?? instance.GetType().GetProperty(name);

		BindableProperty ResolveSetterProperty(string name, XElement line)
		{
			int dot = name.IndexOf('.');
			Type owner = dot < 0 ? _targetTypes.Peek() : ResolvePrefixed(name[..dot], line);
			return BindableProperty.Find(owner, name[(dot + 1)..])
				?? throw Error(line, $"No property {name} on {owner.Name}");
		}

		static XamlServiceProvider Services(object target, object property, object[] parents)
		{
			var provider = new XamlServiceProvider();
			var valueTarget = new SimpleValueTargetProvider(parents, property, null, parents[^1]);
			provider.Add(typeof(IProvideValueTarget), valueTarget);
			provider.Add(typeof(IRootObjectProvider), valueTarget);
			return provider;
		}

		// ---- markup extensions in attributes ----

		object Evaluate(string text, object target, string member, object[] parents, XElement scope)
		{
			if (!text.StartsWith('{') || text.StartsWith("{}"))
				return text.StartsWith("{}") ? text[2..] : text;
			string body = text.Trim()[1..^1].Trim();
			int space = body.IndexOfAny(new[] { ' ', ',' });
			string name = space < 0 ? body : body[..space];
			var positional = new List<string>();
			var named = new Dictionary<string, string>();
			foreach (string argument in SplitArguments(space < 0 ? "" : body[space..]))
			{
				int equals = IndexOfTopLevel(argument, '=');
				if (equals < 0)
					positional.Add(argument.Trim());
				else
					named[argument[..equals].Trim()] = argument[(equals + 1)..].Trim();
			}
			object Value(string raw) =>
				raw.Length >= 2 && raw[0] == '\'' && raw[^1] == '\'' ? raw[1..^1] : Evaluate(raw, target, member, parents, scope);
			object Arg(string key, int index = -1) =>
				named.TryGetValue(key, out string v) ? Value(v) : index >= 0 && index < positional.Count ? Value(positional[index]) : null;

			switch (name)
			{
				case "StaticResource":
					return new StaticResourceExtension { Key = (string)Arg("Key", 0) }.ProvideValue(Services(target, null, parents));
				case "DynamicResource":
					return new DynamicResource((string)Arg("Key", 0));
				case "x:Null":
					return null;
				case "x:Type":
					return ResolvePrefixed((string)Arg("TypeName", 0), scope);
				case "x:Static":
					string memberName = (string)Arg("Member", 0);
					int dot = memberName.LastIndexOf('.');
					Type owner = ResolvePrefixed(memberName[..dot], scope);
					MemberInfo staticMember = owner.GetMember(memberName[(dot + 1)..], BindingFlags.Public | BindingFlags.Static).FirstOrDefault()
						?? throw Error(scope, $"No static member {memberName}");
					return staticMember is FieldInfo field ? field.GetValue(null) : ((PropertyInfo)staticMember).GetValue(null);
				// Only Path, Source, Converter, ConverterParameter and StringFormat are read; Mode
				// and the other named arguments MAUI accepts are dropped without error.
				case "Binding":
					return new BindingExtension
					{
						Path = (string)Arg("Path", 0) ?? ".",
						Source = Arg("Source"),
						Converter = (IValueConverter)Arg("Converter"),
						ConverterParameter = Arg("ConverterParameter"),
						StringFormat = (string)Arg("StringFormat"),
					}.ProvideValue(null);
				case "RelativeSource":
					object mode = Arg("Mode", 0);
					var relative = new RelativeSourceExtension { AncestorType = (Type)Arg("AncestorType"), AncestorLevel = Arg("AncestorLevel") is string level ? int.Parse(level) : 1 };
					if (mode != null)
						relative.Mode = Enum.Parse<RelativeBindingSourceMode>((string)mode);
					return relative.ProvideValue(null);
				case "AppThemeBinding":
					return new AppThemeBindingExtension { Light = Arg("Light"), Dark = Arg("Dark"), Default = Arg("Default") }
						.ProvideValue(Services(target, TargetProperty(target, member, scope), parents));
				// Takes Desktop, else Default or the first positional value, whatever the device;
				// MAUI picks the value for the idiom it is running on.
				case "OnIdiom":
					return Arg("Desktop") ?? Arg("Default", 0);
				// Takes Default or the first positional value here; MAUI picks the value for the
				// platform it is running on.
				case "OnPlatform":
					return Arg("Default", 0);
				// Only the extensions named above are understood here; MAUI also resolves a custom
				// IMarkupExtension type by its name and calls its ProvideValue.
				default:
					throw Error(scope, $"Markup extension {name} is not supported");
			}
		}

		static IEnumerable<string> SplitArguments(string text)
		{
			int depth = 0, start = 0;
			bool quoted = false;
			for (int i = 0; i <= text.Length; i++)
			{
				char c = i < text.Length ? text[i] : ',';
				if (c == '\'' && depth == 0)
					quoted = !quoted;
				else if (!quoted && c == '{')
					depth++;
				else if (!quoted && c == '}')
					depth--;
				else if (!quoted && depth == 0 && c == ',')
				{
					string argument = text[start..i].Trim();
					if (argument.Length > 0)
						yield return argument;
					start = i + 1;
				}
			}
		}

		static int IndexOfTopLevel(string text, char wanted)
		{
			int depth = 0;
			for (int i = 0; i < text.Length; i++)
			{
				if (text[i] == '{')
					depth++;
				else if (text[i] == '}')
					depth--;
				else if (text[i] == '\'' && depth == 0)
					return -1;
				else if (text[i] == wanted && depth == 0)
					return i;
			}
			return -1;
		}

		// ---- Source ----

		/// <summary>Loads "/path[;assembly=A]": a type mapped by XamlResourceId or named by the XAML's x:Class
		/// is created and merged; other XAML is loaded into a new dictionary.</summary>
		void LoadSource(ResourceDictionary dictionary, string source, XElement line)
		{
			string[] parts = source.Split(";assembly=");
			Assembly assembly = parts.Length > 1 ? Assembly.Load(parts[1]) : _assembly;
			string path = parts[0].TrimStart('/');
			Type type = assembly.GetCustomAttributes<XamlResourceIdAttribute>().FirstOrDefault(a => a.Path.TrimStart('/') == path)?.Type;
			ResourceDictionary instance;
			if (type != null)
				instance = (ResourceDictionary)Activator.CreateInstance(type);
			else
			{
				using Stream stream = assembly.GetManifestResourceStream(path) ?? throw Error(line, $"No XAML resource {path} in {assembly.GetName().Name}");
				string xaml = new StreamReader(stream).ReadToEnd();
				string className = XDocument.Parse(xaml).Root.Attribute(XName.Get("Class", X))?.Value;
				if (className != null)
					instance = (ResourceDictionary)Activator.CreateInstance(assembly.GetType(className, true));
				else
					Load(instance = new ResourceDictionary(), xaml, assembly);
			}
			dictionary.SetSource(new Uri(source, UriKind.RelativeOrAbsolute), instance);
		}
	}
}
