// Stand-in for the maker's base libraries SharedMauiXamlStylesLibrary and SharedMauiCoreLibrary; it is not them.
using Microsoft.Maui.Controls;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/dotnet/shared", "TelmeNia.Shared")]
[assembly: XmlnsDefinition("http://schemas.syncfusion.com/dotnet/shared", "TelmeNia.Shared.Core.Converters")]
