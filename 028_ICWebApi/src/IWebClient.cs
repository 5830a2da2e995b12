namespace ICWebApi
{
    /// <summary>
    /// Sends a request body as JSON to a path relative to the API's base address and reads the
    /// answer as T.
    /// </summary>
    public interface IWebClient
    {
        T PostRequest<T>(string relativeUrl, object body);
    }
}
