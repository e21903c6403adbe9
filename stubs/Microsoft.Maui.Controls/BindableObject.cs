// Stand-in for .NET MAUI Controls (not served by any registry here); it is not MAUI.
// The property system: bindable properties whose values sit in layers (default < style < local < state/trigger).
using System.ComponentModel;
using System.Reflection;

namespace Microsoft.Maui.Controls;

public sealed class BindableProperty
{
	BindableProperty(string name, Type returnType, Type declaringType, object defaultValue)
	{
		PropertyName = name;
		ReturnType = returnType;
		DeclaringType = declaringType;
		DefaultValue = defaultValue ?? (returnType.IsValueType && Nullable.GetUnderlyingType(returnType) == null ? Activator.CreateInstance(returnType) : null);
	}

	public string PropertyName { get; }
	public Type ReturnType { get; }
	public Type DeclaringType { get; }
	public object DefaultValue { get; }

	public static BindableProperty Create(string propertyName, Type returnType, Type declaringType, object defaultValue = null)
		=> new(propertyName, returnType, declaringType, defaultValue);

	public static BindableProperty CreateAttached(string propertyName, Type returnType, Type declaringType, object defaultValue = null)
		=> new(propertyName, returnType, declaringType, defaultValue);

	/// <summary>Converts a value to this property's type the way MAUI does on the way in.</summary>
	internal object Convert(object value) => TypeConversion.ConvertTo(value, ReturnType);

	/// <summary>Finds the property called <paramref name="name"/> on a type or its bases.</summary>
	internal static BindableProperty Find(Type type, string name)
	{
		for (Type t = type; t != null; t = t.BaseType)
			if (t.GetField(name + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)?.GetValue(null) is BindableProperty bp)
				return bp;
		return null;
	}
}

/// <summary>Something that keeps a layer's value up to date (a binding, a dynamic resource).</summary>
internal interface IValueSource
{
	void Attach(BindableObject target, Action<object> update);
	void Detach();
	void Refresh();
}

internal enum Layer { Inherited, Style, Local, Trigger }

public abstract class BindableObject : INotifyPropertyChanged
{
	sealed class Entry
	{
		public Layer Layer;
		public object Owner;
		public object Value;
		public IValueSource Source;
	}

	readonly Dictionary<BindableProperty, List<Entry>> _values = new();

	public static readonly BindableProperty BindingContextProperty = BindableProperty.Create(nameof(BindingContext), typeof(object), typeof(BindableObject));

	public event PropertyChangedEventHandler PropertyChanged;

	public object BindingContext
	{
		get => GetValue(BindingContextProperty);
		set => SetValue(BindingContextProperty, value);
	}

	public object GetValue(BindableProperty property)
	{
		Entry top = Top(property);
		return top != null ? top.Value : property.DefaultValue;
	}

	public void SetValue(BindableProperty property, object value) => SetLayer(property, Layer.Local, null, value);

	public void ClearValue(BindableProperty property) => ClearLayer(property, Layer.Local, null);

	public void SetBinding(BindableProperty property, BindingBase binding) => SetLayer(property, Layer.Local, null, binding);

	Entry Top(BindableProperty property)
	{
		if (!_values.TryGetValue(property, out var list) || list.Count == 0)
			return null;
		Entry top = list[0];
		foreach (Entry e in list)
			if (e.Layer >= top.Layer)
				top = e;
		return top;
	}

	/// <summary>Sets the value that a layer (and, for triggers and states, its owner) gives a property.
	/// A BindingBase or a dynamic resource becomes a source that keeps the value up to date.</summary>
	internal void SetLayer(BindableProperty property, Layer layer, object owner, object value)
	{
		object before = GetValue(property);
		if (!_values.TryGetValue(property, out var list))
			_values[property] = list = new List<Entry>();
		Entry entry = list.FirstOrDefault(e => e.Layer == layer && Equals(e.Owner, owner));
		if (entry != null)
		{
			entry.Source?.Detach();
			list.Remove(entry);
		}
		entry = new Entry { Layer = layer, Owner = owner };
		list.Add(entry);
		if (value is BindingBase binding)
			entry.Source = binding.CreateSource(property);
		else if (value is Internals.DynamicResource dynamic)
			entry.Source = new DynamicResourceSource(dynamic.Key);
		else
			entry.Value = property.Convert(value);
		if (entry.Source != null)
		{
			Entry attached = entry;
			attached.Source.Attach(this, v =>
			{
				object old = GetValue(property);
				attached.Value = property.Convert(v);
				Changed(property, old);
			});
		}
		Changed(property, before);
	}

	internal void ClearLayer(BindableProperty property, Layer layer, object owner)
	{
		if (!_values.TryGetValue(property, out var list))
			return;
		Entry entry = list.FirstOrDefault(e => e.Layer == layer && Equals(e.Owner, owner));
		if (entry == null)
			return;
		object before = GetValue(property);
		entry.Source?.Detach();
		list.Remove(entry);
		Changed(property, before);
	}

	/// <summary>Re-evaluates every binding and dynamic resource of this object (its context or ancestry changed).</summary>
	internal void RefreshSources()
	{
		foreach (Entry e in _values.Values.SelectMany(l => l).ToList())
			e.Source?.Refresh();
	}

	void Changed(BindableProperty property, object before)
	{
		object after = GetValue(property);
		if (Equals(before, after))
			return;
		OnValueChanged(property, before, after);
		OnPropertyChanged(property.PropertyName);
	}

	private protected virtual void OnValueChanged(BindableProperty property, object oldValue, object newValue)
	{
		if (property == BindingContextProperty)
			RefreshSources();
	}

	protected virtual void OnPropertyChanged(string propertyName = null)
		=> PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
