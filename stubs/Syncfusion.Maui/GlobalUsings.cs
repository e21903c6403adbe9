// Stand-in for Syncfusion .NET MAUI, which no registry here serves; it is not Syncfusion's code: it only holds the values the library's styles set.
// Enums hold only the members the library uses, numbered from 1, and where a style sets a property to its type's zero
// value the default is another one, so that what a style sets differs from an unset property.
global using Microsoft.Maui;
global using Microsoft.Maui.Controls;
global using Microsoft.Maui.Graphics;
