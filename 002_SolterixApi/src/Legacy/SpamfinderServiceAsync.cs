/*
 * Wraps each remote Spamfinder operation of the asynchronous proxy in a call that reports its
 * outcome through a callback instead of a return value. GetInstance hands out one shared instance,
 * and each operation fetches the proxy from the client whenever it reads Service. Every method
 * follows the same sequence: tell the client a request started, call the proxy's Begin method with
 * an anonymous completion delegate, and in that delegate call the matching End method, tell the
 * client the request ended, then invoke the caller's callback with any result. Exceptions raised
 * inside either try block are written to the console and passed to the client's HandleException
 * rather than rethrown.
 */
using System;
using Remoting = RemObjects.SDK;

namespace Solterix.Api.Legacy
{
/// <summary>
/// Builds on SolterixService, whose constructor receives the client; the client field used by every
/// method here is not declared in this class, so it comes from that base type and is used for proxy
/// access, request bookkeeping and error reporting.
/// </summary>
public class SpamfinderServiceAsync : SolterixService
{
    /// <summary>
    /// Shared monitor that serialises the null check and construction in GetInstance.
    /// </summary>
    private static object lockObj = new object();
    /// <summary>
    /// Holds the single instance; it stays null until the first GetInstance call, and because it is
    /// static one object is shared by every caller, whatever client they pass.
    /// </summary>
    private static SpamfinderServiceAsync instance = null;
    /// <summary>
    /// Private, so instances can only be created through GetInstance.
    /// </summary>
    private SpamfinderServiceAsync( SolterixClient client )
        : base( client )
    {
    }
    /// <summary>
    /// Only the client passed on the first call is ever stored; later calls ignore their argument.
    /// For example, GetInstance(a) followed by GetInstance(b) returns the same object both times,
    /// and that object still talks through a.
    /// </summary>
    internal static SpamfinderServiceAsync GetInstance( SolterixClient client )
    {
        // Taking the lock around the check and the assignment means two threads that both find
        // instance null cannot each construct an object.
        lock ( lockObj )
        {
            if ( instance == null )
                instance = new SpamfinderServiceAsync( client );
        }
        // Read after the lock is released; once assigned, nothing in this class sets the field
        // again, so later callers keep getting the same reference.
        return instance;
    }
    /// <summary>
    /// Nothing is cached here: each read goes to the client, so the Begin and End calls of one
    /// operation each fetch the proxy separately.
    /// </summary>
    private Spamfinder_AsyncProxy Service
    {
        get
        {
            return GetService();
        }
    }
    /// <summary>
    /// The proxy is whatever the client returns at the moment of the call; this class keeps no
    /// reference of its own.
    /// </summary>
    private Spamfinder_AsyncProxy GetService()
    {
        return client.GetSpamfinderAsyncProxy();
    }
    /// <summary>
    /// Deletes one address list entry by its numeric ID; the callback takes no arguments and
    /// signals success only, since failures go to HandleException instead of the callback.
    /// </summary>
    public void DeleteAddressListEntry( System.Int64 ID, Spamfinder_DeleteAddressListEntry_Result callback )
	{
        // Called outside the try, so an exception here reaches the caller directly and no request
        // is sent; calling it before Begin also means the start is recorded before any completion
        // can be reported.
        client.OnStartRequest("Spamfinder", "DeleteAddressListEntry");
        // Covers the synchronous part: fetching the proxy and dispatching the request through
        // Begin.
        try
        {
            // Begin returns without waiting; the anonymous delegate runs later, when the proxy
            // signals completion. The trailing null is the async state object, which the delegate
            // never reads, because the callback and method name are captured by the closure.
            this.Service.BeginDeleteAddressListEntry( ID, delegate( IAsyncResult asyncResult ) {
                try
                {
                    // End must be paired with the IAsyncResult from this Begin; it surfaces any
                    // error from the remote side as an exception, which is why OnEndRequest and
                    // the callback below run only on success.
                    this.Service.EndDeleteAddressListEntry( asyncResult );
                    // Reached only after End succeeds, so a failed request gets a HandleException
                    // call but never a matching OnEndRequest.
                    client.OnEndRequest("Spamfinder", "DeleteAddressListEntry");
                    // A null callback is allowed; the request is still sent and completed, its
                    // outcome is just not reported to the caller.
                    if ( callback != null )
                        callback();
                }
                catch ( Exception ex )
                {
                    // This catch also traps exceptions thrown by the caller's callback, which are
                    // then logged and reported as a failure of this method even though
                    // OnEndRequest has already been called.
                    Console.WriteLine( "!Exception in Method: DeleteAddressListEntry - {0}", ex.Message );
                    client.HandleException("Spamfinder", "DeleteAddressListEntry", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            // Handles failures before dispatch, such as an exception from the proxy lookup or from
            // Begin; in that case the delegate never runs, so neither OnEndRequest nor the
            // callback is called.
            Console.WriteLine( "!Exception in Method: DeleteAddressListEntry - {0}", ex.Message );
            client.HandleException("Spamfinder", "DeleteAddressListEntry", ex);
        }
	}

	/// <summary>
	/// Deletes one domain list entry by ID, following the same start, Begin, End, end, callback
	/// sequence as DeleteAddressListEntry; the callback carries no data.
	/// </summary>
	public void DeleteDomainListEntry( System.Int64 ID, Spamfinder_DeleteDomainListEntry_Result callback )
	{
        client.OnStartRequest("Spamfinder", "DeleteDomainListEntry");
        try
        {
            // The ID is forwarded unchanged; no range check is made here, so any value, including
            // zero or a negative number, goes to the server as given.
            this.Service.BeginDeleteDomainListEntry( ID, delegate( IAsyncResult asyncResult ) {
                try
                {
                    // A server-side error surfaces here and skips both OnEndRequest and the
                    // callback.
                    this.Service.EndDeleteDomainListEntry( asyncResult );
                    client.OnEndRequest("Spamfinder", "DeleteDomainListEntry");
                    if ( callback != null )
                        callback();
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: DeleteDomainListEntry - {0}", ex.Message );
                    client.HandleException("Spamfinder", "DeleteDomainListEntry", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            // Reached only when dispatch fails, in which case the caller's callback is never
            // invoked.
            Console.WriteLine( "!Exception in Method: DeleteDomainListEntry - {0}", ex.Message );
            client.HandleException("Spamfinder", "DeleteDomainListEntry", ex);
        }
	}

	/// <summary>
	/// Sends the RecipientIDs string as a single argument; any splitting or parsing of it is left
	/// to the server, since this method passes it through untouched.
	/// </summary>
	public void DeleteRecipientFromMessage( System.String RecipientIDs, Spamfinder_DeleteRecipientFromMessage_Result callback )
	{
        client.OnStartRequest("Spamfinder", "DeleteRecipientFromMessage");
        try
        {
            // A null or empty RecipientIDs is not checked here and reaches the proxy as is.
            this.Service.BeginDeleteRecipientFromMessage( RecipientIDs, delegate( IAsyncResult asyncResult ) {
                try
                {
                    // Completing through End is what turns a remote failure into an exception for
                    // the catch below.
                    this.Service.EndDeleteRecipientFromMessage( asyncResult );
                    client.OnEndRequest("Spamfinder", "DeleteRecipientFromMessage");
                    if ( callback != null )
                        callback();
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: DeleteRecipientFromMessage - {0}", ex.Message );
                    // The same method name is passed to HandleException as was passed to
                    // OnStartRequest, so the client can match the failure to the request it saw
                    // start.
                    client.HandleException("Spamfinder", "DeleteRecipientFromMessage", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: DeleteRecipientFromMessage - {0}", ex.Message );
            client.HandleException("Spamfinder", "DeleteRecipientFromMessage", ex);
        }
	}

	/// <summary>
	/// Asks the server to send the messages named in MessageIDs; like the other no-result
	/// operations, success is signalled by a parameterless callback.
	/// </summary>
	public void ForceSendMessage( System.String MessageIDs, Spamfinder_ForceSendMessage_Result callback )
	{
        client.OnStartRequest("Spamfinder", "ForceSendMessage");
        try
        {
            // The request is dispatched here; the call returns to the caller before the server has
            // acted on the messages.
            this.Service.BeginForceSendMessage( MessageIDs, delegate( IAsyncResult asyncResult ) {
                try
                {
                    // Exceptions from End, whether from the transport or the server, go to the
                    // inner catch.
                    this.Service.EndForceSendMessage( asyncResult );
                    client.OnEndRequest("Spamfinder", "ForceSendMessage");
                    if ( callback != null )
                        callback();
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: ForceSendMessage - {0}", ex.Message );
                    client.HandleException("Spamfinder", "ForceSendMessage", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            // Only synchronous dispatch failures land here.
            Console.WriteLine( "!Exception in Method: ForceSendMessage - {0}", ex.Message );
            client.HandleException("Spamfinder", "ForceSendMessage", ex);
        }
	}

	/// <summary>
	/// Deletes one subject list entry by ID; it mirrors the address and domain delete methods,
	/// differing only in the proxy pair it calls and the name it reports.
	/// </summary>
	public void DeleteSubjectListEntry( System.Int64 ID, Spamfinder_DeleteSubjectListEntry_Result callback )
	{
        client.OnStartRequest("Spamfinder", "DeleteSubjectListEntry");
        try
        {
            // Dispatches the delete; completion is reported later through the delegate.
            this.Service.BeginDeleteSubjectListEntry( ID, delegate( IAsyncResult asyncResult ) {
                try
                {
                    // Must succeed before the end of the request is recorded.
                    this.Service.EndDeleteSubjectListEntry( asyncResult );
                    client.OnEndRequest("Spamfinder", "DeleteSubjectListEntry");
                    if ( callback != null )
                        callback();
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: DeleteSubjectListEntry - {0}", ex.Message );
                    // The client's HandleException receives the service name, method name and
                    // exception, the same triple used by every method in this class.
                    client.HandleException("Spamfinder", "DeleteSubjectListEntry", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: DeleteSubjectListEntry - {0}", ex.Message );
            client.HandleException("Spamfinder", "DeleteSubjectListEntry", ex);
        }
	}

	/// <summary>
	/// Forwards RecipientIDs to the delivery operation; the callback has no parameters and fires
	/// only after End completes without an exception.
	/// </summary>
	public void DeliverMessageForRecipient( System.String RecipientIDs, Spamfinder_DeliverMessageForRecipient_Result callback )
	{
        client.OnStartRequest("Spamfinder", "DeliverMessageForRecipient");
        try
        {
            // The delegate captures callback, so the value passed here is the one invoked at
            // completion.
            this.Service.BeginDeliverMessageForRecipient( RecipientIDs, delegate( IAsyncResult asyncResult ) {
                try
                {
                    // Ends the call on the proxy returned by the client at completion time, not on
                    // a reference kept from the Begin call.
                    this.Service.EndDeliverMessageForRecipient( asyncResult );
                    client.OnEndRequest("Spamfinder", "DeliverMessageForRecipient");
                    if ( callback != null )
                        callback();
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: DeliverMessageForRecipient - {0}", ex.Message );
                    client.HandleException("Spamfinder", "DeliverMessageForRecipient", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: DeliverMessageForRecipient - {0}", ex.Message );
            // Reported under the same method name as the start, so the client's bookkeeping can
            // pair them.
            client.HandleException("Spamfinder", "DeliverMessageForRecipient", ex);
        }
	}

	/// <summary>
	/// First of the methods that return data: the callback receives the array of address entries
	/// that End hands back for the given QueryString.
	/// </summary>
	public void GetAddressBlackList( System.String QueryString, Spamfinder_GetAddressBlackList_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetAddressBlackList");
        try
        {
            // QueryString goes to the server unchanged; an empty or null string is not replaced
            // with a default here.
            this.Service.BeginGetAddressBlackList( QueryString, delegate( IAsyncResult asyncResult ) {
                // Declared inside the delegate so each completion has its own variable; the null
                // start value never reaches the callback, because an out parameter must be
                // assigned before End can return normally.
                TRoAddressListEntry[] GetAddressBlackListResult = null;
                try
                {
                    // End fills the result through its out parameter; if it throws instead, the
                    // result is discarded and the callback is skipped.
                    this.Service.EndGetAddressBlackList( asyncResult, out GetAddressBlackListResult );
                    client.OnEndRequest("Spamfinder", "GetAddressBlackList");
                    // The array goes to the callback exactly as End produced it; a null or empty
                    // array is passed through without checks.
                    if ( callback != null )
                        callback( GetAddressBlackListResult );
                }
                catch ( Exception ex )
                {
                    // Any exception from End, OnEndRequest or the callback is logged and reported,
                    // never rethrown.
                    Console.WriteLine( "!Exception in Method: GetAddressBlackList - {0}", ex.Message );
                    client.HandleException("Spamfinder", "GetAddressBlackList", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: GetAddressBlackList - {0}", ex.Message );
            client.HandleException("Spamfinder", "GetAddressBlackList", ex);
        }
	}

	/// <summary>
	/// Fetches one address list entry by ID; the callback receives a single entry rather than an
	/// array.
	/// </summary>
	public void GetAddressListEntry( System.Int64 ID, Spamfinder_GetAddressListEntry_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetAddressListEntry");
        try
        {
            this.Service.BeginGetAddressListEntry( ID, delegate( IAsyncResult asyncResult ) {
                // Overwritten by End on success, so the callback never sees this initial null
                // unless End itself yields null.
                TRoAddressListEntry GetAddressListEntryResult = null;
                try
                {
                    // Retrieves the single entry; a failure here means the callback is not invoked
                    // at all.
                    this.Service.EndGetAddressListEntry( asyncResult, out GetAddressListEntryResult );
                    client.OnEndRequest("Spamfinder", "GetAddressListEntry");
                    if ( callback != null )
                        callback( GetAddressListEntryResult );
                }
                catch ( Exception ex )
                {
                    // Logged with the exception message only; the full exception is passed on to
                    // HandleException.
                    Console.WriteLine( "!Exception in Method: GetAddressListEntry - {0}", ex.Message );
                    client.HandleException("Spamfinder", "GetAddressListEntry", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: GetAddressListEntry - {0}", ex.Message );
            client.HandleException("Spamfinder", "GetAddressListEntry", ex);
        }
	}

	/// <summary>
	/// Same shape as GetAddressBlackList but calls the white list pair of proxy methods; the
	/// callback receives an array of address entries.
	/// </summary>
	public void GetAddressWhiteList( System.String QueryString, Spamfinder_GetAddressWhiteList_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetAddressWhiteList");
        try
        {
            this.Service.BeginGetAddressWhiteList( QueryString, delegate( IAsyncResult asyncResult ) {
                // A fresh result variable per completion, assigned by End before any use.
                TRoAddressListEntry[] GetAddressWhiteListResult = null;
                try
                {
                    // The result is only meaningful if End returns normally; otherwise control
                    // jumps to the catch.
                    this.Service.EndGetAddressWhiteList( asyncResult, out GetAddressWhiteListResult );
                    client.OnEndRequest("Spamfinder", "GetAddressWhiteList");
                    if ( callback != null )
                        callback( GetAddressWhiteListResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: GetAddressWhiteList - {0}", ex.Message );
                    client.HandleException("Spamfinder", "GetAddressWhiteList", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            // Reached when the request could not be dispatched, in which case the callback is
            // never invoked.
            Console.WriteLine( "!Exception in Method: GetAddressWhiteList - {0}", ex.Message );
            client.HandleException("Spamfinder", "GetAddressWhiteList", ex);
        }
	}

	/// <summary>
	/// Returns domain black list entries matching QueryString to the callback as an array.
	/// </summary>
	public void GetDomainBlackList( System.String QueryString, Spamfinder_GetDomainBlackList_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetDomainBlackList");
        try
        {
            this.Service.BeginGetDomainBlackList( QueryString, delegate( IAsyncResult asyncResult ) {
                // Holds the array produced by End for this completion only.
                TRoDomainListEntry[] GetDomainBlackListResult = null;
                try
                {
                    // End's out parameter carries the array; an exception here skips OnEndRequest
                    // and the callback.
                    this.Service.EndGetDomainBlackList( asyncResult, out GetDomainBlackListResult );
                    client.OnEndRequest("Spamfinder", "GetDomainBlackList");
                    if ( callback != null )
                        callback( GetDomainBlackListResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: GetDomainBlackList - {0}", ex.Message );
                    client.HandleException("Spamfinder", "GetDomainBlackList", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: GetDomainBlackList - {0}", ex.Message );
            // Reported under the GetDomainBlackList name, matching the earlier OnStartRequest.
            client.HandleException("Spamfinder", "GetDomainBlackList", ex);
        }
	}

	/// <summary>
	/// Fetches one domain entry by ID and passes it to the callback.
	/// </summary>
	public void GetDomainListEntry( System.Int64 ID, Spamfinder_GetDomainListEntry_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetDomainListEntry");
        try
        {
            this.Service.BeginGetDomainListEntry( ID, delegate( IAsyncResult asyncResult ) {
                TRoDomainListEntry GetDomainListEntryResult = null;
                try
                {
                    // Completes the call and assigns the entry; success is the only path that
                    // reaches OnEndRequest.
                    this.Service.EndGetDomainListEntry( asyncResult, out GetDomainListEntryResult );
                    client.OnEndRequest("Spamfinder", "GetDomainListEntry");
                    if ( callback != null )
                        callback( GetDomainListEntryResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: GetDomainListEntry - {0}", ex.Message );
                    // Failures during completion are reported here instead of to the callback.
                    client.HandleException("Spamfinder", "GetDomainListEntry", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: GetDomainListEntry - {0}", ex.Message );
            client.HandleException("Spamfinder", "GetDomainListEntry", ex);
        }
	}

	/// <summary>
	/// Returns domain white list entries matching QueryString; the shape matches
	/// GetDomainBlackList, with the white list proxy pair.
	/// </summary>
	public void GetDomainWhiteList( System.String QueryString, Spamfinder_GetDomainWhiteList_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetDomainWhiteList");
        try
        {
            this.Service.BeginGetDomainWhiteList( QueryString, delegate( IAsyncResult asyncResult ) {
                TRoDomainListEntry[] GetDomainWhiteListResult = null;
                try
                {
                    // The array from End is passed on unfiltered.
                    this.Service.EndGetDomainWhiteList( asyncResult, out GetDomainWhiteListResult );
                    client.OnEndRequest("Spamfinder", "GetDomainWhiteList");
                    if ( callback != null )
                        callback( GetDomainWhiteListResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: GetDomainWhiteList - {0}", ex.Message );
                    client.HandleException("Spamfinder", "GetDomainWhiteList", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: GetDomainWhiteList - {0}", ex.Message );
            // Dispatch-time failures end here, with no completion to follow.
            client.HandleException("Spamfinder", "GetDomainWhiteList", ex);
        }
	}

	/// <summary>
	/// Takes no request arguments, so Begin receives only the completion delegate and the null
	/// state object.
	/// </summary>
	public void GetFilterProfileList( Spamfinder_GetFilterProfileList_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetFilterProfileList");
        try
        {
            // With no inputs to send, the delegate is the first argument to Begin.
            this.Service.BeginGetFilterProfileList( delegate( IAsyncResult asyncResult ) {
                TRoFilterProfile[] GetFilterProfileListResult = null;
                try
                {
                    // End returns the filter profile array through its out parameter.
                    this.Service.EndGetFilterProfileList( asyncResult, out GetFilterProfileListResult );
                    client.OnEndRequest("Spamfinder", "GetFilterProfileList");
                    if ( callback != null )
                        callback( GetFilterProfileListResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: GetFilterProfileList - {0}", ex.Message );
                    // As in every method, the callback is not invoked after a failure.
                    client.HandleException("Spamfinder", "GetFilterProfileList", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: GetFilterProfileList - {0}", ex.Message );
            client.HandleException("Spamfinder", "GetFilterProfileList", ex);
        }
	}

	/// <summary>
	/// Fetches a message by its string ID; the callback receives a single string.
	/// </summary>
	public void GetMessage( System.String ID, Spamfinder_GetMessage_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetMessage");
        try
        {
            this.Service.BeginGetMessage( ID, delegate( IAsyncResult asyncResult ) {
                // The string starts as empty rather than null, but End must assign it before
                // returning, so the callback only ever sees the value End produced.
                System.String GetMessageResult = string.Empty;
                try
                {
                    // Completes the call and fills the message string.
                    this.Service.EndGetMessage( asyncResult, out GetMessageResult );
                    client.OnEndRequest("Spamfinder", "GetMessage");
                    if ( callback != null )
                        callback( GetMessageResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: GetMessage - {0}", ex.Message );
                    client.HandleException("Spamfinder", "GetMessage", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: GetMessage - {0}", ex.Message );
            // Failures before dispatch leave the callback uncalled.
            client.HandleException("Spamfinder", "GetMessage", ex);
        }
	}

	/// <summary>
	/// Returns the attachment items of the message with the given ID as an array.
	/// </summary>
	public void GetMessageAttachmentList( System.String ID, Spamfinder_GetMessageAttachmentList_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetMessageAttachmentList");
        try
        {
            this.Service.BeginGetMessageAttachmentList( ID, delegate( IAsyncResult asyncResult ) {
                // Per-completion array variable, filled by End.
                TRoAttachmentItem[] GetMessageAttachmentListResult = null;
                try
                {
                    // An exception here, for example a remote error, skips both OnEndRequest and
                    // the callback.
                    this.Service.EndGetMessageAttachmentList( asyncResult, out GetMessageAttachmentListResult );
                    client.OnEndRequest("Spamfinder", "GetMessageAttachmentList");
                    if ( callback != null )
                        callback( GetMessageAttachmentListResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: GetMessageAttachmentList - {0}", ex.Message );
                    // Reported under the GetMessageAttachmentList name.
                    client.HandleException("Spamfinder", "GetMessageAttachmentList", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: GetMessageAttachmentList - {0}", ex.Message );
            client.HandleException("Spamfinder", "GetMessageAttachmentList", ex);
        }
	}

	/// <summary>
	/// Sends both the message ID and the Normalized flag to the server in that order; the flag is
	/// forwarded unchanged, and its effect on the returned header string is decided on the server
	/// side.
	/// </summary>
	public void GetMessageHeader( System.String ID, System.Boolean Normalized, Spamfinder_GetMessageHeader_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetMessageHeader");
        try
        {
            // Both inputs are passed before the delegate, matching the proxy's Begin signature.
            this.Service.BeginGetMessageHeader( ID, Normalized, delegate( IAsyncResult asyncResult ) {
                System.String GetMessageHeaderResult = string.Empty;
                try
                {
                    // The header string is delivered through End's out parameter.
                    this.Service.EndGetMessageHeader( asyncResult, out GetMessageHeaderResult );
                    client.OnEndRequest("Spamfinder", "GetMessageHeader");
                    if ( callback != null )
                        callback( GetMessageHeaderResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: GetMessageHeader - {0}", ex.Message );
                    client.HandleException("Spamfinder", "GetMessageHeader", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: GetMessageHeader - {0}", ex.Message );
            // Dispatch failures are reported with the same method name as the start call.
            client.HandleException("Spamfinder", "GetMessageHeader", ex);
        }
	}

	/// <summary>
	/// Returns the HTML body of the given message as a string.
	/// </summary>
	public void GetMessageHtmlBody( System.String ID, Spamfinder_GetMessageHtmlBody_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetMessageHtmlBody");
        try
        {
            this.Service.BeginGetMessageHtmlBody( ID, delegate( IAsyncResult asyncResult ) {
                // Starts empty; replaced by End's output on success.
                System.String GetMessageHtmlBodyResult = string.Empty;
                try
                {
                    // Completes the call; only on success does control reach OnEndRequest.
                    this.Service.EndGetMessageHtmlBody( asyncResult, out GetMessageHtmlBodyResult );
                    client.OnEndRequest("Spamfinder", "GetMessageHtmlBody");
                    if ( callback != null )
                        callback( GetMessageHtmlBodyResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: GetMessageHtmlBody - {0}", ex.Message );
                    client.HandleException("Spamfinder", "GetMessageHtmlBody", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: GetMessageHtmlBody - {0}", ex.Message );
            // Reached when the proxy lookup or Begin throws.
            client.HandleException("Spamfinder", "GetMessageHtmlBody", ex);
        }
	}

	/// <summary>
	/// Returns the plain text body of the given message as a string; structured the same way as
	/// GetMessageHtmlBody.
	/// </summary>
	public void GetMessageTextBody( System.String ID, Spamfinder_GetMessageTextBody_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetMessageTextBody");
        try
        {
            this.Service.BeginGetMessageTextBody( ID, delegate( IAsyncResult asyncResult ) {
                System.String GetMessageTextBodyResult = string.Empty;
                try
                {
                    // End assigns the text body; failures jump to the catch.
                    this.Service.EndGetMessageTextBody( asyncResult, out GetMessageTextBodyResult );
                    client.OnEndRequest("Spamfinder", "GetMessageTextBody");
                    if ( callback != null )
                        callback( GetMessageTextBodyResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: GetMessageTextBody - {0}", ex.Message );
                    client.HandleException("Spamfinder", "GetMessageTextBody", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: GetMessageTextBody - {0}", ex.Message );
            // Logged and handed to the client, not rethrown to the caller.
            client.HandleException("Spamfinder", "GetMessageTextBody", ex);
        }
	}

	/// <summary>
	/// Returns subject black list entries matching QueryString as an array.
	/// </summary>
	public void GetSubjectBlackList( System.String QueryString, Spamfinder_GetSubjectBlackList_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetSubjectBlackList");
        try
        {
            this.Service.BeginGetSubjectBlackList( QueryString, delegate( IAsyncResult asyncResult ) {
                TRoSubjectListEntry[] GetSubjectBlackListResult = null;
                try
                {
                    // End's out parameter carries the subject entry array.
                    this.Service.EndGetSubjectBlackList( asyncResult, out GetSubjectBlackListResult );
                    client.OnEndRequest("Spamfinder", "GetSubjectBlackList");
                    if ( callback != null )
                        callback( GetSubjectBlackListResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: GetSubjectBlackList - {0}", ex.Message );
                    client.HandleException("Spamfinder", "GetSubjectBlackList", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: GetSubjectBlackList - {0}", ex.Message );
            // Dispatch-time failure path, with no callback.
            client.HandleException("Spamfinder", "GetSubjectBlackList", ex);
        }
	}

	/// <summary>
	/// Fetches one subject list entry by ID and passes it to the callback.
	/// </summary>
	public void GetSubjectListEntry( System.Int64 ID, Spamfinder_GetSubjectListEntry_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetSubjectListEntry");
        try
        {
            this.Service.BeginGetSubjectListEntry( ID, delegate( IAsyncResult asyncResult ) {
                TRoSubjectListEntry GetSubjectListEntryResult = null;
                try
                {
                    // Completes the call and assigns the single entry.
                    this.Service.EndGetSubjectListEntry( asyncResult, out GetSubjectListEntryResult );
                    client.OnEndRequest("Spamfinder", "GetSubjectListEntry");
                    if ( callback != null )
                        callback( GetSubjectListEntryResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: GetSubjectListEntry - {0}", ex.Message );
                    client.HandleException("Spamfinder", "GetSubjectListEntry", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: GetSubjectListEntry - {0}", ex.Message );
            // Reported under GetSubjectListEntry, matching the start call.
            client.HandleException("Spamfinder", "GetSubjectListEntry", ex);
        }
	}

	/// <summary>
	/// Returns subject white list entries matching QueryString as an array.
	/// </summary>
	public void GetSubjectWhiteList( System.String QueryString, Spamfinder_GetSubjectWhiteList_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetSubjectWhiteList");
        try
        {
            this.Service.BeginGetSubjectWhiteList( QueryString, delegate( IAsyncResult asyncResult ) {
                TRoSubjectListEntry[] GetSubjectWhiteListResult = null;
                try
                {
                    // Failure here skips OnEndRequest and the callback alike.
                    this.Service.EndGetSubjectWhiteList( asyncResult, out GetSubjectWhiteListResult );
                    client.OnEndRequest("Spamfinder", "GetSubjectWhiteList");
                    if ( callback != null )
                        callback( GetSubjectWhiteListResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: GetSubjectWhiteList - {0}", ex.Message );
                    client.HandleException("Spamfinder", "GetSubjectWhiteList", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: GetSubjectWhiteList - {0}", ex.Message );
            // Dispatch failures are reported the same way as completion failures, so the client
            // cannot tell the two apart from the arguments.
            client.HandleException("Spamfinder", "GetSubjectWhiteList", ex);
        }
	}

	/// <summary>
	/// Sends a structured query object for the incoming queue and passes the result object from End
	/// to the callback.
	/// </summary>
	public void QueryIncomingQueue( TRoIncomingQueueQuery Query, Spamfinder_QueryIncomingQueue_Result callback )
	{
        client.OnStartRequest("Spamfinder", "QueryIncomingQueue");
        try
        {
            // The query object is handed to Begin as is; this method neither copies nor validates
            // it.
            this.Service.BeginQueryIncomingQueue( Query, delegate( IAsyncResult asyncResult ) {
                TRoIncomingQueueQueryResult QueryIncomingQueueResult = null;
                try
                {
                    // End yields a single result object through its out parameter.
                    this.Service.EndQueryIncomingQueue( asyncResult, out QueryIncomingQueueResult );
                    client.OnEndRequest("Spamfinder", "QueryIncomingQueue");
                    if ( callback != null )
                        callback( QueryIncomingQueueResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: QueryIncomingQueue - {0}", ex.Message );
                    client.HandleException("Spamfinder", "QueryIncomingQueue", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: QueryIncomingQueue - {0}", ex.Message );
            // Dispatch-time failure path.
            client.HandleException("Spamfinder", "QueryIncomingQueue", ex);
        }
	}

	/// <summary>
	/// Same shape as QueryIncomingQueue for the outgoing queue; the result type name is used
	/// exactly as the proxy declares it.
	/// </summary>
	public void QueryOutgoingQueue( TRoOutgoingQueueQuery Query, Spamfinder_QueryOutgoingQueue_Result callback )
	{
        client.OnStartRequest("Spamfinder", "QueryOutgoingQueue");
        try
        {
            this.Service.BeginQueryOutgoingQueue( Query, delegate( IAsyncResult asyncResult ) {
                TRoQutgoingQueueQueryResult QueryOutgoingQueueResult = null;
                try
                {
                    // End fills the outgoing queue result; failures go to the catch.
                    this.Service.EndQueryOutgoingQueue( asyncResult, out QueryOutgoingQueueResult );
                    client.OnEndRequest("Spamfinder", "QueryOutgoingQueue");
                    if ( callback != null )
                        callback( QueryOutgoingQueueResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: QueryOutgoingQueue - {0}", ex.Message );
                    client.HandleException("Spamfinder", "QueryOutgoingQueue", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: QueryOutgoingQueue - {0}", ex.Message );
            // Reported under QueryOutgoingQueue.
            client.HandleException("Spamfinder", "QueryOutgoingQueue", ex);
        }
	}

	/// <summary>
	/// Sends a spam queue query and returns the result object to the callback.
	/// </summary>
	public void QuerySpamQueue( TRoSpamQueueQuery Query, Spamfinder_QuerySpamQueue_Result callback )
	{
        client.OnStartRequest("Spamfinder", "QuerySpamQueue");
        try
        {
            this.Service.BeginQuerySpamQueue( Query, delegate( IAsyncResult asyncResult ) {
                TRoSpamQueueQueryResult QuerySpamQueueResult = null;
                try
                {
                    // End supplies the spam queue result through its out parameter.
                    this.Service.EndQuerySpamQueue( asyncResult, out QuerySpamQueueResult );
                    client.OnEndRequest("Spamfinder", "QuerySpamQueue");
                    if ( callback != null )
                        callback( QuerySpamQueueResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: QuerySpamQueue - {0}", ex.Message );
                    client.HandleException("Spamfinder", "QuerySpamQueue", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: QuerySpamQueue - {0}", ex.Message );
            // Dispatch failures land here without a callback.
            client.HandleException("Spamfinder", "QuerySpamQueue", ex);
        }
	}

	/// <summary>
	/// Sends a query for the Ciss queue and returns its result object to the callback.
	/// </summary>
	public void QueryCissQueue( TRoCissQueueQuery Query, Spamfinder_QueryCissQueue_Result callback )
	{
        client.OnStartRequest("Spamfinder", "QueryCissQueue");
        try
        {
            this.Service.BeginQueryCissQueue( Query, delegate( IAsyncResult asyncResult ) {
                TRoCissQueueQueryResult QueryCissQueueResult = null;
                try
                {
                    // Completion assigns the result; exceptions skip the callback.
                    this.Service.EndQueryCissQueue( asyncResult, out QueryCissQueueResult );
                    client.OnEndRequest("Spamfinder", "QueryCissQueue");
                    if ( callback != null )
                        callback( QueryCissQueueResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: QueryCissQueue - {0}", ex.Message );
                    client.HandleException("Spamfinder", "QueryCissQueue", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: QueryCissQueue - {0}", ex.Message );
            // Reported under QueryCissQueue.
            client.HandleException("Spamfinder", "QueryCissQueue", ex);
        }
	}

	/// <summary>
	/// Unlike the other queue queries, both Query and QueryResult are passed in as arguments, and
	/// End returns nothing, so the callback takes no parameters and receives no queue data from
	/// this method.
	/// </summary>
	public void QueryVirusQueue( TRoVirusQueueQuery Query, TRoVirusQueueQueryResult QueryResult, Spamfinder_QueryVirusQueue_Result callback )
	{
        client.OnStartRequest("Spamfinder", "QueryVirusQueue");
        try
        {
            // Both objects are forwarded to Begin in order, ahead of the completion delegate.
            this.Service.BeginQueryVirusQueue( Query, QueryResult, delegate( IAsyncResult asyncResult ) {
                try
                {
                    // End here has no out parameter; it only completes the call or throws.
                    this.Service.EndQueryVirusQueue( asyncResult );
                    client.OnEndRequest("Spamfinder", "QueryVirusQueue");
                    if ( callback != null )
                        callback();
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: QueryVirusQueue - {0}", ex.Message );
                    client.HandleException("Spamfinder", "QueryVirusQueue", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: QueryVirusQueue - {0}", ex.Message );
            // Dispatch failure path for QueryVirusQueue.
            client.HandleException("Spamfinder", "QueryVirusQueue", ex);
        }
	}

	/// <summary>
	/// Sends the RecipientIDs string and the numeric ProfileID together; the callback signals
	/// success only.
	/// </summary>
	public void SetFilterProfile( System.String RecipientIDs, System.Int32 ProfileID, Spamfinder_SetFilterProfile_Result callback )
	{
        client.OnStartRequest("Spamfinder", "SetFilterProfile");
        try
        {
            // Both values are forwarded unchanged; ProfileID is not checked against the list that
            // GetFilterProfileList returns.
            this.Service.BeginSetFilterProfile( RecipientIDs, ProfileID, delegate( IAsyncResult asyncResult ) {
                try
                {
                    // Completes the call; a server-side rejection surfaces here as an exception.
                    this.Service.EndSetFilterProfile( asyncResult );
                    client.OnEndRequest("Spamfinder", "SetFilterProfile");
                    if ( callback != null )
                        callback();
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: SetFilterProfile - {0}", ex.Message );
                    client.HandleException("Spamfinder", "SetFilterProfile", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: SetFilterProfile - {0}", ex.Message );
            // Reported under SetFilterProfile.
            client.HandleException("Spamfinder", "SetFilterProfile", ex);
        }
	}

	/// <summary>
	/// Takes no inputs; returns the array of filter properties from End to the callback.
	/// </summary>
	public void GetFilterList( Spamfinder_GetFilterList_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetFilterList");
        try
        {
            this.Service.BeginGetFilterList( delegate( IAsyncResult asyncResult ) {
                TRoFilterProperties[] GetFilterListResult = null;
                try
                {
                    // End assigns the filter array through its out parameter.
                    this.Service.EndGetFilterList( asyncResult, out GetFilterListResult );
                    client.OnEndRequest("Spamfinder", "GetFilterList");
                    if ( callback != null )
                        callback( GetFilterListResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: GetFilterList - {0}", ex.Message );
                    client.HandleException("Spamfinder", "GetFilterList", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: GetFilterList - {0}", ex.Message );
            // Dispatch-time failure path.
            client.HandleException("Spamfinder", "GetFilterList", ex);
        }
	}

	/// <summary>
	/// Fetches the configuration of one filter, identified by the FilterGUID string, and passes it
	/// to the callback.
	/// </summary>
	public void GetFilterConfiguration( System.String FilterGUID, Spamfinder_GetFilterConfiguration_Result callback )
	{
        client.OnStartRequest("Spamfinder", "GetFilterConfiguration");
        try
        {
            // The identifier is passed as a string; no format check is made here.
            this.Service.BeginGetFilterConfiguration( FilterGUID, delegate( IAsyncResult asyncResult ) {
                TRoFilterProperties GetFilterConfigurationResult = null;
                try
                {
                    // End returns a single filter properties object.
                    this.Service.EndGetFilterConfiguration( asyncResult, out GetFilterConfigurationResult );
                    client.OnEndRequest("Spamfinder", "GetFilterConfiguration");
                    if ( callback != null )
                        callback( GetFilterConfigurationResult );
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: GetFilterConfiguration - {0}", ex.Message );
                    client.HandleException("Spamfinder", "GetFilterConfiguration", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: GetFilterConfiguration - {0}", ex.Message );
            // Reported under GetFilterConfiguration.
            client.HandleException("Spamfinder", "GetFilterConfiguration", ex);
        }
	}

	/// <summary>
	/// Sends a filter properties object back to the server; it uses the same type that
	/// GetFilterConfiguration returns, and the callback signals success only.
	/// </summary>
	public void SaveFilterConfiguration( TRoFilterProperties FilterProperties, Spamfinder_SaveFilterConfiguration_Result callback )
	{
        client.OnStartRequest("Spamfinder", "SaveFilterConfiguration");
        try
        {
            // The object is handed to Begin as is; changes made to it after this call are not
            // guarded against here.
            this.Service.BeginSaveFilterConfiguration( FilterProperties, delegate( IAsyncResult asyncResult ) {
                try
                {
                    // Completes the save; failures skip OnEndRequest and the callback.
                    this.Service.EndSaveFilterConfiguration( asyncResult );
                    client.OnEndRequest("Spamfinder", "SaveFilterConfiguration");
                    if ( callback != null )
                        callback();
                }
                catch ( Exception ex )
                {
                    Console.WriteLine( "!Exception in Method: SaveFilterConfiguration - {0}", ex.Message );
                    client.HandleException("Spamfinder", "SaveFilterConfiguration", ex);
                }
            }, null );
        }
        catch ( Exception ex )
        {
            Console.WriteLine( "!Exception in Method: SaveFilterConfiguration - {0}", ex.Message );
            // Dispatch failures for the save are logged and reported like every other method's.
            client.HandleException("Spamfinder", "SaveFilterConfiguration", ex);
        }
	}
}
}
