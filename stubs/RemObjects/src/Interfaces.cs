// Stands in for the RemObjects SDK: channel, message and service interfaces.
using System;

namespace RemObjects.SDK
{
    /// <summary>A way to a server.</summary>
    public interface IChannel
    {
    }

    /// <summary>Client side of a channel: sends a request message and fills it with the reply.</summary>
    public interface IClientChannel : IChannel
    {
        /// <summary>Sends the message and replaces its content with the reply; a server error is thrown.</summary>
        void Dispatch(IMessage aMessage);

        /// <summary>
        /// Sends the message on another thread. The returned IClientAsyncResult carries the reply
        /// message; reading its Message throws the error of a failed call.
        /// </summary>
        IAsyncResult AsyncDispatch(IMessage aMessage, AsyncCallback aCallback, object aUserData);
    }

    /// <summary>Result of AsyncDispatch; Message is the reply (or throws the call's error).</summary>
    public interface IClientAsyncResult : IAsyncResult
    {
        IMessage Message { get; }
    }

    /// <summary>A request or reply: named values plus the call's library, interface and method.</summary>
    public interface IMessage
    {
        string LibraryName { get; }
        string InterfaceName { get; }
        string MessageName { get; }

        /// <summary>Session the call runs in; sent with every request.</summary>
        string SessionID { get; set; }

        /// <summary>A new empty message of the same kind and session.</summary>
        IMessage CreateNew();

        void InitializeRequestMessage(IChannel aChannel, string aLibraryName, string aInterfaceName, string aMessageName);
        void InitializeResponseMessage(IChannel aChannel, string aLibraryName, string aInterfaceName, string aMessageName);
        void FinalizeMessage();
        void Clear();

        void SetAttributes(IChannel aChannel, string[] aNames, string[] aValues);
        void ClearAttributes(IChannel aChannel);

        void WriteToStream(System.IO.Stream aStream);
        void ReadFromStream(System.IO.Stream aStream);

        /// <summary>Marks the message as the reply to a failed call.</summary>
        void WriteException(Exception anException);

        /// <summary>The error a reply carries, or null.</summary>
        Exception ReadException();

        bool RecordStrictOrder { get; }

        void WriteUtf8String(string aName, string aValue);
        void WriteWideString(string aName, string aValue);
        void WriteInt32(string aName, int aValue);
        void WriteInt64(string aName, long aValue);
        void WriteBoolean(string aName, bool aValue);
        void WriteDouble(string aName, double aValue);
        void WriteDateTime(string aName, DateTime aValue);
        void Write(string aName, object aValue, Type aType, StreamingFormat aFormat);

        string ReadUtf8String(string aName);
        string ReadWideString(string aName);
        int ReadInt32(string aName);
        long ReadInt64(string aName);
        bool ReadBoolean(string aName);
        double ReadDouble(string aName);
        DateTime ReadDateTime(string aName);
        object Read(string aName, Type aType, StreamingFormat aFormat);
    }

    /// <summary>Something that holds a message and a channel for proxies to share.</summary>
    public interface IRemoteService
    {
        IMessage Message { get; }
        IClientChannel ClientChannel { get; }
    }

    /// <summary>Marker of a synchronous service proxy.</summary>
    public interface IROService
    {
    }

    /// <summary>Marker of an asynchronous service proxy.</summary>
    public interface IROService_Async
    {
    }
}
