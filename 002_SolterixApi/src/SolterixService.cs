namespace Solterix.Api
{
    /// <summary>
    /// Base of the service wrappers (XxxService / XxxServiceAsync): each reports its calls through
    /// the client and takes its proxy from it.
    /// </summary>
    public abstract class SolterixService
    {
        protected SolterixClient client;

        protected SolterixService(SolterixClient client)
        {
            this.client = client;
        }
    }
}
