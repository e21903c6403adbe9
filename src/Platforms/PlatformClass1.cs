/*
 * Declares an empty public class whose only member is a parameterless constructor that does
 * nothing.
 */
namespace SharedMauiXamlStylesLibrary
{
    public class PlatformClass1
    {
        public PlatformClass1() { }
    }
}
