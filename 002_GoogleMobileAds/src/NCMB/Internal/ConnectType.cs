/*
 * Lists the four HTTP methods a request can use.
 */
namespace NCMB.Internal
{
    /// <summary>
    /// NCMBRestClientプロパティで指定する内部定数
    /// </summary>
    internal enum ConnectType
    {
        GET,
        POST,
        PUT,
        DELETE,
    }
}
