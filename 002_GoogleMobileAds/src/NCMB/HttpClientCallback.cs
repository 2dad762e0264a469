/*
 * Declares internal callbacks that receive an HTTP status code, the response as text or raw bytes,
 * and an NCMBException.
 */
namespace NCMB
{
    /// <summary>
    /// Callbacks for HttpClientCallback.
    /// </summary>
	internal delegate void HttpClientCallback (int statusCode, string responseData, NCMBException e);
	internal delegate void HttpClientFileDataCallback (int statusCode, byte[] responseData, NCMBException e);
}
