/*
 * Client-side proxy that turns each ICoreService method into one request-and-reply exchange over a
 * message and client channel held by the base Proxy class. Every operation follows the same
 * sequence: take the message from __GetMessage, attach two custom attributes to the channel,
 * initialize a request naming the service, the active interface and the operation, write the in
 * and ref arguments, finalize, dispatch, read the out and ref values back from the same message,
 * clear it, and finally remove the attributes. Writes must come after initialization and before
 * FinalizeMessage, and reads only after Dispatch has filled the message with the reply. The
 * constructors only choose how the base class gets its message and channel.
 */
namespace Solterix.Api.Legacy {
    using System;
    using RemObjects.SDK;
    
    
    /// <summary>
    /// Exposes ICoreService so callers program against the interface while every call is carried to
    /// the server. Each operation is virtual, so a subclass can wrap or replace a single call
    /// without rewriting the message sequence. No method keeps state of its own between calls;
    /// everything it uses comes from the base class members __GetMessage, __Message and
    /// __ClientChannel.
    /// </summary>
    public class CoreService_Proxy : Proxy, ICoreService, IROService {
        
        /// <summary>
        /// Uses a caller-supplied message and channel, which the base class keeps and which every
        /// later call on this proxy then goes through.
        /// </summary>
        public CoreService_Proxy(IMessage aMessage, IClientChannel aClientChannel) : 
                base(aMessage, aClientChannel) {
        }
        
        /// <summary>
        /// Same as the message-and-channel constructor, plus an interface name handed to the base
        /// class. Requests name their interface through __GetActiveInterfaceName rather than
        /// __GetInterfaceName, so the name given here is what lets the same calls reach a server
        /// interface that is not called CoreService.
        /// </summary>
        public CoreService_Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
                base(aMessage, aClientChannel, aOverrideInterfaceName) {
        }
        
        /// <summary>
        /// Takes its message and channel setup from an existing IRemoteService instead of building
        /// them here, so proxies created from the same remote service work with the same
        /// configuration.
        /// </summary>
        public CoreService_Proxy(IRemoteService aRemoteService) : 
                base(aRemoteService) {
        }
        
        /// <summary>
        /// Remote-service variant that also passes an override interface name; it affects requests
        /// in the same way as in the message-and-channel overload with that parameter.
        /// </summary>
        public CoreService_Proxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : 
                base(aRemoteService, aOverrideInterfaceName) {
        }
        
        /// <summary>
        /// Passes only an address; the base class has to derive both message and channel from it
        /// before any call can be made.
        /// </summary>
        public CoreService_Proxy(System.Uri aUri) : 
                base(aUri) {
        }
        
        /// <summary>
        /// String form of the address constructor; the text goes to the base class unchanged, so it
        /// must be something the base class can parse as an address.
        /// </summary>
        public CoreService_Proxy(string aUrl) : 
                base(aUrl) {
        }

        /// <summary>
        /// Default interface name sent with each request when no override was supplied. It must
        /// equal the name under which the server exposes this service; a mismatch compiles fine and
        /// only fails when the server tries to dispatch.
        /// </summary>
        protected override string __GetInterfaceName() {
            return "CoreService";
        }
        
        /// <summary>
        /// Simplest round trip: nothing is written, and the reply carries one 32-bit integer read
        /// under the name ConnectionState. Because the read happens only after Dispatch returns, a
        /// transport or server failure reaches the caller as an exception and the out value is
        /// never seen.
        /// </summary>
        public virtual void Ping(out int ConnectionState) {
            // lMessage carries the request and, once Dispatch returns, the reply. The custom
            // attributes are put on the channel through the __Message member before the try block;
            // if setting them throws, the try is never entered and there is nothing for the
            // finally block to undo.
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                // "Solterix" and the operation name select the remote method together with the
                // active interface name. A typo here fails only at dispatch time on the server,
                // not at compile time.
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "Ping");
                // Closes the request; nothing may be written after this point. Ping writes no
                // arguments, so finalization directly follows initialization.
                lMessage.FinalizeMessage();
                // Sends the finished request and returns with the reply inside lMessage. An
                // exception thrown here skips the read and the Clear below, but the finally block
                // still removes the channel attributes.
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                ConnectionState = lMessage.ReadInt32("ConnectionState");
                // Empties the message after the reply has been consumed, so the next call starts
                // from a blank message. This line is reached only on success; on an exception it
                // is skipped.
                lMessage.Clear();
            }
            finally {
                // Runs on both success and failure, so the custom attributes stay attached to the
                // channel only for the span of this one call and are not carried into the next
                // call made through the same channel.
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Same argument-free pattern as Ping, but the single reply value is decoded as a UTF-8
        /// string under the name Version. Replies are matched by name, so the string passed to the
        /// read must stay identical to the server's parameter name.
        /// </summary>
        public virtual void GetVersion(out string Version) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetVersion");
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                Version = lMessage.ReadUtf8String("Version");
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Sends two 64-bit IDs and reads nothing back. Success is signalled only by Dispatch
        /// returning without an exception; the method has no result the caller could test.
        /// </summary>
        public virtual void AddDeputy(long UserID, long RecipientID) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "AddDeputy");
                // Write [in] parameters
                lMessage.WriteInt64("UserID", UserID);
                // UserID is written before RecipientID. Both are longs, so swapping the arguments
                // would still be accepted here and would only show up as the wrong pairing on the
                // server.
                lMessage.WriteInt64("RecipientID", RecipientID);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Sends the old and the new password as UTF-8 strings in that order and reads no reply
        /// value, so a rejected change can reach the caller only as an exception from Dispatch.
        /// </summary>
        public virtual void ChangePassword(string OldPassword, string NewPassword) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "ChangePassword");
                // Write [in] parameters
                lMessage.WriteUtf8String("OldPassword", OldPassword);
                // The two values share a type, which means the order of these writes is the only
                // thing that tells the server which string is the old one and which the new one.
                lMessage.WriteUtf8String("NewPassword", NewPassword);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Unlike ChangePassword, this call names the account by a 64-bit user ID and sends no old
        /// password. The ID is written first, then the new password as a UTF-8 string; no reply
        /// value is read.
        /// </summary>
        public virtual void SetPassword(long UserID, string NewPassword) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SetPassword");
                // Write [in] parameters
                lMessage.WriteInt64("UserID", UserID);
                lMessage.WriteUtf8String("NewPassword", NewPassword);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Writes three UTF-8 strings in the order username, realm, password and reads one boolean
        /// back. A false Authenticated is an ordinary reply value, whereas communication or server
        /// errors arrive as exceptions from Dispatch and leave the out parameter unseen by the
        /// caller.
        /// </summary>
        public virtual void AuthenticateUser(string Username, string Realm, string Password, out bool Authenticated) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "AuthenticateUser");
                // Write [in] parameters
                lMessage.WriteUtf8String("Username", Username);
                lMessage.WriteUtf8String("Realm", Realm);
                // Password is the last of the three strings; because all three are strings, only
                // their order and names tell the server which value is which.
                lMessage.WriteUtf8String("Password", Password);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                Authenticated = lMessage.ReadBoolean("Authenticated");
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Sends a 64-bit confirmation ID and receives the recipient as a complex object.
        /// StreamingFormat.Default is the format used for every complex type and complex array in
        /// this class, while plain string arrays use Utf8String; the cast requires the object read
        /// back to be a TRoLocalRecipient, so the type argument and the cast must change together.
        /// </summary>
        public virtual void ConfirmLocalRecipient(long ConfirmationID, out TRoLocalRecipient Recipient) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "ConfirmLocalRecipient");
                // Write [in] parameters
                lMessage.WriteInt64("ConfirmationID", ConfirmationID);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                Recipient = (TRoLocalRecipient)lMessage.Read("Recipient", typeof(TRoLocalRecipient), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Counterpart of AddDeputy: the same two 64-bit IDs written in the same order, UserID
        /// first, with no reply values read.
        /// </summary>
        public virtual void DeleteDeputy(long UserID, long RecipientID) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteDeputy");
                // Write [in] parameters
                lMessage.WriteInt64("UserID", UserID);
                lMessage.WriteInt64("RecipientID", RecipientID);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// The only call that returns a plain string array. It is read with
        /// StreamingFormat.Utf8String so each element is decoded as UTF-8, the same format SendMail
        /// uses when writing its string arrays.
        /// </summary>
        public virtual void GetDeputies(out string[] Deputies) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetDeputies");
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                Deputies = (string[])lMessage.Read("Deputies", typeof(string[]), StreamingFormat.Utf8String);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Writes no argument at all; the reply holds one TRoGroupPolicy read under the name
        /// Policy, so nothing in this request says which group the policy belongs to.
        /// </summary>
        public virtual void GetGroupPolicy(out TRoGroupPolicy Policy) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetGroupPolicy");
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                Policy = (TRoGroupPolicy)lMessage.Read("Policy", typeof(TRoGroupPolicy), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Argument-free list call that reads a TRoRealm array under the name RealmList. The array
        /// type passed to Read and the cast on the result must stay identical, otherwise the cast
        /// throws after a successful round trip.
        /// </summary>
        public virtual void GetRealmList(out TRoRealm[] RealmList) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetRealmList");
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                RealmList = (TRoRealm[])lMessage.Read("RealmList", typeof(TRoRealm[]), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Same reply shape as ConfirmLocalRecipient, with the result also named Recipient, but the
        /// key written is a LocalRecipientID instead of a confirmation ID.
        /// </summary>
        public virtual void GetLocalRecipient(long LocalRecipientID, out TRoLocalRecipient Recipient) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetLocalRecipient");
                // Write [in] parameters
                lMessage.WriteInt64("LocalRecipientID", LocalRecipientID);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                Recipient = (TRoLocalRecipient)lMessage.Read("Recipient", typeof(TRoLocalRecipient), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Narrows the list by a 64-bit user ID written under the name UserID and reads a
        /// TRoLocalRecipient array back under the name LocalRecipients.
        /// </summary>
        public virtual void GetLocalRecipientList(long UserID, out TRoLocalRecipient[] LocalRecipients) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetLocalRecipientList");
                // Write [in] parameters
                lMessage.WriteInt64("UserID", UserID);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                LocalRecipients = (TRoLocalRecipient[])lMessage.Read("LocalRecipients", typeof(TRoLocalRecipient[]), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Sends a single 64-bit LocalRecipientID and reads nothing; like the other delete calls,
        /// the only sign of failure is an exception from Dispatch.
        /// </summary>
        public virtual void DeleteLocalRecipient(long LocalRecipientID) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteLocalRecipient");
                // Write [in] parameters
                lMessage.WriteInt64("LocalRecipientID", LocalRecipientID);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Writes no filter and reads whatever TRoUser array the server returns under the name
        /// Users.
        /// </summary>
        public virtual void GetUserList(out TRoUser[] Users) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetUserList");
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                Users = (TRoUser[])lMessage.Read("Users", typeof(TRoUser[]), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Looks a user up by 64-bit ID. The reply value is named UserItem rather than after its
        /// type, and the name given to the read has to match the server's parameter name exactly.
        /// </summary>
        public virtual void GetUser(long UserID, out TRoUser UserItem) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetUser");
                // Write [in] parameters
                lMessage.WriteInt64("UserID", UserID);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                UserItem = (TRoUser)lMessage.Read("UserItem", typeof(TRoUser), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Returns the same kind of object as GetUser under the same name, but no user ID is
        /// written, so which user comes back is not decided by anything in this request.
        /// </summary>
        public virtual void GetSessionUser(out TRoUser UserItem) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetSessionUser");
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                UserItem = (TRoUser)lMessage.Read("UserItem", typeof(TRoUser), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// UserItem is a ref parameter: it is written into the request and then replaced by the
        /// UserItem read from the reply. For example, if the caller passes object A, after the call
        /// the variable refers to the object decoded from the reply rather than A, so anything the
        /// server changed becomes visible. The password travels as a separate string.
        /// </summary>
        public virtual void SaveUser(ref TRoUser UserItem, string Password) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveUser");
                // Write [in] parameters
                lMessage.Write("UserItem", UserItem, typeof(TRoUser), StreamingFormat.Default);
                // The password is written after the user object; the order of these two writes is
                // part of the request format the server expects.
                lMessage.WriteUtf8String("Password", Password);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                UserItem = (TRoUser)lMessage.Read("UserItem", typeof(TRoUser), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Sends one 64-bit UserID and reads nothing back.
        /// </summary>
        public virtual void DeleteUser(long UserID) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteUser");
                // Write [in] parameters
                lMessage.WriteInt64("UserID", UserID);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Argument-free list call that reads a TRoGroup array under the name GroupList.
        /// </summary>
        public virtual void GetGroupList(out TRoGroup[] GroupList) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetGroupList");
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                GroupList = (TRoGroup[])lMessage.Read("GroupList", typeof(TRoGroup[]), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Looks a group up by 64-bit ID and reads it back under the name Group, the same name
        /// SaveGroup uses.
        /// </summary>
        public virtual void GetGroup(long GroupID, out TRoGroup Group) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetGroup");
                // Write [in] parameters
                lMessage.WriteInt64("GroupID", GroupID);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                Group = (TRoGroup)lMessage.Read("Group", typeof(TRoGroup), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Same ref round trip as SaveUser, without a second argument: Group is written, and after
        /// Dispatch the caller's variable is replaced by the Group object decoded from the reply.
        /// </summary>
        public virtual void SaveGroup(ref TRoGroup Group) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveGroup");
                // Write [in] parameters
                lMessage.Write("Group", Group, typeof(TRoGroup), StreamingFormat.Default);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                Group = (TRoGroup)lMessage.Read("Group", typeof(TRoGroup), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Sends one 64-bit GroupID and reads nothing back.
        /// </summary>
        public virtual void DeleteGroup(long GroupID) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteGroup");
                // Write [in] parameters
                lMessage.WriteInt64("GroupID", GroupID);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Writes no argument and reads one TRoUserProfile under the name Profile, the same type
        /// and name that SaveUserProfile sends.
        /// </summary>
        public virtual void GetUserProfile(out TRoUserProfile Profile) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetUserProfile");
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                Profile = (TRoUserProfile)lMessage.Read("Profile", typeof(TRoUserProfile), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Sends a single address as a UTF-8 string and reads nothing back. Unlike
        /// SaveLocalRecipient, this call hands the caller no identifier for whatever the server
        /// does with the address.
        /// </summary>
        public virtual void RequestLocalRecipient(string RecipientAddress) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "RequestLocalRecipient");
                // Write [in] parameters
                lMessage.WriteUtf8String("RecipientAddress", RecipientAddress);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Recipient is passed by value, not ref: the object is only written, and the reply carries
        /// a 64-bit RecipientID in its place instead of an updated object.
        /// </summary>
        public virtual void SaveLocalRecipient(TRoLocalRecipient Recipient, out long RecipientID) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveLocalRecipient");
                // Write [in] parameters
                lMessage.Write("Recipient", Recipient, typeof(TRoLocalRecipient), StreamingFormat.Default);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                RecipientID = lMessage.ReadInt64("RecipientID");
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Write-only counterpart of GetUserProfile: the profile goes out under the name Profile
        /// and no reply value is read.
        /// </summary>
        public virtual void SaveUserProfile(TRoUserProfile Profile) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveUserProfile");
                // Write [in] parameters
                lMessage.Write("Profile", Profile, typeof(TRoUserProfile), StreamingFormat.Default);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Sends one UTF-8 string under the name PrimaryAddress and reads nothing back.
        /// </summary>
        public virtual void SetPrimaryAddress(string PrimaryAddress) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SetPrimaryAddress");
                // Write [in] parameters
                lMessage.WriteUtf8String("PrimaryAddress", PrimaryAddress);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// No arguments and no results. Returning normally means only that Dispatch completed with
        /// a reply; the call gives no further information about what happens on the server
        /// afterwards.
        /// </summary>
        public virtual void RebootAppliance() {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "RebootAppliance");
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Reads one TRoApplianceSettings under the name ApplianceSettings; SaveApplianceSettings2
        /// writes the same type under the same name.
        /// </summary>
        public virtual void GetApplianceSettings2(out TRoApplianceSettings ApplianceSettings) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetApplianceSettings2");
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                ApplianceSettings = (TRoApplianceSettings)lMessage.Read("ApplianceSettings", typeof(TRoApplianceSettings), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Write-only partner of GetApplianceSettings2; no reply value is read, so the caller gets
        /// no updated settings object back.
        /// </summary>
        public virtual void SaveApplianceSettings2(TRoApplianceSettings ApplianceSettings) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveApplianceSettings2");
                // Write [in] parameters
                lMessage.Write("ApplianceSettings", ApplianceSettings, typeof(TRoApplianceSettings), StreamingFormat.Default);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Argument-free list call that reads a TRoBridgePolicy array under the name
        /// BridgePolicyList.
        /// </summary>
        public virtual void GetBridgePolicyList(out TRoBridgePolicy[] BridgePolicyList) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetBridgePolicyList");
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                BridgePolicyList = (TRoBridgePolicy[])lMessage.Read("BridgePolicyList", typeof(TRoBridgePolicy[]), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// No arguments and no results; the request consists only of the operation name and the
        /// channel attributes.
        /// </summary>
        public virtual void ApplyBridgePolicies() {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "ApplyBridgePolicies");
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Bridge policy IDs are 32-bit ints written with WriteInt32, unlike the 64-bit user, group
        /// and recipient IDs elsewhere. Changing the width on one side only would make the server
        /// decode the request wrongly.
        /// </summary>
        public virtual void SetBridgePolicyPriority(int ID, int Priority) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SetBridgePolicyPriority");
                // Write [in] parameters
                lMessage.WriteInt32("ID", ID);
                // ID is written before Priority; both are ints, so swapping the arguments would go
                // through unnoticed here.
                lMessage.WriteInt32("Priority", Priority);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Same ref round trip as SaveUser and SaveGroup: BridgePolicy is written, and the caller's
        /// variable is replaced by the BridgePolicy decoded from the reply.
        /// </summary>
        public virtual void SaveBridgePolicy(ref TRoBridgePolicy BridgePolicy) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SaveBridgePolicy");
                // Write [in] parameters
                lMessage.Write("BridgePolicy", BridgePolicy, typeof(TRoBridgePolicy), StreamingFormat.Default);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                BridgePolicy = (TRoBridgePolicy)lMessage.Read("BridgePolicy", typeof(TRoBridgePolicy), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Takes the same 32-bit ID as SetBridgePolicyPriority and reads nothing back.
        /// </summary>
        public virtual void DeleteBridgePolicy(int ID) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteBridgePolicy");
                // Write [in] parameters
                lMessage.WriteInt32("ID", ID);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Argument-free list call that reads a TRoLogFileItem array under the name LogFileList.
        /// </summary>
        public virtual void GetLogFileList(out TRoLogFileItem[] LogFileList) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetLogFileList");
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                LogFileList = (TRoLogFileItem[])lMessage.Read("LogFileList", typeof(TRoLogFileItem[]), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Picks the log file by a UTF-8 file name rather than by a numeric ID, and reads nothing
        /// back.
        /// </summary>
        public virtual void DeleteLogFile(string Filename) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "DeleteLogFile");
                // Write [in] parameters
                lMessage.WriteUtf8String("Filename", Filename);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Argument-free list call that reads a TRoAuthPrincipal array under the name
        /// AccountPrincipalList.
        /// </summary>
        public virtual void GetAccountPrincipalList(out TRoAuthPrincipal[] AccountPrincipalList) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetAccountPrincipalList");
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                AccountPrincipalList = (TRoAuthPrincipal[])lMessage.Read("AccountPrincipalList", typeof(TRoAuthPrincipal[]), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Writes five arguments in a fixed order: sender, recipients, attachments, subject, body
        /// text. No reply value is read, so a failed send can only reach the caller as an exception
        /// from Dispatch.
        /// </summary>
        public virtual void SendMail(string Sender, string[] Recipients, string[] Attachments, string Subject, string BodyText) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "SendMail");
                // Write [in] parameters
                lMessage.WriteUtf8String("Sender", Sender);
                lMessage.Write("Recipients", Recipients, typeof(string[]), StreamingFormat.Utf8String);
                // The two string arrays are written with StreamingFormat.Utf8String, the same
                // format GetDeputies uses to read; Recipients precedes Attachments, and as both
                // are string arrays a swap would not be detected here.
                lMessage.Write("Attachments", Attachments, typeof(string[]), StreamingFormat.Utf8String);
                lMessage.WriteUtf8String("Subject", Subject);
                lMessage.WriteUtf8String("BodyText", BodyText);
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
        
        /// <summary>
        /// Writes no argument and reads one license object under the name License; as with the
        /// other complex replies, it is read with StreamingFormat.Default and then cast.
        /// </summary>
        public virtual void GetLicense(out TRoSolterixLicence License) {
            IMessage lMessage = __GetMessage();
            
            // Include custom wsdl attribute
            __Message.SetAttributes(__ClientChannel, new string[] { "targetnamespace", "wsdl" }, new string[] { "http://service.maildepot.solterix.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
            try {
                lMessage.InitializeRequestMessage(this.__ClientChannel, "Solterix", this.__GetActiveInterfaceName(), "GetLicense");
                lMessage.FinalizeMessage();
                __ClientChannel.Dispatch(lMessage);
                // Read [out] and [in/out] parameters
                License = (TRoSolterixLicence)lMessage.Read("License", typeof(TRoSolterixLicence), StreamingFormat.Default);
                lMessage.Clear();
            }
            finally {
                __Message.ClearAttributes(__ClientChannel);
            }
        }
    }
}
