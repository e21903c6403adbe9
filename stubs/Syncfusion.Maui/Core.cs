// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.Core), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.Core;

/// <summary>
/// Declares Syncfusion core controls that only register bindable properties for styles to set.
/// Unlike the library, none of them renders or animates anything, and only SfAvatarView.AvatarName
/// has a CLR accessor.
/// </summary>
public enum BadgeIcon { None, Available }

/// <summary>
/// Only TopRight is declared; the library also places badges at TopLeft, BottomLeft and
/// BottomRight.
/// </summary>
public enum BadgePosition { TopRight = 1 }

public enum BadgeType { None = 1 }

/// <summary>
/// Only Initials is declared; the library's ContentType also has Default, AvatarCharacter, Custom
/// and Group.
/// </summary>
public enum ContentType { Initials = 1 }

public enum InitialsType { DoubleCharacter = 1 }

public enum AnimationType { CircularMaterial = 1 }

/// <summary>
/// Only Outlined is declared; the library's ContainerType also has Filled and None.
/// </summary>
public enum ContainerType { Outlined = 1 }

public enum ViewPosition { Inside = 1 }

public class SfAvatarView : View
{
    public static readonly BindableProperty AvatarNameProperty = BindableProperty.Create("AvatarName", typeof(string), typeof(SfAvatarView));
    public static readonly BindableProperty ContentTypeProperty = BindableProperty.Create("ContentType", typeof(ContentType), typeof(SfAvatarView));
    public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create("CornerRadius", typeof(CornerRadius), typeof(SfAvatarView));
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(SfAvatarView));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(SfAvatarView));
    public static readonly BindableProperty InitialsColorProperty = BindableProperty.Create("InitialsColor", typeof(Color), typeof(SfAvatarView));
    public static readonly BindableProperty InitialsTypeProperty = BindableProperty.Create("InitialsType", typeof(InitialsType), typeof(SfAvatarView));

    public string AvatarName { get => (string)GetValue(AvatarNameProperty); set => SetValue(AvatarNameProperty, value); }
}

public class SfBadgeView : View
{
    public static readonly BindableProperty BadgeSettingsProperty = BindableProperty.Create("BadgeSettings", typeof(BadgeSettings), typeof(SfBadgeView));
}

public class BadgeSettings : Element
{
    public static readonly BindableProperty BackgroundProperty = BindableProperty.Create("Background", typeof(Brush), typeof(BadgeSettings));
    public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create("CornerRadius", typeof(CornerRadius), typeof(BadgeSettings));
    public static readonly BindableProperty OffsetProperty = BindableProperty.Create("Offset", typeof(Point), typeof(BadgeSettings));
    public static readonly BindableProperty PositionProperty = BindableProperty.Create("Position", typeof(BadgePosition), typeof(BadgeSettings));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(BadgeSettings));
    public static readonly BindableProperty TypeProperty = BindableProperty.Create("Type", typeof(BadgeType), typeof(BadgeSettings));
}

public class SfBusyIndicator : View
{
    public static readonly BindableProperty AnimationTypeProperty = BindableProperty.Create("AnimationType", typeof(AnimationType), typeof(SfBusyIndicator));
    public static readonly BindableProperty IndicatorColorProperty = BindableProperty.Create("IndicatorColor", typeof(Color), typeof(SfBusyIndicator));
    public static readonly BindableProperty OverlayFillProperty = BindableProperty.Create("OverlayFill", typeof(Brush), typeof(SfBusyIndicator));
    public static readonly BindableProperty SizeFactorProperty = BindableProperty.Create("SizeFactor", typeof(double), typeof(SfBusyIndicator));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(SfBusyIndicator));
}

public class SfChip : View
{
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(SfChip));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(SfChip));
    public static readonly BindableProperty PaddingProperty = BindableProperty.Create("Padding", typeof(Thickness), typeof(SfChip));
    public static readonly BindableProperty SelectionIndicatorColorProperty = BindableProperty.Create("SelectionIndicatorColor", typeof(Color), typeof(SfChip));
    public static readonly BindableProperty ShowSelectionIndicatorProperty = BindableProperty.Create("ShowSelectionIndicator", typeof(bool), typeof(SfChip), true);
    public static readonly BindableProperty StrokeThicknessProperty = BindableProperty.Create("StrokeThickness", typeof(double), typeof(SfChip), 1d);
}

public class SfChipGroup : View
{
    public static readonly BindableProperty ChipBackgroundProperty = BindableProperty.Create("ChipBackground", typeof(Brush), typeof(SfChipGroup));
    public static readonly BindableProperty ChipLayoutProperty = BindableProperty.Create("ChipLayout", typeof(Layout), typeof(SfChipGroup));
    public static readonly BindableProperty ChipTextColorProperty = BindableProperty.Create("ChipTextColor", typeof(Color), typeof(SfChipGroup));
    public static readonly BindableProperty ChipTextSizeProperty = BindableProperty.Create("ChipTextSize", typeof(double), typeof(SfChipGroup));
    public static readonly BindableProperty SelectionIndicatorColorProperty = BindableProperty.Create("SelectionIndicatorColor", typeof(Color), typeof(SfChipGroup));
}

public class SfTextInputLayout : View
{
    public static readonly BindableProperty ContainerBackgroundProperty = BindableProperty.Create("ContainerBackground", typeof(Brush), typeof(SfTextInputLayout));
    public static readonly BindableProperty ContainerTypeProperty = BindableProperty.Create("ContainerType", typeof(ContainerType), typeof(SfTextInputLayout));
    public static readonly BindableProperty ErrorLabelStyleProperty = BindableProperty.Create("ErrorLabelStyle", typeof(LabelStyle), typeof(SfTextInputLayout));
    public static readonly BindableProperty HelperLabelStyleProperty = BindableProperty.Create("HelperLabelStyle", typeof(LabelStyle), typeof(SfTextInputLayout));
    public static readonly BindableProperty HintLabelStyleProperty = BindableProperty.Create("HintLabelStyle", typeof(LabelStyle), typeof(SfTextInputLayout));
    public static readonly BindableProperty LeadingViewPositionProperty = BindableProperty.Create("LeadingViewPosition", typeof(ViewPosition), typeof(SfTextInputLayout));
    public static readonly BindableProperty StrokeProperty = BindableProperty.Create("Stroke", typeof(Color), typeof(SfTextInputLayout));
}

public class LabelStyle : Element
{
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(LabelStyle));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(LabelStyle));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(LabelStyle));
}
