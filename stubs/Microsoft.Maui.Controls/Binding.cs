// Stand-in for .NET MAUI Controls (not served by any registry here); it is not MAUI.
// Bindings (path, relative source, converter, string format), app-theme values and dynamic resources.
using System.ComponentModel;
using System.Globalization;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.Internals;

namespace Microsoft.Maui.Controls;

public interface IValueConverter
{
	object Convert(object value, Type targetType, object parameter, CultureInfo culture);
	object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
}

/// <summary>
/// Only StringFormat is here. MAUI's BindingBase also carries Mode, FallbackValue and
/// TargetNullValue, so in this stub a path that fails to resolve always pushes null.
/// </summary>
public abstract class BindingBase
{
	public string StringFormat { get; set; }

	/// <summary>Creates what keeps one target property up to date (null property: a trigger's condition).</summary>
	internal abstract IValueSource CreateSource(BindableProperty targetProperty);
}

public sealed class Binding : BindingBase
{
	public Binding()
	{
	}

	public Binding(string path, IValueConverter converter = null, object converterParameter = null, string stringFormat = null, object source = null)
	{
		Path = path;
		Converter = converter;
		ConverterParameter = converterParameter;
		StringFormat = stringFormat;
		Source = source;
	}

	public string Path { get; set; }
	public object Source { get; set; }
	public IValueConverter Converter { get; set; }
	public object ConverterParameter { get; set; }

	internal override IValueSource CreateSource(BindableProperty targetProperty) => new BindingExpression(this, targetProperty);
}

/// <summary>
/// There are only two modes here. MAUI's RelativeBindingSourceMode also has TemplatedParent and
/// FindAncestorBindingContext.
/// </summary>
public enum RelativeBindingSourceMode { Self, FindAncestor }

public sealed class RelativeBindingSource
{
	public RelativeBindingSource(RelativeBindingSourceMode mode, Type ancestorType = null, int ancestorLevel = 1)
	{
		if (mode == RelativeBindingSourceMode.FindAncestor && ancestorType == null)
			throw new InvalidOperationException("RelativeSource FindAncestor needs an AncestorType.");
		Mode = mode;
		AncestorType = ancestorType;
		AncestorLevel = ancestorLevel;
	}

	public static RelativeBindingSource Self { get; } = new(RelativeBindingSourceMode.Self);

	public RelativeBindingSourceMode Mode { get; }
	public Type AncestorType { get; }
	public int AncestorLevel { get; }

	internal object Resolve(BindableObject target)
	{
		if (Mode == RelativeBindingSourceMode.Self)
			return target;
		int level = AncestorLevel;
		for (Element e = (target as Element)?.Parent; e != null; e = e.Parent)
			if (AncestorType.IsInstanceOfType(e) && --level <= 0)
				return e;
		return null;
	}
}

/// <summary>A value for the light theme and one for the dark theme (either may be a dynamic resource).</summary>
public sealed class AppThemeBinding : BindingBase
{
	public object Light { get; set; }
	public object Dark { get; set; }
	public object Default { get; set; }

	internal override IValueSource CreateSource(BindableProperty targetProperty) => new AppThemeSource(this);

	sealed class AppThemeSource(AppThemeBinding binding) : IValueSource
	{
		Application _app;
		BindableObject _target;
		Action<object> _update;
		IValueSource _inner;

		public void Attach(BindableObject target, Action<object> update)
		{
			_target = target;
			_update = update;
			_app = Application.Current;
			if (_app != null)
				_app.RequestedThemeChanged += OnThemeChanged;
			Refresh();
		}

		void OnThemeChanged(object sender, AppThemeChangedEventArgs e) => Refresh();

		public void Detach()
		{
			if (_app != null)
				_app.RequestedThemeChanged -= OnThemeChanged;
			_inner?.Detach();
			_target = null;
		}

		public void Refresh()
		{
			if (_target == null)
				return;
			_inner?.Detach();
			_inner = null;
			object value = (_app?.RequestedTheme ?? AppTheme.Light) == AppTheme.Dark ? binding.Dark ?? binding.Default : binding.Light ?? binding.Default;
			if (value is DynamicResource dynamic)
			{
				_inner = new DynamicResourceSource(dynamic.Key);
				_inner.Attach(_target, _update);
			}
			else
				_update(value);
		}
	}
}

/// <summary>Follows a resource key through the target's resources, its ancestors', then the app's.</summary>
internal sealed class DynamicResourceSource(string key) : IValueSource
{
	ResourceDictionary _appResources;
	BindableObject _target;
	Action<object> _update;

	public void Attach(BindableObject target, Action<object> update)
	{
		_target = target;
		_update = update;
		_appResources = Application.Current?.Resources;
		if (_appResources != null)
			_appResources.ValuesChanged += OnValuesChanged;
		Refresh();
	}

	void OnValuesChanged(string changedKey)
	{
		if (changedKey == key)
			Refresh();
	}

	public void Detach()
	{
		if (_appResources != null)
			_appResources.ValuesChanged -= OnValuesChanged;
		_target = null;
	}

	public void Refresh()
	{
		if (_target == null)
			return;
		object value = null;
		bool found = _target is Element element ? element.TryFindResource(key, out value) : Application.Current?.Resources.TryGetValue(key, out value) == true;
		_update(found ? value : null);
	}
}

/// <summary>Evaluates a Binding's path on its source and re-evaluates when a source on the path changes.</summary>
internal sealed class BindingExpression(Binding binding, BindableProperty targetProperty) : IValueSource
{
	readonly List<(INotifyPropertyChanged Source, PropertyChangedEventHandler Handler)> _listeners = new();
	BindableObject _target;
	Action<object> _update;

	public void Attach(BindableObject target, Action<object> update)
	{
		_target = target;
		_update = update;
		Refresh();
	}

	public void Detach()
	{
		Unlisten();
		_target = null;
	}

	void Unlisten()
	{
		foreach (var (source, handler) in _listeners)
			source.PropertyChanged -= handler;
		_listeners.Clear();
	}

	public void Refresh()
	{
		if (_target == null)
			return;
		Unlisten();
		object current = binding.Source switch
		{
			RelativeBindingSource relative => relative.Resolve(_target),
			null => _target.BindingContext,
			object source => source,
		};
		// Paths split on dots only. MAUI binding paths also accept indexer steps such as Items[0];
		// this stub looks such a step up as a property name, finds none, and yields null.
		string[] parts = string.IsNullOrEmpty(binding.Path) || binding.Path == "." ? Array.Empty<string>() : binding.Path.Split('.');
		bool resolved = current != null;
		foreach (string part in parts)
		{
			if (current == null)
			{
				resolved = false;
				break;
			}
			if (current is INotifyPropertyChanged notifier)
			{
				PropertyChangedEventHandler handler = (_, e) =>
				{
					if (e.PropertyName == part || string.IsNullOrEmpty(e.PropertyName))
						Refresh();
				};
				notifier.PropertyChanged += handler;
				_listeners.Add((notifier, handler));
			}
			current = ReadProperty(current, part);
		}
		if (!resolved)
		{
			_update(null);
			return;
		}
		if (binding.Converter != null)
			current = binding.Converter.Convert(current, targetProperty?.ReturnType ?? typeof(object), binding.ConverterParameter, CultureInfo.CurrentCulture);
		if (binding.StringFormat != null)
			current = string.Format(CultureInfo.CurrentCulture, binding.StringFormat, current);
		_update(current);
	}

	static object ReadProperty(object source, string name)
	{
		var clr = source.GetType().GetProperties().FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0);
		if (clr != null)
			return clr.GetValue(source);
		if (source is BindableObject bindable && BindableProperty.Find(source.GetType(), name) is { } property)
			return bindable.GetValue(property);
		return null;
	}
}
