/*
 * Drives the library's themes, templates, converters and controls the way an app would, one fact
 * per job. Most facts call TestApp.Start to build a fresh Application and merge a library
 * dictionary into it. They then parent views with TestApp.Parented so implicit styles reach them,
 * change IsEnabled, the app theme or binding contexts, and read the resulting values back. Shared
 * helpers find the control dictionaries, the concrete View types that can carry a style, and the
 * setter values a style chain should leave on a view.
 */
using System.Collections;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Input;
using Microsoft.Maui.ApplicationModel;
using Syncfusion.Maui.Buttons;
using Syncfusion.Maui.Charts;
using Syncfusion.Maui.Core;
using Syncfusion.Maui.DataSource.Extensions;
using Syncfusion.Maui.Inputs;
using Syncfusion.Maui.ListView;
using Syncfusion.Maui.ProgressBar;
using TelmeNia.Shared.Core.Contacts;
using TelmeNia.Shared.Core.Documentation;
using TelmeNia.Shared.FontIcons;
using TelmeNia.Shared.Syncfusion.Controls;
using TelmeNia.Shared.Syncfusion.Converters;
using TelmeNia.Shared.Syncfusion.FontIcons;

namespace TelmeNia.Shared.Syncfusion.Tests;

/// <summary>One test per job of the library, through its own classes as an app uses them.</summary>
public class JobTests
{
	/// <summary>
	/// Each key names the commands its swipe template must fire, one capitalised word per command:
	/// "DeleteEditView" means Delete, Edit and View, and "Print3dView" means Print3d and View.
	/// </summary>
	static readonly string[] SwipeKeys =
	{
		"Delete", "Edit", "View", "Print3d", "Execute", "Export", "EditDelete", "EditExport", "DeleteEditView",
		"ViewDelete", "ViewEdit", "ViewEditDelete", "Print3dView", "ExecuteEdit", "DuplicateEditDelete",
	};

	static readonly string[] ItemTemplateKeys =
	{
		"DataTemplate.Syncfusion.Contact.Default", "DataTemplate.Syncfusion.ProVersionFeature.Default", "DataTemplate.Syncfusion.Header.Group",
	};

	/// <summary>
	/// Manifest resource names have no leading slash, so callers prepend "/" to turn one into a
	/// Source path.
	/// </summary>
	static IEnumerable<string> ControlDictionaries() =>
		typeof(DefaultTheme).Assembly.GetManifestResourceNames().Where(name => name.StartsWith("Resources/Themes/Controls/"));

	/// <summary>The implicit styles a dictionary brings: keyed by a type's full name.</summary>
	static IEnumerable<Type> StyledTypes(ResourceDictionary dictionary, IEnumerable<Type> candidates) =>
		candidates.Where(type => dictionary.TryGetValue(type.FullName, out object style) && style is Style);

	/// <summary>
	/// Every concrete View type from SfButton's assembly and EnhancedListView's assembly is a
	/// candidate for an implicit style; callers apply Distinct, so a type met twice counts once.
	/// </summary>
	static IEnumerable<Type> ViewTypes() =>
		new[] { typeof(SfButton), typeof(EnhancedListView) }.SelectMany(t => t.Assembly.GetTypes())
			.Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract);

	/// <summary>
	/// Collects the implicit styles of each control dictionary loaded on its own, then requires the
	/// merged DefaultTheme to return every one of them, plus every swipe and item template and both
	/// converters.
	/// </summary>
	[Fact]
	public void DefaultTheme_brings_every_control_style_template_and_converter_and_MinimalisticTheme_its_fonts()
	{
		var theme = TestApp.Start(() => new DefaultTheme());
		var everyStyledType = ControlDictionaries().Select(TestApp.Source).SelectMany(d => StyledTypes(d, ViewTypes())).Distinct().ToList();

		// Assert.All passes on an empty list, so this floor stops a discovery that finds nothing
		// from passing silently.
		Assert.True(everyStyledType.Count >= 30, $"only {everyStyledType.Count} styled types");
		Assert.All(everyStyledType, type => Assert.IsType<Style>(theme[type.FullName]));
		Assert.All(SwipeKeys.Select(k => "DataTemplate.Syncfusion.Swipe." + k).Concat(ItemTemplateKeys), key => Assert.IsType<DataTemplate>(theme[key]));
		Assert.IsType<BooleanToBadgeIconConverter>(theme["BooleanToBadgeIconConverter"]);
		Assert.IsType<DictionaryToChartSeriesCollectionConverter>(theme["DictionaryToChartSeriesCollectionConverter"]);

		var minimal = new MinimalisticTheme();
		Assert.Equal("UIFontIcons", minimal["FontIcons"]);
		Assert.IsType<Color>(minimal["Gray900"]);
		Assert.IsType<string>(minimal["MontserratRegular"]);
	}

	/// <summary>
	/// Loading each dictionary alone catches one that relies on keys only another library
	/// dictionary supplies.
	/// </summary>
	[Fact]
	public void Every_control_dictionary_loads_alone_and_a_parented_control_gets_its_implicit_style()
	{
		foreach (string path in ControlDictionaries())
		{
			ResourceDictionary dictionary = TestApp.Start(() => TestApp.Source("/" + path));
			foreach (Type type in StyledTypes(dictionary, ViewTypes()))
			{
				// Activator.CreateInstance needs a public parameterless constructor on every
				// styled type.
				var view = TestApp.Parented((View)Activator.CreateInstance(type));
				var style = (Style)dictionary[type.FullName];
				// Any rather than All: one matching setter shows the style was applied, while
				// other setters may be overridden by the control or a visual state.
				Assert.True(AppliedSetters(style).Any(setter => Equals(view.GetValue(setter.Property), Expected(setter))), $"{type.Name} from {path}");
			}
		}
	}

	/// <summary>The plain-valued setters of a style and its BasedOn chain (AppThemeBindings by their Light value).</summary>
	static IEnumerable<Setter> AppliedSetters(Style style) =>
		style == null ? Enumerable.Empty<Setter>() : style.Setters.Concat(AppliedSetters(style.BasedOn))
			.Where(s => s.Value is not (Binding or Microsoft.Maui.Controls.Internals.DynamicResource));

	/// <summary>
	/// Expected takes the Light value of an AppThemeBinding. A Color set on a Brush-typed property
	/// is wrapped in a SolidColorBrush, so Gray300 on Background compares as new
	/// SolidColorBrush(Gray300).
	/// </summary>
	static object Expected(Setter setter)
	{
		object value = setter.Value is AppThemeBinding theme ? theme.Light : setter.Value;
		return value is Color color && setter.Property.ReturnType == typeof(Brush) ? new SolidColorBrush(color) : value;
	}

	[Fact]
	public void SfButton_takes_the_primary_colour_in_its_normal_state_and_the_grays_when_disabled()
	{
		TestApp.Start(() => new DefaultTheme());
		var button = TestApp.Parented(new SfButton());

		Assert.Equal(new SolidColorBrush(TestApp.Color("PrimaryColor")), button.Background);
		Assert.Equal(Microsoft.Maui.Graphics.Colors.White, button.GetValue(SfButton.TextColorProperty));

		// Still disabled at the theme switch below, so the dark value checked is the disabled
		// background.
		button.IsEnabled = false;
		Assert.Equal(new SolidColorBrush(TestApp.Color("Gray300")), button.Background);
		Assert.Equal(TestApp.Color("Gray500"), button.GetValue(SfButton.TextColorProperty));

		Application.Current.UserAppTheme = AppTheme.Dark;
		Assert.Equal(new SolidColorBrush(TestApp.Color("Gray700")), button.Background);
	}

	[Fact]
	public void A_keyed_style_applies_its_BasedOn_chain()
	{
		TestApp.Start(() => new DefaultTheme());
		// Only the keyed style is set; all four values must come through it and the styles it is
		// BasedOn.
		var entry = TestApp.Parented(new SfNumericEntry { Style = (Style)Application.Current.Resources["Style.Syncfusion.SfNumericEntry.Transparent.Currency"] });

		Assert.Equal("C2", entry.GetValue(SfNumericEntry.CustomFormatProperty));
		Assert.Equal(new SolidColorBrush(Microsoft.Maui.Graphics.Colors.Transparent), entry.Background);
		Assert.Equal(0d, entry.GetValue(SfNumericEntry.MinimumProperty));
		Assert.Equal(Application.Current.Resources["MontserratRegular"], entry.GetValue(SfNumericEntry.FontFamilyProperty));
	}

	[Fact]
	public void SfListView_trigger_greys_the_background_while_disabled()
	{
		TestApp.Start(() => new DefaultTheme());
		var list = TestApp.Parented(new SfListView());
		// Background starts null, so re-enabling must restore null rather than keep the trigger's
		// gray.
		Assert.Null(list.Background);

		list.IsEnabled = false;
		Assert.Equal(new SolidColorBrush(TestApp.Color("Gray300")), list.Background);

		list.IsEnabled = true;
		Assert.Null(list.Background);
	}

	[Fact]
	public void SfCircularProgressBar_content_label_shows_the_progress_in_percent()
	{
		TestApp.Start(() => new DefaultTheme());
		var bar = TestApp.Parented(new SfCircularProgressBar());
		var label = (Label)TestApp.Views((View)bar.GetValue(SfCircularProgressBar.ContentProperty)).OfType<Label>().Single();

		bar.Progress = 42.4;
		// The expected text uses the same culture and format, so 42.4 with N0 rounds to "42%"
		// whatever the culture's separators.
		Assert.Equal(string.Format(CultureInfo.CurrentCulture, "{0:N0}%", 42.4), label.Text);
	}

	[Fact]
	public void Chart_axis_styles_carry_the_theme_colours_the_font_and_the_tick_size()
	{
		// The SfCartesianChart resolved here is a library ResourceDictionary, as Start's
		// constraint requires.
		var chart = TestApp.Start(() => new SfCartesianChart());
		var label = new ChartAxisLabelStyle { Style = (Style)chart["Style.Syncfusion.ChartAxisLabelStyle.Default"] };
		var tick = new ChartAxisTickStyle();
		tick.SetValue(ChartAxisTickStyle.StyleProperty, chart["Style.Syncfusion.ChartAxisTickStyle.Default.Major"]);

		Assert.Equal(TestApp.Color("Gray900"), label.GetValue(ChartLabelStyle.TextColorProperty));
		Assert.Equal(chart["MontserratRegular"], label.GetValue(ChartLabelStyle.FontFamilyProperty));
		Assert.Equal(10d, tick.GetValue(ChartAxisTickStyle.TickSizeProperty));

		Application.Current.UserAppTheme = AppTheme.Dark;
		Assert.Equal(TestApp.Color("Gray100"), label.GetValue(ChartLabelStyle.TextColorProperty));
	}

	[Fact]
	public void Item_templates_show_the_item_and_the_group_arrow_follows_IsExpand()
	{
		var theme = TestApp.Start(() => new DefaultTheme());
		var contact = new Contact { Name = "Ada Lovelace", FirstName = "Ada", LastName = "Lovelace" };
		var contactView = (View)((DataTemplate)theme["DataTemplate.Syncfusion.Contact.Default"]).CreateContent();
		contactView.BindingContext = contact;

		Assert.Equal("Lovelace, Ada", TestApp.Views(contactView).OfType<Label>().Single().FormattedText.ToString());
		Assert.Equal("Ada Lovelace", TestApp.Views(contactView).OfType<SfAvatarView>().Single().AvatarName);

		var featureView = (View)((DataTemplate)theme["DataTemplate.Syncfusion.ProVersionFeature.Default"]).CreateContent();
		featureView.BindingContext = new ProVersionFeature { Feature = "Export" };
		Assert.Contains(TestApp.Views(featureView).OfType<Label>(), l => l.Text == "Export");

		var group = new GroupResult { Key = "A" };
		var header = (View)((DataTemplate)theme["DataTemplate.Syncfusion.Header.Group"]).CreateContent();
		header.BindingContext = group;
		Label arrow = TestApp.Views(header).OfType<Label>().First();
		Assert.Equal(SyncfusionIcons.Dropdown, arrow.Text);
		Assert.Contains(TestApp.Views(header).OfType<Label>(), l => l.Text == "A");

		// Changing IsExpand on the bound group must update the arrow that already exists, from
		// Dropdown to UpArrow.
		group.IsExpand = true;
		Assert.Equal(SyncfusionIcons.UpArrow, arrow.Text);
	}

	/// <summary>
	/// Appends (name, parameter) to the list it shares with its ItemCommands. CanExecute is always
	/// true, so the change event's accessors do nothing.
	/// </summary>
	sealed class RecordingCommand(string name, List<(string, object)> calls) : ICommand
	{
		public event EventHandler CanExecuteChanged { add { } remove { } }
		public bool CanExecute(object parameter) => true;
		public void Execute(object parameter) => calls.Add((name, parameter));
	}

	/// <summary>
	/// Every property read builds a new command, but each one records into the same Calls list. The
	/// recorded names match the SwipeKeys words; PrintItemCommand, for example, records "Print3d".
	/// </summary>
	public sealed class ItemCommands
	{
		internal readonly List<(string Command, object Item)> Calls = new();
		ICommand Make(string name) => new RecordingCommand(name, Calls);
		public ICommand DeleteItemCommand => Make("Delete");
		public ICommand EditItemCommand => Make("Edit");
		public ICommand ViewItemCommand => Make("View");
		public ICommand PrintItemCommand => Make("Print3d");
		public ICommand ExecuteItemCommand => Make("Execute");
		public ICommand ExportItemCommand => Make("Export");
		public ICommand DuplicateItemCommand => Make("Duplicate");
	}

	[Fact]
	public void Each_swipe_action_runs_its_command_of_the_enclosing_list_with_the_item()
	{
		var theme = TestApp.Start(() => new DefaultTheme());
		var colours = new Dictionary<string, Brush>();
		foreach (string key in SwipeKeys)
		{
			var commands = new ItemCommands();
			var list = TestApp.Parented(new SfListView { BindingContext = commands });
			var content = (View)((DataTemplate)theme["DataTemplate.Syncfusion.Swipe." + key]).CreateContent();
			// Parenting the content under the list lets the actions' command bindings reach the
			// list's BindingContext.
			content.Parent = list;
			var item = new object();
			content.BindingContext = item;

			var actions = TestApp.Views(content).OfType<Label>().ToList();
			foreach (Label action in actions)
			{
				var tap = (TapGestureRecognizer)action.GestureRecognizers.Single();
				Assert.False(string.IsNullOrEmpty(action.Text), key);
				tap.Command.Execute(tap.CommandParameter);
				(string command, object received) = commands.Calls.Last();
				Assert.Same(item, received);
				Assert.IsType<SolidColorBrush>(action.Background);
				// The first time a command is seen, TryAdd stores its brush and the check compares
				// it with itself. Afterwards the brush must equal the stored one, so a command
				// keeps one colour in every template.
				Assert.Equal(colours.TryAdd(command, action.Background) ? action.Background : colours[command], action.Background);
			}
			// "DuplicateEditDelete" yields Delete, Duplicate and Edit after sorting, and those
			// commands must each have been called exactly once.
			string[] expected = Regex.Matches(key, "[A-Z][a-z0-9]*").Select(m => m.Value).OrderBy(s => s).ToArray();
			Assert.Equal(expected, commands.Calls.Select(c => c.Command).OrderBy(s => s).ToArray());
		}
	}

	[Fact]
	public void Converters_convert_real_input_and_ignore_wrong_input()
	{
		var theme = new SharedConverters();
		var badge = (IValueConverter)theme["BooleanToBadgeIconConverter"];
		var series = (IValueConverter)theme["DictionaryToChartSeriesCollectionConverter"];

		Assert.Equal(BadgeIcon.Available, badge.Convert(true, typeof(BadgeIcon), null, CultureInfo.InvariantCulture));
		Assert.Equal(BadgeIcon.None, badge.Convert(false, typeof(BadgeIcon), null, CultureInfo.InvariantCulture));
		Assert.Equal(BadgeIcon.None, badge.Convert("yes", typeof(BadgeIcon), null, CultureInfo.InvariantCulture));

		var data = new Dictionary<string, double> { ["Mon"] = 3, ["Tue"] = 5 };
		var collection = (ChartSeriesCollection)series.Convert(data, typeof(ChartSeriesCollection), null, CultureInfo.InvariantCulture);
		var column = Assert.IsType<ColumnSeries>(Assert.Single(collection));
		Assert.Same(data, column.ItemsSource);
		// Key and Value are the KeyValuePair properties, so Mon→3 plots 3 at Mon.
		Assert.Equal(("Key", "Value"), (column.XBindingPath, column.YBindingPath));
		Assert.Empty((ChartSeriesCollection)series.Convert(42, typeof(ChartSeriesCollection), null, CultureInfo.InvariantCulture));
	}

	[Fact]
	public void The_library_controls_are_the_list_and_combo_box_and_get_their_own_styles()
	{
		var theme = TestApp.Start(() => new DefaultTheme());
		var list = TestApp.Parented(new EnhancedListView());
		var combo = TestApp.Parented(new MultiSelectComboBox());

		Assert.IsAssignableFrom<SfListView>(list);
		Assert.IsAssignableFrom<SfComboBox>(combo);
		// Implicit styles match the exact type by default, so each subclass needs its own style
		// object.
		Assert.NotSame(theme[typeof(SfListView).FullName], theme[typeof(EnhancedListView).FullName]);
		Assert.Contains(AppliedSetters((Style)theme[typeof(EnhancedListView).FullName]), s => Equals(list.GetValue(s.Property), Expected(s)));
		Assert.Contains(AppliedSetters((Style)theme[typeof(MultiSelectComboBox).FullName]), s => Equals(combo.GetValue(s.Property), Expected(s)));
	}

	[Fact]
	public void Icon_glyphs_are_distinct_and_FontIcons_is_UIFontIcons()
	{
		string[] glyphs = typeof(SyncfusionIcons).GetFields().Select(f => (string)f.GetValue(null)).ToArray();

		// Reads every public static field of SyncfusionIcons, so adding a glyph changes this
		// count.
		Assert.Equal(8, glyphs.Length);
		Assert.Equal(glyphs.Length, glyphs.Distinct().Count());
		Assert.All(glyphs, g => Assert.False(string.IsNullOrWhiteSpace(g)));
		Assert.Equal("UIFontIcons", new Fonts()["FontIcons"]);
	}
}
