// Stands in for the mail appliance: an HTTP server answering the client's remote calls from in-memory data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using Solterix.Api.Legacy;

namespace ApplianceStandIn
{
    /// <summary>
    /// The appliance stand-in. Remote calls arrive as POSTs to /bin and go to the method marked
    /// [RemoteCall("Service", "Method")] in one of the partial Server.Service.cs files; plain GETs
    /// go to the method marked [HttpGet("/path/prefix")] with the longest matching prefix. Each call
    /// runs under one lock on the data, so handlers change Data freely.
    /// </summary>
    public partial class ApplianceServer : IDisposable
    {
        public const string DefaultDataFileName = "appliance-data.json";

        /// <summary>Path of the remote-call endpoint (the client posts to its appliance URL plus this).</summary>
        public const string ServicePath = "/bin";

        private readonly MessageDispatcher dispatcher = new MessageDispatcher();
        private readonly List<KeyValuePair<string, MethodInfo>> getHandlers = new List<KeyValuePair<string, MethodInfo>>();
        private readonly Dictionary<string, long> sessions = new Dictionary<string, long>();
        protected readonly object dataLock = new object();
        private HttpListener listener;
        private Thread listenerThread;

        public ApplianceServer()
        {
            RegisterHandlers();
        }

        /// <summary>The data the calls answer from and change.</summary>
        public ApplianceData Data { get; private set; }

        public int Port { get; private set; }

        /// <summary>Base address, e.g. http://127.0.0.1:8080 (what the user types as the appliance URL).</summary>
        public string Url
        {
            get { return "http://127.0.0.1:" + Port; }
        }

        /// <summary>The data file beside the program (its original place, also when the runner shadow-copies it).</summary>
        public static string DefaultDataFile
        {
            get
            {
                string program = new Uri(typeof(ApplianceServer).Assembly.CodeBase).LocalPath;
                return Path.Combine(Path.GetDirectoryName(program), DefaultDataFileName);
            }
        }

        /// <summary>
        /// Loads the data and listens on 127.0.0.1:port (port 0: a free port).
        /// </summary>
        public void Start(int port, string dataFile = null)
        {
            LoadData(dataFile ?? DefaultDataFile);

            Port = port != 0 ? port : FindFreePort();
            listener = new HttpListener();
            listener.Prefixes.Add(Url + "/");
            listener.Start();

            listenerThread = new Thread(Listen);
            listenerThread.IsBackground = true;
            listenerThread.Name = "ApplianceServer";
            listenerThread.Start();
        }

        public void Stop()
        {
            HttpListener current = listener;
            listener = null;
            if (current != null)
            {
                current.Close();
            }
        }

        public void Dispose()
        {
            Stop();
        }

        /// <summary>Replaces the data with the file's and ends every session.</summary>
        public void LoadData(string dataFile)
        {
            lock (dataLock)
            {
                Data = ApplianceData.Load(dataFile);
                sessions.Clear();
            }
        }

        private static int FindFreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        #region Registration

        private void RegisterHandlers()
        {
            foreach (MethodInfo method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                foreach (RemoteCallAttribute call in method.GetCustomAttributes(typeof(RemoteCallAttribute), false))
                {
                    MethodInfo target = method;
                    RemoteCallAttribute attribute = call;
                    dispatcher.Register(call.Service, call.Method, delegate(IMessage request, IMessage response)
                    {
                        Invoke(target, attribute, request, response);
                    });
                }
                foreach (HttpGetAttribute get in method.GetCustomAttributes(typeof(HttpGetAttribute), false))
                {
                    getHandlers.Add(new KeyValuePair<string, MethodInfo>(get.PathPrefix, method));
                }
            }
            getHandlers.Sort((a, b) => b.Key.Length.CompareTo(a.Key.Length));
        }

        private void Invoke(MethodInfo method, RemoteCallAttribute attribute, IMessage request, IMessage response)
        {
            lock (dataLock)
            {
                RemoteCall call = new RemoteCall(request, response);
                if (!attribute.Sessionless)
                {
                    long userID;
                    if (string.IsNullOrEmpty(request.SessionID) || !sessions.TryGetValue(request.SessionID, out userID))
                    {
                        throw new ERoNoSessionFound("No session found. Please log on again.");
                    }
                    call.SessionID = request.SessionID;
                    call.User = Data.Core.FindUser(userID);
                }
                try
                {
                    method.Invoke(this, new object[] { call });
                }
                catch (TargetInvocationException ex)
                {
                    throw ex.InnerException;
                }
            }
        }

        #endregion

        #region Sessions

        /// <summary>Opens a session for the user and returns its id.</summary>
        protected string CreateSession(long userID)
        {
            string sessionID = Guid.NewGuid().ToString("N");
            sessions[sessionID] = userID;
            return sessionID;
        }

        /// <summary>The user of a session id (e.g. from a URL), or null.</summary>
        protected UserData FindSessionUser(string sessionID)
        {
            lock (dataLock)
            {
                long userID;
                return sessionID != null && sessions.TryGetValue(sessionID, out userID) ? Data.Core.FindUser(userID) : null;
            }
        }

        #endregion

        #region HTTP

        private void Listen()
        {
            while (true)
            {
                HttpListener current = listener;
                if (current == null || !current.IsListening)
                {
                    return;
                }
                HttpListenerContext context;
                try
                {
                    context = current.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(delegate { Handle(context); });
            }
        }

        private void Handle(HttpListenerContext context)
        {
            try
            {
                string path = context.Request.Url.AbsolutePath;
                if (context.Request.HttpMethod == "POST" && path == ServicePath)
                {
                    HandleRemoteCall(context);
                }
                else if (context.Request.HttpMethod == "GET")
                {
                    HandleGet(context, path);
                }
                else
                {
                    WriteText(context, 405, "text/plain", "Method not allowed");
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("! {0}", ex);
                try
                {
                    WriteText(context, 500, "text/plain", ex.Message);
                }
                catch (Exception)
                {
                }
            }
        }

        private void HandleRemoteCall(HttpListenerContext context)
        {
            IMessage reply = dispatcher.Dispatch(context.Request.InputStream);
            Exception error = reply.ReadException();
            if (error != null)
            {
                Console.Error.WriteLine("! {0}.{1}: {2}", reply.InterfaceName, reply.MessageName, error.Message);
            }
            using (MemoryStream body = new MemoryStream())
            {
                reply.WriteToStream(body);
                WriteBytes(context, error == null ? 200 : 500, "text/xml; charset=utf-8", body.ToArray());
            }
        }

        private void HandleGet(HttpListenerContext context, string path)
        {
            foreach (KeyValuePair<string, MethodInfo> handler in getHandlers)
            {
                if (path.StartsWith(handler.Key, StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        handler.Value.Invoke(this, new object[] { context });
                    }
                    catch (TargetInvocationException ex)
                    {
                        throw ex.InnerException;
                    }
                    return;
                }
            }
            WriteText(context, 404, "text/plain", "Not found: " + path);
        }

        protected static void WriteText(HttpListenerContext context, int status, string contentType, string text)
        {
            WriteBytes(context, status, contentType + (contentType.Contains("charset") ? "" : "; charset=utf-8"), Encoding.UTF8.GetBytes(text));
        }

        protected static void WriteBytes(HttpListenerContext context, int status, string contentType, byte[] bytes)
        {
            HttpListenerResponse response = context.Response;
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }

        #endregion
    }

    /// <summary>One remote call: its request and reply, and for session calls the session and user.</summary>
    public class RemoteCall
    {
        public RemoteCall(IMessage request, IMessage response)
        {
            Request = request;
            Response = response;
        }

        public IMessage Request { get; private set; }
        public IMessage Response { get; private set; }
        public string SessionID { get; internal set; }
        public UserData User { get; internal set; }
    }

    /// <summary>Marks a handler of one remote call: void Method(RemoteCall call).</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class RemoteCallAttribute : Attribute
    {
        public RemoteCallAttribute(string service, string method)
        {
            Service = service;
            Method = method;
        }

        public string Service { get; private set; }
        public string Method { get; private set; }

        /// <summary>True for calls made before logon (no session id needed).</summary>
        public bool Sessionless { get; set; }
    }

    /// <summary>Marks a handler of plain GETs below a path: void Method(HttpListenerContext context).</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class HttpGetAttribute : Attribute
    {
        public HttpGetAttribute(string pathPrefix)
        {
            PathPrefix = pathPrefix;
        }

        public string PathPrefix { get; private set; }
    }
}
