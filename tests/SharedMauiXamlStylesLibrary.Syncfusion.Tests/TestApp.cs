using Microsoft.Maui.Controls.Xaml;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelmeNia.Shared.Syncfusion.Tests;

/// <summary>Starts an app as a MAUI app does: a fresh Application whose resources hold the maker's
/// dictionaries (App.xaml's part), then the library's dictionary under test.</summary>
static class TestApp
{
	/// <summary>
	/// The app's own dictionaries; the library's styles look up their keys, and without them
	/// lookups throw KeyNotFoundException.
	/// </summary>
	const string AppResources = """
		<ResourceDictionary xmlns="http://schemas.microsoft.com/dotnet/2021/maui"
		                    xmlns:shared="clr-namespace:TelmeNia.Shared;assembly=SharedMauiXamlStylesLibrary">
		    <ResourceDictionary.MergedDictionaries>
		        <shared:Colors />
		        <shared:Fonts />
		        <shared:FontSizes />
		        <shared:SharedConverters />
		        <ResourceDictionary Source="/Resources/Themes/Controls/Label.xaml;assembly=SharedMauiXamlStylesLibrary" />
		        <ResourceDictionary Source="/Resources/Themes/Controls/Entry.xaml;assembly=SharedMauiXamlStylesLibrary" />
		        <ResourceDictionary Source="/Resources/Themes/Controls/DatePicker.xaml;assembly=SharedMauiXamlStylesLibrary" />
		        <ResourceDictionary Source="/Resources/Themes/Controls/Border.xaml;assembly=SharedMauiXamlStylesLibrary" />
		        <ResourceDictionary Source="/Resources/Themes/Controls/StackLayout.xaml;assembly=SharedMauiXamlStylesLibrary" />
		    </ResourceDictionary.MergedDictionaries>
		</ResourceDictionary>
		""";

	/// <summary>Starts the app, then creates the library's dictionary and merges it, as App.xaml does.</summary>
	public static T Start<T>(Func<T> library) where T : ResourceDictionary
	{
		// A new Application becomes Application.Current, so each test starts without the previous
		// test's resources.
		var app = new Application();
		app.Resources.MergedDictionaries.Add(new ResourceDictionary().LoadFromXaml(AppResources));
		// Built only now, after the app's dictionaries are merged, so its lookups through
		// Application.Current find them.
		T dictionary = library();
		app.Resources.MergedDictionaries.Add(dictionary);
		return dictionary;
	}

	/// <summary>A library dictionary loaded by its path, as an app's XAML merges it.</summary>
	public static ResourceDictionary Source(string path) => new ResourceDictionary().LoadFromXaml(
		$"""<ResourceDictionary xmlns="http://schemas.microsoft.com/dotnet/2021/maui" Source="{path};assembly=SharedMauiXamlStylesLibrary.Syncfusion" />""");

	/// <summary>Parents a view under a root layout, as a page does; implicit styles apply then.</summary>
	public static T Parented<T>(T view, object bindingContext = null) where T : View
	{
		// The root is reachable only as view.Parent; a given bindingContext flows down to the
		// view.
		var root = new StackLayout { BindingContext = bindingContext };
		root.Children.Add(view);
		return view;
	}

	/// <summary>
	/// Throws KeyNotFoundException for a missing key, and the cast throws if the value is not a
	/// Color.
	/// </summary>
	public static Color Color(string key) => (Color)Application.Current.Resources[key];

	/// <summary>The view and the views under it, through layouts' children and borders' content.</summary>
	public static IEnumerable<View> Views(View view) => view switch
	{
		Layout layout => layout.Children.SelectMany(Views).Prepend(view),
		Border { Content: { } content } => Views(content).Prepend(view),
		_ => new[] { view },
	};
}
