namespace Jalsario.Utility
{
    /// <summary>
    /// A parameterless action, as hung on custom menu items.
    /// </summary>
    public delegate void VoidHandler();
}
