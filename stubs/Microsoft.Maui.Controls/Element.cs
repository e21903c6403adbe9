// Stand-in for .NET MAUI Controls (not served by any registry here); it is not MAUI.
// The element tree: parents, inherited BindingContext, explicit and implicit styles, resources.
using System.Collections.ObjectModel;
using Microsoft.Maui.Controls.Internals;

namespace Microsoft.Maui.Controls;

public interface IResourcesProvider
{
	bool IsResourcesCreated { get; }
	ResourceDictionary Resources { get; set; }
}

public abstract class Element : BindableObject
{
	Element _parent;
	Style _appliedStyle;
	internal readonly List<Element> LogicalChildren = new();

	public INameScope transientNamescope;

	public string Name { get; set; }

	public Element Parent
	{
		get => _parent;
		set
		{
			if (_parent == value)
				return;
			_parent?.LogicalChildren.Remove(this);
			_parent = value;
			_parent?.LogicalChildren.Add(this);
			if (value != null)
				SetLayer(BindingContextProperty, Layer.Inherited, null, value.BindingContext);
			else
				ClearLayer(BindingContextProperty, Layer.Inherited, null);
			AncestryChanged();
		}
	}

	void AncestryChanged()
	{
		RefreshSources();
		ApplyImplicitStyle();
		foreach (Element child in LogicalChildren.ToList())
			child.AncestryChanged();
	}

	/// <summary>Finds a resource through this element's and its ancestors' resources, then the application's.</summary>
	internal bool TryFindResource(string key, out object value)
	{
		for (Element e = this; e != null; e = e.Parent)
			if (e is IResourcesProvider { IsResourcesCreated: true } provider && provider.Resources.TryGetValue(key, out value))
				return true;
		value = null;
		return Application.Current?.Resources.TryGetValue(key, out value) == true;
	}

	/// <summary>
	/// In this stub an implicit style is looked up only under the element's own type's full name,
	/// unlike MAUI, which also applies a base type's implicit style that has ApplyToDerivedTypes
	/// set, so a subclassed control gets no such style here.
	/// </summary>
	void ApplyImplicitStyle()
	{
		BindableProperty styleProperty = BindableProperty.Find(GetType(), "Style");
		if (styleProperty != null && GetValue(styleProperty) == null)
			ApplyStyle(TryFindResource(GetType().FullName, out object style) ? style as Style : null);
	}

	void ApplyStyle(Style style)
	{
		if (_appliedStyle == style)
			return;
		_appliedStyle?.UnApply(this);
		_appliedStyle = style;
		style?.Apply(this);
	}

	private protected override void OnValueChanged(BindableProperty property, object oldValue, object newValue)
	{
		base.OnValueChanged(property, oldValue, newValue);
		if (property == BindingContextProperty)
		{
			foreach (Element child in LogicalChildren.ToList())
				child.SetLayer(BindingContextProperty, Layer.Inherited, null, newValue);
		}
		else if (property.PropertyName == "Style" && property.ReturnType == typeof(Style))
		{
			if (newValue == null)
				ApplyImplicitStyle();
			else
				ApplyStyle((Style)newValue);
		}
		else
		{
			if (oldValue is Element old && old.Parent == this)
				old.Parent = null;
			if (newValue is Element child && child != this && child is not Application)
				child.Parent = this;
		}
	}
}

/// <summary>A collection whose items get the owner as Parent.</summary>
internal sealed class ElementCollection<T>(Element owner) : Collection<T> where T : Element
{
	protected override void InsertItem(int index, T item)
	{
		base.InsertItem(index, item);
		item.Parent = owner;
	}

	protected override void SetItem(int index, T item)
	{
		this[index].Parent = null;
		base.SetItem(index, item);
		item.Parent = owner;
	}

	protected override void RemoveItem(int index)
	{
		this[index].Parent = null;
		base.RemoveItem(index);
	}
}

public class VisualElement : Element, IResourcesProvider
{
	ResourceDictionary _resources;
	internal readonly Dictionary<VisualStateGroup, VisualState> CurrentStates = new();

	public static readonly BindableProperty StyleProperty = BindableProperty.Create(nameof(Style), typeof(Style), typeof(VisualElement));
	public static readonly BindableProperty BackgroundProperty = BindableProperty.Create(nameof(Background), typeof(Brush), typeof(VisualElement));
	public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(nameof(IsEnabled), typeof(bool), typeof(VisualElement), true);
	public static readonly BindableProperty WidthRequestProperty = BindableProperty.Create(nameof(WidthRequest), typeof(double), typeof(VisualElement), -1d);
	public static readonly BindableProperty HeightRequestProperty = BindableProperty.Create(nameof(HeightRequest), typeof(double), typeof(VisualElement), -1d);
	public static readonly BindableProperty VisualProperty = BindableProperty.Create(nameof(Visual), typeof(IVisual), typeof(VisualElement), VisualMarker.Default);

	public Style Style { get => (Style)GetValue(StyleProperty); set => SetValue(StyleProperty, value); }
	public Brush Background { get => (Brush)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
	public bool IsEnabled { get => (bool)GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }
	public double WidthRequest { get => (double)GetValue(WidthRequestProperty); set => SetValue(WidthRequestProperty, value); }
	public double HeightRequest { get => (double)GetValue(HeightRequestProperty); set => SetValue(HeightRequestProperty, value); }
	public IVisual Visual { get => (IVisual)GetValue(VisualProperty); set => SetValue(VisualProperty, value); }

	public bool IsResourcesCreated => _resources != null;

	public ResourceDictionary Resources
	{
		get => _resources ??= new ResourceDictionary();
		set => _resources = value;
	}

	private protected override void OnValueChanged(BindableProperty property, object oldValue, object newValue)
	{
		base.OnValueChanged(property, oldValue, newValue);
		if (property == VisualStateManager.VisualStateGroupsProperty || property == IsEnabledProperty)
			VisualStateManager.GoToState(this, IsEnabled ? VisualStateManager.CommonStates.Normal : VisualStateManager.CommonStates.Disabled);
	}
}

public class View : VisualElement
{
	public static readonly BindableProperty MarginProperty = BindableProperty.Create(nameof(Margin), typeof(Thickness), typeof(View));
	public static readonly BindableProperty HorizontalOptionsProperty = BindableProperty.Create(nameof(HorizontalOptions), typeof(LayoutOptions), typeof(View), LayoutOptions.Fill);
	public static readonly BindableProperty VerticalOptionsProperty = BindableProperty.Create(nameof(VerticalOptions), typeof(LayoutOptions), typeof(View), LayoutOptions.Fill);

	public View() => GestureRecognizers = new ElementCollection<GestureRecognizer>(this);

	public Thickness Margin { get => (Thickness)GetValue(MarginProperty); set => SetValue(MarginProperty, value); }
	public LayoutOptions HorizontalOptions { get => (LayoutOptions)GetValue(HorizontalOptionsProperty); set => SetValue(HorizontalOptionsProperty, value); }
	public LayoutOptions VerticalOptions { get => (LayoutOptions)GetValue(VerticalOptionsProperty); set => SetValue(VerticalOptionsProperty, value); }
	public IList<GestureRecognizer> GestureRecognizers { get; }
}
