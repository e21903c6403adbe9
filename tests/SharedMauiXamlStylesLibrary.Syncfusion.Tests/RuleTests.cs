/*
 * Checks the behaviours the job facts depend on. Themed values must be re-evaluated when the app
 * theme or a colour resource changes, and leaving a visual state must restore the style value.
 * Dictionaries must load by path with only their own keys, and a missing resource must fail naming
 * its key. Template bindings must follow a new item and a new parent.
 */
using Microsoft.Maui.ApplicationModel;
using Syncfusion.Maui.Buttons;
using Syncfusion.Maui.Expander;
using Syncfusion.Maui.ListView;
using TelmeNia.Shared.Core.Contacts;
using TelmeNia.Shared.Syncfusion.Themes.ItemTemplates;
using GraphicsColors = Microsoft.Maui.Graphics.Colors;

namespace TelmeNia.Shared.Syncfusion.Tests;

/// <summary>The rules the jobs rest on, where a fault would hide.</summary>
public class RuleTests
{
	/// <summary>
	/// Dark then Light must land back on the light disabled gray. Replacing PrimaryColor must reach
	/// every view that took it, with the text and icon colours turning black against yellow.
	/// </summary>
	[Fact]
	public void Theme_switch_and_a_new_primary_colour_reevaluate_the_styled_values()
	{
		TestApp.Start(() => new DefaultTheme());
		var button = TestApp.Parented(new SfButton { IsEnabled = false });
		var expander = TestApp.Parented(new SfExpander { Style = (Style)Application.Current.Resources["Style.Syncfusion.SfExpander.Primary"] });

		Application.Current.UserAppTheme = AppTheme.Dark;
		Application.Current.UserAppTheme = AppTheme.Light;
		Assert.Equal(new SolidColorBrush(TestApp.Color("Gray300")), button.Background);

		button.IsEnabled = true;
		Application.Current.Resources["PrimaryColor"] = GraphicsColors.Yellow;
		Assert.Equal(new SolidColorBrush(GraphicsColors.Yellow), button.Background);
		Assert.Equal(GraphicsColors.Black, button.GetValue(SfButton.TextColorProperty));
		Assert.Equal(new SolidColorBrush(GraphicsColors.Yellow), expander.HeaderBackground);
		Assert.Equal(GraphicsColors.Black, expander.GetValue(SfExpander.HeaderIconColorProperty));
	}

	[Fact]
	public void Leaving_a_visual_state_shows_the_style_value_again()
	{
		TestApp.Start(() => new DefaultTheme());
		var button = TestApp.Parented(new SfButton { Style = (Style)Application.Current.Resources["Style.Syncfusion.SfButton.Icon"] });
		Assert.Equal(new SolidColorBrush(TestApp.Color("PrimaryColor")), button.Background);

		Assert.True(VisualStateManager.GoToState(button, "PointerOver"));
		Assert.Equal(new SolidColorBrush(TestApp.Color("Transparent")), button.Background);

		// GoToState returns false for a state the button does not define; Normal must then restore
		// the primary colour.
		Assert.False(VisualStateManager.GoToState(button, "Checked"));
		Assert.True(VisualStateManager.GoToState(button, "Normal"));
		Assert.Equal(new SolidColorBrush(TestApp.Color("PrimaryColor")), button.Background);
	}

	[Fact]
	public void Source_resolves_a_path_with_or_without_assembly_and_a_XamlResourceId()
	{
		TestApp.Start(() => new ResourceDictionary());
		ResourceDictionary button = TestApp.Source("/Resources/Themes/Controls/SfButton.xaml");
		ResourceDictionary list = TestApp.Source("/Resources/Themes/Controls/SfListView.xaml");

		Assert.Equal("UIFontIcons", button["FontIcons"]);
		Assert.IsType<DataTemplate>(list["DataTemplate.Syncfusion.Swipe.Delete"]);
		Assert.Throws<KeyNotFoundException>(() => button["DataTemplate.Syncfusion.Swipe.Delete"]);
	}

	[Fact]
	public void A_missing_static_resource_fails_loudly()
	{
		// A bare Application with no merged resources, so the template's style lookup has nothing
		// to find.
		new Application();
		var templates = new GeneralItemTemplates();

		// The lookup fails only once content is created, and the message must name the missing
		// key.
		var error = Assert.Throws<KeyNotFoundException>(() => ((DataTemplate)templates["DataTemplate.Syncfusion.Contact.Default"]).CreateContent());
		Assert.Contains("Style.Core.Border.Profile", error.Message);
	}

	[Fact]
	public void Bindings_follow_a_new_item_and_a_new_enclosing_list()
	{
		var theme = TestApp.Start(() => new DefaultTheme());
		var contactView = (View)((DataTemplate)theme["DataTemplate.Syncfusion.Contact.Default"]).CreateContent();
		contactView.BindingContext = new Contact { FirstName = "Ada", LastName = "Lovelace" };
		contactView.BindingContext = new Contact { FirstName = "Alan", LastName = "Turing" };
		Assert.Equal("Turing, Alan", TestApp.Views(contactView).OfType<Label>().Single().FormattedText.ToString());

		var first = new JobTests.ItemCommands();
		var second = new JobTests.ItemCommands();
		var swipe = (View)((DataTemplate)theme["DataTemplate.Syncfusion.Swipe.Delete"]).CreateContent();
		// The context is set before the swipe is moved from the first list to the second.
		swipe.BindingContext = "item";
		swipe.Parent = TestApp.Parented(new SfListView { BindingContext = first });
		swipe.Parent = TestApp.Parented(new SfListView { BindingContext = second });
		var tap = (TapGestureRecognizer)TestApp.Views(swipe).OfType<Label>().Single().GestureRecognizers.Single();
		tap.Command.Execute(tap.CommandParameter);

		// Commands resolve against the current parent only, so the first list must see no call.
		Assert.Empty(first.Calls);
		Assert.Equal(("Delete", (object)"item"), second.Calls.Single());
	}
}
