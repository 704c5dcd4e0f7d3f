/*
 * Style enumerations that DesignCtl.SelectedStyle parses from the definition without regard to
 * case; text that matches no name leaves StyleInfo's default.
 */
namespace Jalsario.RDL
{
    public enum DirectionEnum { LTR, RTL }

    public enum FontStyleEnum { Normal, Italic }

    public enum TextAlignEnum { General, Left, Center, Right }

    public enum TextDecorationEnum { None, Underline, Overline, LineThrough }

    /// <summary>The border styles of the report definition schema.</summary>
    public enum BorderStyleEnum { None, Dotted, Dashed, Solid, Double, Groove, Ridge, Inset, WindowInset, Outset }
}
