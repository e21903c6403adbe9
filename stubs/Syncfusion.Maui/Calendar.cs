// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.Calendar), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.Calendar;

/// <summary>
/// Declares Syncfusion calendar types that only hold the values styles set. Unlike the library, no
/// dates are drawn or selected, and only CalendarMonthView.TodayBackground has a CLR accessor.
/// CalendarSelectionMode keeps only Multiple, where the library also offers Single, Range and
/// MultiRange.
/// </summary>
public enum CalendarSelectionMode { Multiple = 1 }

/// <summary>
/// Only Month is declared; the library's CalendarView also has Year, Decade and Century.
/// </summary>
public enum CalendarView { Month = 1 }

public class SfCalendar : View
{
    public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create("CornerRadius", typeof(CornerRadius), typeof(SfCalendar));
    public static readonly BindableProperty FooterViewProperty = BindableProperty.Create("FooterView", typeof(CalendarFooterView), typeof(SfCalendar));
    public static readonly BindableProperty HeaderViewProperty = BindableProperty.Create("HeaderView", typeof(CalendarHeaderView), typeof(SfCalendar));
    public static readonly BindableProperty MonthViewProperty = BindableProperty.Create("MonthView", typeof(CalendarMonthView), typeof(SfCalendar));
    public static readonly BindableProperty SelectionModeProperty = BindableProperty.Create("SelectionMode", typeof(CalendarSelectionMode), typeof(SfCalendar));
    public static readonly BindableProperty TodayHighlightBrushProperty = BindableProperty.Create("TodayHighlightBrush", typeof(Brush), typeof(SfCalendar));
    public static readonly BindableProperty ViewProperty = BindableProperty.Create("View", typeof(CalendarView), typeof(SfCalendar));
}

public class CalendarTextStyle : Element
{
    public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create("FontAttributes", typeof(FontAttributes), typeof(CalendarTextStyle));
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(CalendarTextStyle));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(CalendarTextStyle));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(CalendarTextStyle));
}

public class CalendarHeaderView : Element
{
    public static readonly BindableProperty BackgroundProperty = BindableProperty.Create("Background", typeof(Brush), typeof(CalendarHeaderView));
    public static readonly BindableProperty TextStyleProperty = BindableProperty.Create("TextStyle", typeof(CalendarTextStyle), typeof(CalendarHeaderView));
}

public class CalendarFooterView : Element
{
    public static readonly BindableProperty BackgroundProperty = BindableProperty.Create("Background", typeof(Brush), typeof(CalendarFooterView));
    public static readonly BindableProperty DividerColorProperty = BindableProperty.Create("DividerColor", typeof(Color), typeof(CalendarFooterView));
    public static readonly BindableProperty HeightProperty = BindableProperty.Create("Height", typeof(double), typeof(CalendarFooterView));
    public static readonly BindableProperty ShowActionButtonsProperty = BindableProperty.Create("ShowActionButtons", typeof(bool), typeof(CalendarFooterView), true);
    public static readonly BindableProperty ShowTodayButtonProperty = BindableProperty.Create("ShowTodayButton", typeof(bool), typeof(CalendarFooterView));
    public static readonly BindableProperty TextStyleProperty = BindableProperty.Create("TextStyle", typeof(CalendarTextStyle), typeof(CalendarFooterView));
}

public class CalendarMonthHeaderView : Element
{
    public static readonly BindableProperty BackgroundProperty = BindableProperty.Create("Background", typeof(Brush), typeof(CalendarMonthHeaderView));
    public static readonly BindableProperty TextFormatProperty = BindableProperty.Create("TextFormat", typeof(string), typeof(CalendarMonthHeaderView));
    public static readonly BindableProperty TextStyleProperty = BindableProperty.Create("TextStyle", typeof(CalendarTextStyle), typeof(CalendarMonthHeaderView));
}

public class CalendarWeekNumberStyle : Element
{
    public static readonly BindableProperty BackgroundProperty = BindableProperty.Create("Background", typeof(Brush), typeof(CalendarWeekNumberStyle));
    public static readonly BindableProperty TextStyleProperty = BindableProperty.Create("TextStyle", typeof(CalendarTextStyle), typeof(CalendarWeekNumberStyle));
}

public class CalendarMonthView : Element
{
    public static readonly BindableProperty BackgroundProperty = BindableProperty.Create("Background", typeof(Brush), typeof(CalendarMonthView));
    public static readonly BindableProperty FirstDayOfWeekProperty = BindableProperty.Create("FirstDayOfWeek", typeof(DayOfWeek), typeof(CalendarMonthView));
    public static readonly BindableProperty HeaderViewProperty = BindableProperty.Create("HeaderView", typeof(CalendarMonthHeaderView), typeof(CalendarMonthView));
    public static readonly BindableProperty ShowWeekNumberProperty = BindableProperty.Create("ShowWeekNumber", typeof(bool), typeof(CalendarMonthView));
    public static readonly BindableProperty TextStyleProperty = BindableProperty.Create("TextStyle", typeof(CalendarTextStyle), typeof(CalendarMonthView));
    public static readonly BindableProperty TodayBackgroundProperty = BindableProperty.Create("TodayBackground", typeof(Brush), typeof(CalendarMonthView));
    public static readonly BindableProperty TodayTextStyleProperty = BindableProperty.Create("TodayTextStyle", typeof(CalendarTextStyle), typeof(CalendarMonthView));
    public static readonly BindableProperty TrailingLeadingDatesBackgroundProperty = BindableProperty.Create("TrailingLeadingDatesBackground", typeof(Brush), typeof(CalendarMonthView));
    public static readonly BindableProperty TrailingLeadingDatesTextStyleProperty = BindableProperty.Create("TrailingLeadingDatesTextStyle", typeof(CalendarTextStyle), typeof(CalendarMonthView));
    public static readonly BindableProperty WeekNumberStyleProperty = BindableProperty.Create("WeekNumberStyle", typeof(CalendarWeekNumberStyle), typeof(CalendarMonthView));

    public Brush TodayBackground { get => (Brush)GetValue(TodayBackgroundProperty); set => SetValue(TodayBackgroundProperty, value); }
}
