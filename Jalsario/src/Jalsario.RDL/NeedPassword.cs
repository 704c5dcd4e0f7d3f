namespace Jalsario.RDL
{
    /// <summary>Asks the host for the password of a data source reference.</summary>
    public delegate string NeedPassword();
}
