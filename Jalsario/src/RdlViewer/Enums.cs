/*
 * Viewer scroll and zoom modes; each enum declares only the single member Nill.
 */
namespace Jalsario.RdlViewer
{
    public enum ScrollModeEnum { Nill }

    public enum ZoomEnum { Nill }
}
