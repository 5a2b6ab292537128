// Stand-in for the maker's own TBLibrary, which no registry serves: tOrient.cs imports the
// namespace and uses nothing from it, so it is declared here with no types.
namespace TBLibrary
{
}
