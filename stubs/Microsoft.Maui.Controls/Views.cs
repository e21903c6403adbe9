// Stand-in for .NET MAUI Controls (not served by any registry here); it is not MAUI.
// The views the library's templates and styles use, as property holders: nothing renders.
using System.Windows.Input;

namespace Microsoft.Maui.Controls;

public class Label : View
{
	public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Label));
	public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(Label));
	public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create(nameof(FontAttributes), typeof(FontAttributes), typeof(Label));
	public static readonly BindableProperty FormattedTextProperty = BindableProperty.Create(nameof(FormattedText), typeof(FormattedString), typeof(Label));
	public static readonly BindableProperty HorizontalTextAlignmentProperty = BindableProperty.Create(nameof(HorizontalTextAlignment), typeof(TextAlignment), typeof(Label));
	public static readonly BindableProperty VerticalTextAlignmentProperty = BindableProperty.Create(nameof(VerticalTextAlignment), typeof(TextAlignment), typeof(Label));
	public static readonly BindableProperty PaddingProperty = BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(Label));

	public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
	public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
	public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }
	public FormattedString FormattedText { get => (FormattedString)GetValue(FormattedTextProperty); set => SetValue(FormattedTextProperty, value); }
	public TextAlignment HorizontalTextAlignment { get => (TextAlignment)GetValue(HorizontalTextAlignmentProperty); set => SetValue(HorizontalTextAlignmentProperty, value); }
	public TextAlignment VerticalTextAlignment { get => (TextAlignment)GetValue(VerticalTextAlignmentProperty); set => SetValue(VerticalTextAlignmentProperty, value); }
	public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
}

public class Span : Element
{
	public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Span));

	public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
}

public class FormattedString : Element
{
	public FormattedString() => Spans = new ElementCollection<Span>(this);

	public IList<Span> Spans { get; }

	public override string ToString() => string.Concat(Spans.Select(s => s.Text));
}

public abstract class Layout : View
{
	public static readonly BindableProperty PaddingProperty = BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(Layout));

	protected Layout() => Children = new ElementCollection<View>(this);

	public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
	public IList<View> Children { get; }
}

public class StackLayout : Layout
{
	public static readonly BindableProperty OrientationProperty = BindableProperty.Create(nameof(Orientation), typeof(StackOrientation), typeof(StackLayout));

	public StackOrientation Orientation { get => (StackOrientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
}

public class FlexLayout : Layout
{
	public static readonly BindableProperty AlignContentProperty = BindableProperty.Create(nameof(AlignContent), typeof(FlexAlignContent), typeof(FlexLayout));
	public static readonly BindableProperty AlignItemsProperty = BindableProperty.Create(nameof(AlignItems), typeof(FlexAlignItems), typeof(FlexLayout));
	public static readonly BindableProperty DirectionProperty = BindableProperty.Create(nameof(Direction), typeof(FlexDirection), typeof(FlexLayout));
	public static readonly BindableProperty JustifyContentProperty = BindableProperty.Create(nameof(JustifyContent), typeof(FlexJustify), typeof(FlexLayout));
	public static readonly BindableProperty WrapProperty = BindableProperty.Create(nameof(Wrap), typeof(FlexWrap), typeof(FlexLayout));

	public FlexAlignContent AlignContent { get => (FlexAlignContent)GetValue(AlignContentProperty); set => SetValue(AlignContentProperty, value); }
	public FlexAlignItems AlignItems { get => (FlexAlignItems)GetValue(AlignItemsProperty); set => SetValue(AlignItemsProperty, value); }
	public FlexDirection Direction { get => (FlexDirection)GetValue(DirectionProperty); set => SetValue(DirectionProperty, value); }
	public FlexJustify JustifyContent { get => (FlexJustify)GetValue(JustifyContentProperty); set => SetValue(JustifyContentProperty, value); }
	public FlexWrap Wrap { get => (FlexWrap)GetValue(WrapProperty); set => SetValue(WrapProperty, value); }
}

public enum GridUnitType { Absolute, Star, Auto }

/// <summary>
/// This GridLength has no implicit conversion from double, unlike MAUI's, so a plain number cannot
/// stand where a GridLength is expected.
/// </summary>
public readonly record struct GridLength(double Value, GridUnitType GridUnitType = GridUnitType.Absolute)
{
	public static readonly GridLength Auto = new(1, GridUnitType.Auto);
	public static readonly GridLength Star = new(1, GridUnitType.Star);
}

/// <summary>
/// A plain class here, not a BindableObject with a WidthProperty as in MAUI, so Width cannot be
/// bound or styled; it still defaults to Star, as in MAUI.
/// </summary>
public class ColumnDefinition
{
	public ColumnDefinition()
	{
	}

	public ColumnDefinition(GridLength width) => Width = width;

	public GridLength Width { get; set; } = GridLength.Star;
}

public class ColumnDefinitionCollection : List<ColumnDefinition>
{
	public ColumnDefinitionCollection()
	{
	}

	public ColumnDefinitionCollection(params ColumnDefinition[] definitions) : base(definitions)
	{
	}
}

public class Grid : Layout
{
	public static readonly BindableProperty ColumnProperty = BindableProperty.CreateAttached("Column", typeof(int), typeof(Grid));
	public static readonly BindableProperty ColumnDefinitionsProperty = BindableProperty.Create(nameof(ColumnDefinitions), typeof(ColumnDefinitionCollection), typeof(Grid));
	public static readonly BindableProperty ColumnSpacingProperty = BindableProperty.Create(nameof(ColumnSpacing), typeof(double), typeof(Grid));
	public static readonly BindableProperty RowSpacingProperty = BindableProperty.Create(nameof(RowSpacing), typeof(double), typeof(Grid));

	public Grid() => SetValue(ColumnDefinitionsProperty, new ColumnDefinitionCollection());

	public ColumnDefinitionCollection ColumnDefinitions { get => (ColumnDefinitionCollection)GetValue(ColumnDefinitionsProperty); set => SetValue(ColumnDefinitionsProperty, value); }
	public double ColumnSpacing { get => (double)GetValue(ColumnSpacingProperty); set => SetValue(ColumnSpacingProperty, value); }
	public double RowSpacing { get => (double)GetValue(RowSpacingProperty); set => SetValue(RowSpacingProperty, value); }

	public static int GetColumn(BindableObject bindable) => (int)bindable.GetValue(ColumnProperty);

	public static void SetColumn(BindableObject bindable, int value) => bindable.SetValue(ColumnProperty, value);
}

public class Border : View
{
	public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(Border));

	public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
}

/// <summary>
/// Empty here: no Text, Placeholder or other entry properties, unlike MAUI's Entry.
/// </summary>
public class Entry : View
{
}

/// <summary>
/// Empty here: no Date, MinimumDate or Format properties, unlike MAUI's DatePicker.
/// </summary>
public class DatePicker : View
{
}

public abstract class GestureRecognizer : Element
{
}

/// <summary>
/// Has no Tapped event, unlike MAUI's TapGestureRecognizer; only Command and CommandParameter carry
/// a tap here.
/// </summary>
public sealed class TapGestureRecognizer : GestureRecognizer
{
	public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(TapGestureRecognizer));
	public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(TapGestureRecognizer));
	public static readonly BindableProperty NumberOfTapsRequiredProperty = BindableProperty.Create(nameof(NumberOfTapsRequired), typeof(int), typeof(TapGestureRecognizer), 1);

	public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
	public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
	public int NumberOfTapsRequired { get => (int)GetValue(NumberOfTapsRequiredProperty); set => SetValue(NumberOfTapsRequiredProperty, value); }
}

public class DataTemplate
{
	public DataTemplate()
	{
	}

	public DataTemplate(Func<object> loadTemplate) => LoadTemplate = loadTemplate;

	public Func<object> LoadTemplate { get; set; }

	/// <summary>
	/// With LoadTemplate null this returns null, while MAUI's CreateContent throws an
	/// InvalidOperationException.
	/// </summary>
	public object CreateContent() => LoadTemplate?.Invoke();
}
