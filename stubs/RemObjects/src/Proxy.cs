// Stands in for the RemObjects SDK: base classes of the generated service proxies.
using System;

namespace RemObjects.SDK
{
    /// <summary>
    /// Holds the message and channel a proxy calls through. Each call takes a fresh message from
    /// __GetMessage, so calls may run at once on one proxy.
    /// </summary>
    public abstract class Proxy : IRemoteService
    {
        private readonly string overrideInterfaceName;

        protected Proxy(IMessage aMessage, IClientChannel aClientChannel)
            : this(aMessage, aClientChannel, null)
        {
        }

        protected Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName)
        {
            if (aMessage == null) throw new ArgumentNullException("aMessage");
            if (aClientChannel == null) throw new ArgumentNullException("aClientChannel");
            __Message = aMessage;
            __ClientChannel = aClientChannel;
            overrideInterfaceName = aOverrideInterfaceName;
        }

        protected Proxy(IRemoteService aRemoteService)
            : this(aRemoteService.Message, aRemoteService.ClientChannel, null)
        {
        }

        protected Proxy(IRemoteService aRemoteService, string aOverrideInterfaceName)
            : this(aRemoteService.Message, aRemoteService.ClientChannel, aOverrideInterfaceName)
        {
        }

        protected Proxy(Uri aUri)
            : this(new XmlMessage(), new HttpClientChannel(aUri.ToString()), null)
        {
        }

        protected Proxy(string aUrl)
            : this(new Uri(aUrl))
        {
        }

        protected IMessage __Message { get; private set; }

        protected IClientChannel __ClientChannel { get; private set; }

        IMessage IRemoteService.Message
        {
            get { return __Message; }
        }

        IClientChannel IRemoteService.ClientChannel
        {
            get { return __ClientChannel; }
        }

        protected abstract string __GetInterfaceName();

        protected string __GetActiveInterfaceName()
        {
            return string.IsNullOrEmpty(overrideInterfaceName) ? __GetInterfaceName() : overrideInterfaceName;
        }

        protected IMessage __GetMessage()
        {
            return __Message.CreateNew();
        }
    }

    /// <summary>Base of the Begin/End proxies; the End half reads the reply from the IAsyncResult.</summary>
    public abstract class AsyncProxy : Proxy
    {
        protected AsyncProxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel) { }
        protected AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) { }
        protected AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) { }
        protected AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) { }
        protected AsyncProxy(Uri aUri) : base(aUri) { }
        protected AsyncProxy(string aUrl) : base(aUrl) { }
    }
}
