namespace Jalsario.RDLDesign.Design
{
    /// <summary>The designer's views; None marks the designer and the editor as in step.</summary>
    public enum ECurrentView { None, Design, Edit, Preview }

    /// <summary>How a field shows in the designer: by its alias, by table.field, or as in the formula box.</summary>
    public enum EFieldCaptionMode { Alias, FullName, Formula }
}
