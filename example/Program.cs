// An app's part, and no more: set up the Application with the maker's dictionaries and DefaultTheme, parent a
// few controls, print their styled values in Light and Dark, build a contact template and a swipe template, and
// tap its delete action.
using System.Windows.Input;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Syncfusion.Maui.Buttons;
using Syncfusion.Maui.ListView;
using TelmeNia.Shared.Core.Contacts;
using TelmeNia.Shared.Syncfusion;
using TelmeNia.Shared.Syncfusion.Controls;
using TelmeNia.Shared.Syncfusion.FontIcons;

// Creating the Application makes it Application.Current. Theme bindings and dynamic resources read
// Application.Current when they attach, so it has to exist before any control is styled.
var app = new Application();
// The library's color, font, size and converter dictionaries, plus its Label, Border and
// StackLayout styles, merge first. Merged dictionaries are searched last to first, so a key that
// DefaultTheme also defines resolves to DefaultTheme's value.
app.Resources.MergedDictionaries.Add(new ResourceDictionary().LoadFromXaml("""
	<ResourceDictionary xmlns="http://schemas.microsoft.com/dotnet/2021/maui"
	                    xmlns:shared="clr-namespace:TelmeNia.Shared;assembly=SharedMauiXamlStylesLibrary">
	    <ResourceDictionary.MergedDictionaries>
	        <shared:Colors />
	        <shared:Fonts />
	        <shared:FontSizes />
	        <shared:SharedConverters />
	        <ResourceDictionary Source="/Resources/Themes/Controls/Label.xaml;assembly=SharedMauiXamlStylesLibrary" />
	        <ResourceDictionary Source="/Resources/Themes/Controls/Border.xaml;assembly=SharedMauiXamlStylesLibrary" />
	        <ResourceDictionary Source="/Resources/Themes/Controls/StackLayout.xaml;assembly=SharedMauiXamlStylesLibrary" />
	    </ResourceDictionary.MergedDictionaries>
	</ResourceDictionary>
	"""));
app.Resources.MergedDictionaries.Add(new DefaultTheme());

var root = new StackLayout();
var button = new SfButton();
var checkBox = new SfCheckBox();
var list = new EnhancedListView();
root.Children.Add(button);
root.Children.Add(checkBox);
root.Children.Add(list);

// UserAppTheme raises RequestedThemeChanged only when the effective theme actually changes. Each
// AppThemeBinding refreshes from that event, so the values printed right after the assignment
// already belong to that theme.
foreach (AppTheme theme in new[] { AppTheme.Light, AppTheme.Dark })
{
	app.UserAppTheme = theme;
	Console.WriteLine($"{theme}:");
	// Colors go through Hex so an unset one shows as (none). Background prints through its own
	// ToString.
	Console.WriteLine($"  SfButton          Background={button.Background}  TextColor={Hex(button.GetValue(SfButton.TextColorProperty))}  FontFamily={button.GetValue(SfButton.FontFamilyProperty)}");
	Console.WriteLine($"  SfCheckBox        CheckedColor={Hex(checkBox.GetValue(SfCheckBox.CheckedColorProperty))}  TextColor={Hex(checkBox.GetValue(SfCheckBox.TextColorProperty))}");
	Console.WriteLine($"  EnhancedListView  SelectionBackground={list.GetValue(SfListView.SelectionBackgroundProperty)}");
}
// Switching back to Light means the templates below are created with light-theme values.
app.UserAppTheme = AppTheme.Light;

// CreateContent builds a new tree on each call. The casts and Single require a Grid root holding
// exactly one Label; otherwise they throw.
var contactView = (View)((DataTemplate)app.Resources["DataTemplate.Syncfusion.Contact.Default"]).CreateContent();
contactView.BindingContext = new Contact { Name = "Ada Lovelace", FirstName = "Ada", LastName = "Lovelace" };
var contactLabel = ((Grid)contactView).Children.OfType<Label>().Single();
Console.WriteLine($"Contact template shows: \"{contactLabel.FormattedText}\"");

var commands = new ItemCommands();
// The swipe Grid below is parented to this list, so template bindings that search for an
// SfListView ancestor can reach these commands.
var swipeList = new SfListView { BindingContext = commands };
root.Children.Add(swipeList);
var swipe = (Grid)((DataTemplate)app.Resources["DataTemplate.Syncfusion.Swipe.EditDelete"]).CreateContent();
swipe.Parent = swipeList;
swipe.BindingContext = "invoice #42";
// The delete action is found by its icon glyph. Single throws unless exactly one Label shows it,
// and the next line likewise needs exactly one gesture recognizer.
var deleteAction = swipe.Children.OfType<Label>().Single(label => label.Text == SyncfusionIcons.Delete);
var tap = (TapGestureRecognizer)deleteAction.GestureRecognizers.Single();
// This mimics a tap using the recognizer's own CommandParameter.
tap.Command.Execute(tap.CommandParameter);

// ToArgbHex(true) includes alpha. Anything that is not a Color, null included, prints (none).
static string Hex(object color) => (color as Microsoft.Maui.Graphics.Color)?.ToArgbHex(true) ?? "(none)";

sealed class ItemCommands
{
	public ICommand EditItemCommand { get; } = new PrintingCommand("EditItemCommand");
	public ICommand DeleteItemCommand { get; } = new PrintingCommand("DeleteItemCommand");
}

/// <summary>
/// Each instance prints its own name, so the output shows which command a swipe action reached.
/// </summary>
sealed class PrintingCommand(string name) : ICommand
{
	/// <summary>
	/// CanExecute is always true, so the event never needs raising and subscriptions are dropped.
	/// </summary>
	public event EventHandler CanExecuteChanged { add { } remove { } }
	public bool CanExecute(object parameter) => true;
	public void Execute(object parameter) => Console.WriteLine($"Swipe action tapped: {name} received \"{parameter}\"");
}
