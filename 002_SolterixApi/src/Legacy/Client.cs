/*
 * Client-side proxies for two remote services: one lists, adds, removes, formats and enables or
 * disables storage and USB devices, and the other lists realm names and authenticates users. Every
 * remote method follows the same sequence: tag the shared proxy message with two attributes,
 * initialize a request naming the library, the active interface and the method, write the
 * arguments, finalize, dispatch over the client channel, read the named results, and clear the
 * message. The attributes are removed in a finally block, so they are undone whether the call
 * succeeds or throws. The two Co classes are static factories that return each proxy typed as its
 * service interface.
 */
using RemObjects.SDK;
using System;

namespace Solterix.Api.Legacy
{
    /// <summary>
    /// Proxy for the storage service; the message and client channel it uses come from the
    /// constructor overload chosen, via the RemObjects.SDK.Proxy base class.
    /// </summary>
    public class StorageMgr_Proxy : RemObjects.SDK.Proxy, IStorageMgr, RemObjects.SDK.IROService
    {

        /// <summary>
        /// Uses an existing message format and channel pair, so several proxies can share one
        /// connection setup.
        /// </summary>
        public StorageMgr_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : 
                base(aMessage, aClientChannel)
        {
        }

        /// <summary>
        /// Same as the message-and-channel overload, but passes an interface name to the base
        /// class; every call takes its interface name from __GetActiveInterfaceName rather than
        /// from a constant.
        /// </summary>
        public StorageMgr_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
                base(aMessage, aClientChannel, aOverrideInterfaceName)
        {
        }

        /// <summary>
        /// Takes the message and channel from a remote service component instead of explicit
        /// objects.
        /// </summary>
        public StorageMgr_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : 
                base(aRemoteService)
        {
        }

        /// <summary>
        /// Remote-service variant that also passes an interface name to the base class.
        /// </summary>
        public StorageMgr_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
                base(aRemoteService, aOverrideInterfaceName)
        {
        }

        /// <summary>
        /// The base class sets up the message and channel from the URI alone.
        /// </summary>
        public StorageMgr_Proxy(System.Uri aUri) : 
                base(aUri)
        {
        }

        /// <summary>
        /// String form of the URI constructor; the base class interprets the text.
        /// </summary>
        public StorageMgr_Proxy(string aUrl) : 
                base(aUrl)
        {
        }

        /// <summary>
        /// Gets the name of the RemObjects SDK Interface this Proxy implements
        /// </summary>
        protected override string __GetInterfaceName()
        {
            // Must match the interface name the server publishes, because the base class falls
            // back on it when no override name was given.
            return "StorageMgr";
        }

        /// <summary>
        /// Calling this method will result in an invocation to the server
        /// </summary>
        public virtual TRoUsbDevice[] GetUsbDeviceList()
        {
            // The request is built, sent and read on this message; the attributes below are set on
            // base.__Message for the current client channel.
            RemObjects.SDK.IMessage message = __GetMessage();
            // The two arrays are paired by position, so the first name goes with the first value.
            // Keep both arrays the same length and in the same order.
            base.__Message.SetAttributes(base.__ClientChannel, new string[] {
                        "targetnamespace",
                        "wsdl"}, new string[] {
                        "http://service.maildepot.solterix.com/",
                        "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
            // The try block exists so the attributes set above are cleared even when dispatch or
            // reading throws.
            try
            {
                // Arguments are the channel, the library name, the interface name resolved for
                // this proxy, and the remote method name, which must match the server's method
                // exactly.
                message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(base.__ClientChannel)), "Solterix", base.__GetActiveInterfaceName(), "GetUsbDeviceList");
                // Finalizing closes the request body; nothing may be written after this, and
                // dispatch expects a finalized message.
                message.FinalizeMessage();
                // Sends the request and blocks until the response has been loaded back into the
                // same message object, which is why the reads below use message.
                base.__ClientChannel.Dispatch(message);
                // The array is deserialized by its declared type with the default streaming
                // format; the name "Result" must match the server's output parameter.
                TRoUsbDevice[] result = ((TRoUsbDevice[])(message.Read("Result", typeof(TRoUsbDevice[]), RemObjects.SDK.StreamingFormat.Default)));
                // Runs only after every output has been read, because clearing drops the response
                // data; it is skipped when an exception is thrown earlier.
                message.Clear();
                return result;
            }
            finally
            {
                // Removes the per-call attributes from the shared message, so the next call on
                // this proxy starts without them.
                base.__Message.ClearAttributes(base.__ClientChannel);
            }
        }

        /// <summary>
        /// Calling this method will result in an invocation to the server
        /// </summary>
        public virtual int FormatUsbDevice(string Serial)
        {
            // Same request sequence as GetUsbDeviceList, with one input argument written between
            // initialize and finalize.
            RemObjects.SDK.IMessage message = __GetMessage();
            base.__Message.SetAttributes(base.__ClientChannel, new string[] {
                        "targetnamespace",
                        "wsdl"}, new string[] {
                        "http://service.maildepot.solterix.com/",
                        "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
            try
            {
                message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(base.__ClientChannel)), "Solterix", base.__GetActiveInterfaceName(), "FormatUsbDevice");
                // Arguments are written by name as UTF-8 strings; names and write order must match
                // the server's signature.
                message.WriteUtf8String("Serial", Serial);
                message.FinalizeMessage();
                base.__ClientChannel.Dispatch(message);
                // The server's int return value is passed back unchanged; this proxy gives it no
                // meaning.
                int result = message.ReadInt32("Result");
                message.Clear();
                return result;
            }
            finally
            {
                base.__Message.ClearAttributes(base.__ClientChannel);
            }
        }

        /// <summary>
        /// Calling this method will result in an invocation to the server
        /// </summary>
        public virtual TRoStorageDevice[] GetStorageDeviceList()
        {
            // Same request sequence as GetUsbDeviceList, with no arguments and a device array
            // returned.
            RemObjects.SDK.IMessage message = __GetMessage();
            base.__Message.SetAttributes(base.__ClientChannel, new string[] {
                        "targetnamespace",
                        "wsdl"}, new string[] {
                        "http://service.maildepot.solterix.com/",
                        "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
            try
            {
                message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(base.__ClientChannel)), "Solterix", base.__GetActiveInterfaceName(), "GetStorageDeviceList");
                message.FinalizeMessage();
                base.__ClientChannel.Dispatch(message);
                // Read with the default streaming format; the same pattern as the USB list, but
                // for the storage device record type.
                TRoStorageDevice[] result = ((TRoStorageDevice[])(message.Read("Result", typeof(TRoStorageDevice[]), RemObjects.SDK.StreamingFormat.Default)));
                message.Clear();
                return result;
            }
            finally
            {
                base.__Message.ClearAttributes(base.__ClientChannel);
            }
        }

        /// <summary>
        /// Calling this method will result in an invocation to the server
        /// </summary>
        public virtual TRoStorageDevice AddUsbStorageDevice(string Name, string Serial, string VolumeID)
        {
            // Sends three string arguments and receives a single storage device record built by
            // the server.
            RemObjects.SDK.IMessage message = __GetMessage();
            base.__Message.SetAttributes(base.__ClientChannel, new string[] {
                        "targetnamespace",
                        "wsdl"}, new string[] {
                        "http://service.maildepot.solterix.com/",
                        "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
            try
            {
                message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(base.__ClientChannel)), "Solterix", base.__GetActiveInterfaceName(), "AddUsbStorageDevice");
                // Written in the order Name, Serial, VolumeID; keep this order aligned with the
                // server's parameter order when the signature changes.
                message.WriteUtf8String("Name", Name);
                message.WriteUtf8String("Serial", Serial);
                message.WriteUtf8String("VolumeID", VolumeID);
                message.FinalizeMessage();
                base.__ClientChannel.Dispatch(message);
                // One record is read rather than an array, using the record type as the target
                // type.
                TRoStorageDevice result = ((TRoStorageDevice)(message.Read("Result", typeof(TRoStorageDevice), RemObjects.SDK.StreamingFormat.Default)));
                message.Clear();
                return result;
            }
            finally
            {
                base.__Message.ClearAttributes(base.__ClientChannel);
            }
        }

        /// <summary>
        /// Calling this method will result in an invocation to the server
        /// </summary>
        public virtual int RemoveStorageDevice(string GUID)
        {
            // Sends a single GUID string and returns the server's int status unchanged.
            RemObjects.SDK.IMessage message = __GetMessage();
            base.__Message.SetAttributes(base.__ClientChannel, new string[] {
                        "targetnamespace",
                        "wsdl"}, new string[] {
                        "http://service.maildepot.solterix.com/",
                        "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
            try
            {
                message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(base.__ClientChannel)), "Solterix", base.__GetActiveInterfaceName(), "RemoveStorageDevice");
                message.WriteUtf8String("GUID", GUID);
                message.FinalizeMessage();
                base.__ClientChannel.Dispatch(message);
                // As in FormatUsbDevice, any success or failure meaning of this int is decided by
                // the server.
                int result = message.ReadInt32("Result");
                message.Clear();
                return result;
            }
            finally
            {
                base.__Message.ClearAttributes(base.__ClientChannel);
            }
        }

        /// <summary>
        /// Calling this method will result in an invocation to the server
        /// </summary>
        public virtual int GetStorageDeviceState(string GUID, out string State)
        {
            // Returns two values: the int result, and the state text through the out parameter.
            RemObjects.SDK.IMessage message = __GetMessage();
            base.__Message.SetAttributes(base.__ClientChannel, new string[] {
                        "targetnamespace",
                        "wsdl"}, new string[] {
                        "http://service.maildepot.solterix.com/",
                        "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
            try
            {
                message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(base.__ClientChannel)), "Solterix", base.__GetActiveInterfaceName(), "GetStorageDeviceState");
                message.WriteUtf8String("GUID", GUID);
                message.FinalizeMessage();
                base.__ClientChannel.Dispatch(message);
                // "Result" is read before "State", following the order of the response fields.
                int result = message.ReadInt32("Result");
                // State is assigned only on the success path; if an exception is thrown, the
                // caller never sees the out value.
                State = message.ReadUtf8String("State");
                message.Clear();
                return result;
            }
            finally
            {
                base.__Message.ClearAttributes(base.__ClientChannel);
            }
        }

        /// <summary>
        /// Calling this method will result in an invocation to the server
        /// </summary>
        public virtual int SetStorageDeviceState(string GUID, bool Enable)
        {
            // Sends the GUID together with a flag that enables or disables the device.
            RemObjects.SDK.IMessage message = __GetMessage();
            base.__Message.SetAttributes(base.__ClientChannel, new string[] {
                        "targetnamespace",
                        "wsdl"}, new string[] {
                        "http://service.maildepot.solterix.com/",
                        "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
            try
            {
                message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(base.__ClientChannel)), "Solterix", base.__GetActiveInterfaceName(), "SetStorageDeviceState");
                message.WriteUtf8String("GUID", GUID);
                // The flag is written as a native boolean, not as text, so the server must declare
                // it as a boolean parameter.
                message.WriteBoolean("Enable", Enable);
                message.FinalizeMessage();
                base.__ClientChannel.Dispatch(message);
                // Only the int result comes back; the new state is not returned, so callers can
                // use GetStorageDeviceState to read it.
                int result = message.ReadInt32("Result");
                message.Clear();
                return result;
            }
            finally
            {
                base.__Message.ClearAttributes(base.__ClientChannel);
            }
        }
    }

    /// <summary>
    /// Factory that hides the proxy type and returns IStorageMgr. It has no overloads that take an
    /// override interface name, so use the proxy constructors directly when one is needed.
    /// </summary>
    public class CoStorageMgr
    {

        /// <summary>
        /// Each Create forwards to the matching StorageMgr_Proxy constructor, and every call
        /// returns a new proxy.
        /// </summary>
        public static IStorageMgr Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel)
        {
            return new StorageMgr_Proxy(aMessage, aClientChannel);
        }

        public static IStorageMgr Create(RemObjects.SDK.IRemoteService aRemoteService)
        {
            return new StorageMgr_Proxy(aRemoteService);
        }

        public static IStorageMgr Create(System.Uri aUri)
        {
            return new StorageMgr_Proxy(aUri);
        }

        public static IStorageMgr Create(string aUrl)
        {
            return new StorageMgr_Proxy(aUrl);
        }
    }

    /// <summary>
    /// Proxy for the logon service. It is built the same way as the storage proxy, and every call
    /// follows the same attribute, request, dispatch, read and clear sequence.
    /// </summary>
    public class Logon_Proxy : RemObjects.SDK.Proxy, ILogon, RemObjects.SDK.IROService
    {

        public Logon_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : 
                base(aMessage, aClientChannel)
        {
        }

        public Logon_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
                base(aMessage, aClientChannel, aOverrideInterfaceName)
        {
        }

        public Logon_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : 
                base(aRemoteService)
        {
        }

        public Logon_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
                base(aRemoteService, aOverrideInterfaceName)
        {
        }

        public Logon_Proxy(System.Uri aUri) : 
                base(aUri)
        {
        }

        public Logon_Proxy(string aUrl) : 
                base(aUrl)
        {
        }

        /// <summary>
        /// Gets the name of the RemObjects SDK Interface this Proxy implements
        /// </summary>
        protected override string __GetInterfaceName()
        {
            // Interface name for the logon service, used when no override name was supplied.
            return "Logon";
        }

        /// <summary>
        /// Calling this method will result in an invocation to the server
        /// </summary>
        public virtual void GetRealmNames(out string[] RealmNames)
        {
            // Has no return value; the realm list arrives only through the out parameter.
            RemObjects.SDK.IMessage message = __GetMessage();
            base.__Message.SetAttributes(base.__ClientChannel, new string[] {
                        "targetnamespace",
                        "wsdl"}, new string[] {
                        "http://service.maildepot.solterix.com/",
                        "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
            try
            {
                message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(base.__ClientChannel)), "Solterix", base.__GetActiveInterfaceName(), "GetRealmNames");
                message.FinalizeMessage();
                base.__ClientChannel.Dispatch(message);
                // Read with the Utf8String streaming format, so each array element is decoded as
                // UTF-8 text rather than with the default format.
                RealmNames = ((string[])(message.Read("RealmNames", typeof(string[]), RemObjects.SDK.StreamingFormat.Utf8String)));
                message.Clear();
            }
            finally
            {
                base.__Message.ClearAttributes(base.__ClientChannel);
            }
        }

        /// <summary>
        /// Calling this method will result in an invocation to the server
        /// </summary>
        public virtual bool Authenticate(string Username, string Password, string Realm, out string SessionID, out long UserID)
        {
            // Returns a boolean result and also fills a session id and a user id from the same
            // response.
            RemObjects.SDK.IMessage message = __GetMessage();
            base.__Message.SetAttributes(base.__ClientChannel, new string[] {
                        "targetnamespace",
                        "wsdl"}, new string[] {
                        "http://service.maildepot.solterix.com/",
                        "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl"});
            try
            {
                message.InitializeRequestMessage(((RemObjects.SDK.IChannel)(base.__ClientChannel)), "Solterix", base.__GetActiveInterfaceName(), "Authenticate");
                // Credentials are written as UTF-8 strings in the order Username, Password, Realm
                // before the message is finalized.
                message.WriteUtf8String("Username", Username);
                message.WriteUtf8String("Password", Password);
                message.WriteUtf8String("Realm", Realm);
                message.FinalizeMessage();
                base.__ClientChannel.Dispatch(message);
                // The server's boolean comes back unchanged; SessionID and UserID are still read
                // whatever its value.
                bool result = message.ReadBoolean("Result");
                // Read after "Result" and before "UserID", following the order of the response
                // fields.
                SessionID = message.ReadUtf8String("SessionID");
                // Read as a 64-bit integer, matching the long out parameter.
                UserID = message.ReadInt64("UserID");
                message.Clear();
                return result;
            }
            finally
            {
                base.__Message.ClearAttributes(base.__ClientChannel);
            }
        }
    }

    /// <summary>
    /// Factory for the logon service that returns ILogon, with the same four overloads as
    /// CoStorageMgr.
    /// </summary>
    public class CoLogon
    {

        /// <summary>
        /// Each Create builds a new Logon_Proxy through the constructor with the same parameters;
        /// no instance is cached or shared.
        /// </summary>
        public static ILogon Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel)
        {
            return new Logon_Proxy(aMessage, aClientChannel);
        }

        public static ILogon Create(RemObjects.SDK.IRemoteService aRemoteService)
        {
            return new Logon_Proxy(aRemoteService);
        }

        public static ILogon Create(System.Uri aUri)
        {
            return new Logon_Proxy(aUri);
        }

        public static ILogon Create(string aUrl)
        {
            return new Logon_Proxy(aUrl);
        }
    }
}
