namespace CommonLayer.General
{
    /// <summary>
    /// The group of a user account.
    /// </summary>
    public class CL_UserGroup
    {
    }
}
