namespace NORRORIO.API
{
    /// <summary>
    /// Shared helpers of the login form; nothing of it is called yet.
    /// </summary>
    class PublicFun
    {
    }
}
