// Stand-in for .NET MAUI Controls and Core (not served by any registry here); it is not MAUI.
// The value types the library's styles give: brushes, thickness, corner radius, alignments, layout options.
namespace Microsoft.Maui
{
	public enum TextAlignment { Start, Center, End, Justify }

	public readonly record struct Thickness(double Left, double Top, double Right, double Bottom)
	{
		public Thickness(double uniformSize) : this(uniformSize, uniformSize, uniformSize, uniformSize)
		{
		}

		public Thickness(double horizontalSize, double verticalSize) : this(horizontalSize, verticalSize, horizontalSize, verticalSize)
		{
		}
	}

	public readonly record struct CornerRadius(double TopLeft, double TopRight, double BottomLeft, double BottomRight)
	{
		public CornerRadius(double uniformRadius) : this(uniformRadius, uniformRadius, uniformRadius, uniformRadius)
		{
		}
	}

	public interface IVisual
	{
	}
}

namespace Microsoft.Maui.Controls
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class XmlnsDefinitionAttribute(string xmlNamespace, string clrNamespace) : Attribute
	{
		public string XmlNamespace { get; } = xmlNamespace;
		public string ClrNamespace { get; } = clrNamespace;
	}

	/// <summary>
	/// In this stub Brush is a plain class, unlike MAUI, where Brush derives from Element, so a
	/// brush here is not bindable and gets no parent or inherited binding context.
	/// </summary>
	public abstract class Brush
	{
		public static implicit operator Brush(Color color) => new SolidColorBrush(color);
	}

	public class SolidColorBrush : Brush
	{
		public SolidColorBrush()
		{
		}

		public SolidColorBrush(Color color) => Color = color;

		public Color Color { get; set; }

		public override bool Equals(object obj) => obj is SolidColorBrush other && Equals(Color, other.Color);

		public override int GetHashCode() => Color?.GetHashCode() ?? 0;

		public override string ToString() => $"SolidColorBrush {Color?.ToArgbHex(true)}";
	}

	[Flags]
	public enum FontAttributes { None = 0, Bold = 1, Italic = 2 }

	public enum StackOrientation { Vertical, Horizontal }

	public enum LayoutAlignment { Start, Center, End, Fill }

	/// <summary>
	/// This stub holds only an alignment, unlike MAUI's LayoutOptions, which also carries an
	/// Expands flag and the AndExpand presets.
	/// </summary>
	public readonly record struct LayoutOptions(LayoutAlignment Alignment)
	{
		public static readonly LayoutOptions Start = new(LayoutAlignment.Start);
		public static readonly LayoutOptions Center = new(LayoutAlignment.Center);
		public static readonly LayoutOptions End = new(LayoutAlignment.End);
		public static readonly LayoutOptions Fill = new(LayoutAlignment.Fill);
	}

	public static class VisualMarker
	{
		sealed class DefaultVisual : IVisual
		{
		}

		public static IVisual Default { get; } = new DefaultVisual();
	}
}

namespace Microsoft.Maui.Layouts
{
	public enum FlexAlignContent { Stretch, Center, Start, End, SpaceBetween, SpaceAround, SpaceEvenly }

	public enum FlexAlignItems { Stretch, Center, Start, End }

	public enum FlexDirection { Row, RowReverse, Column, ColumnReverse }

	public enum FlexJustify { Start, Center, End, SpaceBetween, SpaceAround, SpaceEvenly }

	public enum FlexWrap { NoWrap, Wrap, Reverse }
}
