// Stand-in for the maker's base library SharedNetCoreLibrary (its ProVersionFeature type); it is not it.
namespace TelmeNia.Shared.Core.Documentation;

public class ProVersionFeature
{
    public string Feature { get; set; }
}
