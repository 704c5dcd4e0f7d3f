// Stand-in for mscomctl (Microsoft Windows Common Controls type library): only the enum that
// the VB6 components' wrappers (025, 029, 042) and 161 use for their BorderStyle property.
namespace mscomctl
{
    public enum BorderStyleConstants
    {
        ccNone = 0,
        ccFixedSingle = 1
    }
}
