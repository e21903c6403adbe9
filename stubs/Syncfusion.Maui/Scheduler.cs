// Stand-in for Syncfusion .NET MAUI (Syncfusion.Maui.Scheduler), which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.

namespace Syncfusion.Maui.Scheduler;

/// <summary>
/// Models the scheduler and its nested header, month, agenda and selection settings as elements
/// that only hold bindable values, so styles can fill them as a tree. For example, an SfScheduler's
/// AgendaView holds the day, week and month header settings, and each of those holds a
/// SchedulerTextStyle. Unlike the library's scheduler, nothing lays out dates or appointments and
/// no CLR properties wrap these fields. Each enum keeps one member set to 1, so View and
/// AppointmentDisplayMode read an unnamed 0 until they are set.
/// </summary>
public enum SchedulerView { Agenda = 1 }

public enum SchedulerMonthAppointmentDisplayMode { Indicator = 1 }

public class SfScheduler : View
{
    public static readonly BindableProperty AgendaViewProperty = BindableProperty.Create("AgendaView", typeof(SchedulerAgendaView), typeof(SfScheduler));
    public static readonly BindableProperty AppointmentTextStyleProperty = BindableProperty.Create("AppointmentTextStyle", typeof(SchedulerTextStyle), typeof(SfScheduler));
    public static readonly BindableProperty CellBorderBrushProperty = BindableProperty.Create("CellBorderBrush", typeof(Brush), typeof(SfScheduler));
    public static readonly BindableProperty CellSelectionViewProperty = BindableProperty.Create("CellSelectionView", typeof(SchedulerCellSelectionView), typeof(SfScheduler));
    public static readonly BindableProperty HeaderViewProperty = BindableProperty.Create("HeaderView", typeof(SchedulerHeaderView), typeof(SfScheduler));
    public static readonly BindableProperty MonthViewProperty = BindableProperty.Create("MonthView", typeof(SchedulerMonthView), typeof(SfScheduler));
    public static readonly BindableProperty ShowWeekNumberProperty = BindableProperty.Create("ShowWeekNumber", typeof(bool), typeof(SfScheduler));
    public static readonly BindableProperty TodayHighlightBrushProperty = BindableProperty.Create("TodayHighlightBrush", typeof(Brush), typeof(SfScheduler));
    public static readonly BindableProperty ViewProperty = BindableProperty.Create("View", typeof(SchedulerView), typeof(SfScheduler));
}

public class SchedulerTextStyle : Element
{
    public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create("FontAttributes", typeof(FontAttributes), typeof(SchedulerTextStyle));
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string), typeof(SchedulerTextStyle));
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double), typeof(SchedulerTextStyle));
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(SchedulerTextStyle));
}

public class SchedulerHeaderView : Element
{
    public static readonly BindableProperty BackgroundProperty = BindableProperty.Create("Background", typeof(Brush), typeof(SchedulerHeaderView));
    public static readonly BindableProperty TextStyleProperty = BindableProperty.Create("TextStyle", typeof(SchedulerTextStyle), typeof(SchedulerHeaderView));
}

public class SchedulerMonthView : Element
{
    public static readonly BindableProperty AppointmentDisplayModeProperty = BindableProperty.Create("AppointmentDisplayMode", typeof(SchedulerMonthAppointmentDisplayMode), typeof(SchedulerMonthView));
}

public class SchedulerCellSelectionView : Element
{
    public static readonly BindableProperty StrokeProperty = BindableProperty.Create("Stroke", typeof(Brush), typeof(SchedulerCellSelectionView));
}

public class SchedulerAgendaView : Element
{
    public static readonly BindableProperty DayHeaderSettingsProperty = BindableProperty.Create("DayHeaderSettings", typeof(SchedulerDayHeaderSettings), typeof(SchedulerAgendaView));
    public static readonly BindableProperty MonthHeaderSettingsProperty = BindableProperty.Create("MonthHeaderSettings", typeof(SchedulerMonthHeaderSettings), typeof(SchedulerAgendaView));
    public static readonly BindableProperty WeekHeaderSettingsProperty = BindableProperty.Create("WeekHeaderSettings", typeof(SchedulerWeekHeaderSettings), typeof(SchedulerAgendaView));
}

public class SchedulerMonthHeaderSettings : Element
{
    public static readonly BindableProperty BackgroundProperty = BindableProperty.Create("Background", typeof(Brush), typeof(SchedulerMonthHeaderSettings));
    public static readonly BindableProperty DateFormatProperty = BindableProperty.Create("DateFormat", typeof(string), typeof(SchedulerMonthHeaderSettings));
    public static readonly BindableProperty HeightProperty = BindableProperty.Create("Height", typeof(double), typeof(SchedulerMonthHeaderSettings));
    public static readonly BindableProperty TextStyleProperty = BindableProperty.Create("TextStyle", typeof(SchedulerTextStyle), typeof(SchedulerMonthHeaderSettings));
}

public class SchedulerWeekHeaderSettings : Element
{
    public static readonly BindableProperty BackgroundProperty = BindableProperty.Create("Background", typeof(Brush), typeof(SchedulerWeekHeaderSettings));
    public static readonly BindableProperty DateFormatProperty = BindableProperty.Create("DateFormat", typeof(string), typeof(SchedulerWeekHeaderSettings));
    public static readonly BindableProperty HeightProperty = BindableProperty.Create("Height", typeof(double), typeof(SchedulerWeekHeaderSettings));
    public static readonly BindableProperty TextStyleProperty = BindableProperty.Create("TextStyle", typeof(SchedulerTextStyle), typeof(SchedulerWeekHeaderSettings));
}

public class SchedulerDayHeaderSettings : Element
{
    public static readonly BindableProperty BackgroundProperty = BindableProperty.Create("Background", typeof(Brush), typeof(SchedulerDayHeaderSettings));
    public static readonly BindableProperty DateTextStyleProperty = BindableProperty.Create("DateTextStyle", typeof(SchedulerTextStyle), typeof(SchedulerDayHeaderSettings));
    public static readonly BindableProperty DayTextStyleProperty = BindableProperty.Create("DayTextStyle", typeof(SchedulerTextStyle), typeof(SchedulerDayHeaderSettings));
}
