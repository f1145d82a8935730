// Stand-in for the DIG.GBLContent namespace, which WorldMenuController only names in a using directive.
namespace DIG.GBLContent
{
}
