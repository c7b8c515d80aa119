// Stands in for the RemObjects SDK: the HTTP client channel (POSTs a message, reads the reply).
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace RemObjects.SDK
{
    public class HttpClientChannel : IClientChannel
    {
        public HttpClientChannel()
        {
            Timeout = 60000;
        }

        public HttpClientChannel(string aTargetUrl) : this()
        {
            TargetUrl = aTargetUrl;
        }

        /// <summary>The URL the messages are posted to.</summary>
        public string TargetUrl { get; set; }

        /// <summary>Proxy for the requests; null goes direct.</summary>
        public IWebProxy Proxy { get; set; }

        /// <summary>Milliseconds to wait for a reply.</summary>
        public int Timeout { get; set; }

        /// <summary>Raised before a request leaves, e.g. to look at its headers.</summary>
        public event EventHandler<ChannelRequestEventArgs> BeforeSend;

        public void Dispatch(IMessage aMessage)
        {
            if (string.IsNullOrEmpty(TargetUrl))
            {
                throw new InvalidOperationException("No target URL set for the channel.");
            }

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(TargetUrl);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Timeout = Timeout;
            request.ReadWriteTimeout = Timeout;
            request.Proxy = Proxy;
            request.KeepAlive = false;
            if (BeforeSend != null)
            {
                BeforeSend(this, new ChannelRequestEventArgs(request, aMessage));
            }

            using (MemoryStream body = new MemoryStream())
            {
                aMessage.WriteToStream(body);
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    body.WriteTo(stream);
                }
            }

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                // An error reply with a message body is the server's exception; anything else is
                // the transport's.
                response = ex.Response as HttpWebResponse;
                if (response == null || !(response.ContentType ?? "").StartsWith("text/xml"))
                {
                    if (response != null) response.Close();
                    throw;
                }
            }

            using (response)
            using (Stream stream = response.GetResponseStream())
            {
                aMessage.ReadFromStream(stream);
            }

            Exception error = aMessage.ReadException();
            if (error != null)
            {
                throw error;
            }
        }

        public IAsyncResult AsyncDispatch(IMessage aMessage, AsyncCallback aCallback, object aUserData)
        {
            ClientAsyncResult result = new ClientAsyncResult(aMessage, aUserData);
            ThreadPool.QueueUserWorkItem(delegate
            {
                Exception error = null;
                try
                {
                    Dispatch(aMessage);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                result.Complete(error);
                if (aCallback != null)
                {
                    aCallback(result);
                }
            });
            return result;
        }
    }

    public class ChannelRequestEventArgs : EventArgs
    {
        public ChannelRequestEventArgs(HttpWebRequest request, IMessage message)
        {
            Request = request;
            Message = message;
        }

        public HttpWebRequest Request { get; private set; }
        public IMessage Message { get; private set; }
    }

    /// <summary>
    /// The reply of an AsyncDispatch travels here, so any proxy can end the call. Reading Message
    /// of a failed call throws its error.
    /// </summary>
    public class ClientAsyncResult : IClientAsyncResult
    {
        private readonly IMessage message;
        private readonly ManualResetEvent waitHandle = new ManualResetEvent(false);
        private Exception error;
        private volatile bool completed;

        public ClientAsyncResult(IMessage aMessage, object aUserData)
        {
            message = aMessage;
            AsyncState = aUserData;
        }

        internal void Complete(Exception anError)
        {
            error = anError;
            completed = true;
            waitHandle.Set();
        }

        public IMessage Message
        {
            get
            {
                waitHandle.WaitOne();
                if (error != null)
                {
                    throw error;
                }
                return message;
            }
        }

        /// <summary>The error of a failed call, or null.</summary>
        public Exception Error
        {
            get { return error; }
        }

        public object AsyncState { get; private set; }
        public WaitHandle AsyncWaitHandle { get { return waitHandle; } }
        public bool CompletedSynchronously { get { return false; } }
        public bool IsCompleted { get { return completed; } }
    }
}
