/*
 * Declares event handler signatures for stream, authentication, connection-check, error,
 * loading-indicator and remote-request events, each taking a sender and its own event args type.
 */
namespace Solterix.Api
{
    public delegate void OnAfterReceiveStreamHandler(object sender, StreamEventArgs e);
    public delegate void OnAuthenticatedEventHandler(object sender, AuthenticatedEventArgs e);
    public delegate void OnBeforeSendStreamHandler(object sender, StreamEventArgs e);
    public delegate void OnCheckConnectionEventHandler(object sender, CheckConnectionEventArgs e);
    public delegate void OnErrorHandler(object sender, ExceptionEventArgs e);
    public delegate void OnShowLoadingIndicator(object sender, LoadingIndicatorEventArgs e);
    public delegate void RemoteRequestEventHandler(object sender, RemoteRequestEventArgs e);
}
