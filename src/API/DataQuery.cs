namespace NORRORIO.API
{
    /// <summary>
    /// Query helper the document editors hold; nothing of it is called yet.
    /// </summary>
    class DataQuery
    {
    }
}
