// Stand-in for .NET MAUI Controls (not served by any registry here); it is not MAUI.
// Value conversion on the way into a property, and the string conversions XAML attributes need.
using System.Globalization;
using System.Reflection;

namespace Microsoft.Maui.Controls;

internal static class TypeConversion
{
	public static object ConvertTo(object value, Type type)
	{
		if (type == typeof(object) || value == null || type.IsInstanceOfType(value))
			return value ?? (type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null);
		Type target = Nullable.GetUnderlyingType(type) ?? type;
		if (value is string text)
			return FromString(text, target);
		MethodInfo implicitOperator = FindImplicit(value.GetType(), value.GetType(), target) ?? FindImplicit(target, value.GetType(), target);
		if (implicitOperator != null)
			return implicitOperator.Invoke(null, new[] { value });
		if (target == typeof(string))
			return value.ToString();
		if (target.IsEnum)
			return Enum.ToObject(target, value);
		if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
			return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
		throw new InvalidCastException($"Cannot convert {value.GetType().Name} to {type.Name}");
	}

	static MethodInfo FindImplicit(Type on, Type from, Type to) =>
		on.GetMethods(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(m =>
			m.Name == "op_Implicit" && m.ReturnType == to && m.GetParameters()[0].ParameterType.IsAssignableFrom(from));

	/// <summary>The string conversions the library's XAML uses.</summary>
	public static object FromString(string text, Type type)
	{
		// Only the types tested below convert from text, parsed in the invariant culture. MAUI
		// instead goes through each type's TypeConverter, so any other type throws FormatException
		// here.
		type = Nullable.GetUnderlyingType(type) ?? type;
		text = text.Trim();
		CultureInfo inv = CultureInfo.InvariantCulture;
		if (type == typeof(string) || type == typeof(object))
			return text;
		if (type.IsEnum)
			return Enum.Parse(type, text.Replace("|", ","), true);
		if (type == typeof(double))
			return double.Parse(text, inv);
		if (type == typeof(float))
			return float.Parse(text, inv);
		if (type == typeof(int))
			return int.Parse(text, inv);
		if (type == typeof(bool))
			return bool.Parse(text);
		if (type == typeof(TimeSpan))
			return TimeSpan.Parse(text, inv);
		if (type == typeof(Color))
			return ParseColor(text);
		if (type == typeof(Brush) || type == typeof(SolidColorBrush))
			return new SolidColorBrush(ParseColor(text));
		double[] n = type == typeof(Thickness) || type == typeof(CornerRadius) || type == typeof(Point)
			? text.Split(',').Select(p => double.Parse(p, inv)).ToArray() : null;
		if (type == typeof(Thickness))
			return n.Length switch { 1 => new Thickness(n[0]), 2 => new Thickness(n[0], n[1]), _ => new Thickness(n[0], n[1], n[2], n[3]) };
		if (type == typeof(CornerRadius))
			return n.Length == 1 ? new CornerRadius(n[0]) : new CornerRadius(n[0], n[1], n[2], n[3]);
		if (type == typeof(Point))
			return new Point(n[0], n[1]);
		if (type == typeof(ColumnDefinitionCollection))
			return new ColumnDefinitionCollection(text.Split(',').Select(w => new ColumnDefinition(ParseGridLength(w.Trim()))).ToArray());
		if (type == typeof(LayoutOptions))
			return typeof(LayoutOptions).GetField(text, BindingFlags.Public | BindingFlags.Static).GetValue(null);
		if (type == typeof(IVisual))
			return text == "Default" ? VisualMarker.Default : throw new FormatException($"Unknown visual {text}");
		throw new FormatException($"Cannot convert \"{text}\" to {type.Name}");
	}

	static Color ParseColor(string text) =>
		text.Equals("Transparent", StringComparison.OrdinalIgnoreCase) ? Colors.Transparent : Color.Parse(text);

	static GridLength ParseGridLength(string text) => text switch
	{
		"Auto" => GridLength.Auto,
		"*" => GridLength.Star,
		_ when text.EndsWith('*') => new GridLength(double.Parse(text.TrimEnd('*'), CultureInfo.InvariantCulture), GridUnitType.Star),
		_ => new GridLength(double.Parse(text, CultureInfo.InvariantCulture)),
	};
}
