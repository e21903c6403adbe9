// Stand-in for .NET MAUI Controls (not served by any registry here); it is not MAUI.
global using Microsoft.Maui;
global using Microsoft.Maui.Graphics;
global using Microsoft.Maui.Layouts;
