// Stand-in for the maker's base library SharedNetCoreLibrary (its Contact type); it is not it.
namespace TelmeNia.Shared.Core.Contacts;

public class Contact
{
    public string Name { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
}
