/*
 * Turns calls on the IMailDepot interface into remote requests. MailDepot_Proxy packs each call's
 * arguments into a RemObjects SDK message by name, sends it over the client channel, and reads
 * named results back into out or ref parameters. CoMailDepot builds proxies typed as the
 * interface. Within a call, the message from __GetMessage carries both the request and the
 * response. Two attributes are set on __Message before the request and removed in a finally block,
 * so they apply only while one call is in flight. Results are read right after Dispatch returns,
 * so each method waits for the server's reply.
 */
namespace Solterix.Api.Legacy
{
	using System;
	using RemObjects.SDK;
	
	/// <summary>
	/// Each interface method uses the same sequence of steps. Only the operation name, the written
	/// arguments and the read results differ. A new operation must follow the same sequence and use
	/// the server's exact operation and parameter names.
	/// </summary>
	public class MailDepot_Proxy : Proxy, IMailDepot, IROService
	{
		/// <summary>
		/// The message and channel pair supplies the serializer and the transport directly. The
		/// other constructors hand a remote service, a Uri or a URL string to the base class
		/// instead.
		/// </summary>
		public MailDepot_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel) {}
		/// <summary>
		/// aOverrideInterfaceName goes to the base class. Requests send __GetActiveInterfaceName()
		/// rather than the fixed name below, so this overload can change the service name a request
		/// is addressed to.
		/// </summary>
		public MailDepot_Proxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {}
		public MailDepot_Proxy(RemObjects.SDK.IRemoteService aRemoteService) : base(aRemoteService) {}
		public MailDepot_Proxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {}
		public MailDepot_Proxy(System.Uri aUri) : base(aUri) {}
		public MailDepot_Proxy(System.String aUrl) : base(aUrl) {}
		
		/// <summary>
		/// The fixed service name for this proxy. No request method in this class calls it
		/// directly; each one asks __GetActiveInterfaceName() instead.
		/// </summary>
		protected override System.String __GetInterfaceName()
		{
			return "MailDepot";
		}
		
		
		/// <summary>
		/// Takes no inputs, so nothing is written between InitializeRequestMessage and
		/// FinalizeMessage. The whole result is one structured object read from the reply.
		/// </summary>
		public virtual void GetArchiveConfiguration(out Solterix.Api.Legacy.TRoArchiveConfig ArchiveConfig)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			// The names array and the values array are paired by position, so both must keep the
			// same length and order. This call sits before the try block, so if it throws, the
			// finally block that clears the attributes does not run.
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				// Each call follows the same order: set attributes, start the request under
				// library "Solterix" and the active interface name, write the arguments, finalize,
				// dispatch, read the outputs, clear. The server matches arguments by the name
				// strings, so they must equal the server's parameter names exactly.
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetArchiveConfiguration");
				// FinalizeMessage closes the request after the last argument is written. Any Write
				// placed after it would fall outside the request that Dispatch sends.
				__localMessage.FinalizeMessage();
				// Dispatch sends the request and fills the same message with the reply. If it
				// throws, the out parameter is never assigned and the exception passes to the
				// caller after the attributes are cleared.
				__ClientChannel.Dispatch(__localMessage);
				// Read returns object, so the cast relies on the reply holding a TRoArchiveConfig
				// under the name "ArchiveConfig". StreamingFormat.Default is used for structured
				// types; string arrays elsewhere use Utf8String.
				ArchiveConfig = (Solterix.Api.Legacy.TRoArchiveConfig)__localMessage.Read("ArchiveConfig", typeof(Solterix.Api.Legacy.TRoArchiveConfig), RemObjects.SDK.StreamingFormat.Default);
				// Clearing the message after the outputs are read leaves it empty for the next
				// call. It only runs when every earlier step succeeded.
				__localMessage.Clear();
			}
			finally
			{
				// Removes the attributes set before the try block whether the call succeeded or
				// threw.
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Send-only call with no output. The caller learns of success only because Dispatch
		/// returns without throwing.
		/// </summary>
		public virtual void SaveArchiveConfiguration(Solterix.Api.Legacy.TRoArchiveConfig ArchiveConfig)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SaveArchiveConfiguration");
				// The structured value is streamed whole under the name "ArchiveConfig". Its type
				// argument must match the server's declared parameter type.
				__localMessage.Write("ArchiveConfig", ArchiveConfig, typeof(Solterix.Api.Legacy.TRoArchiveConfig), RemObjects.SDK.StreamingFormat.Default);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Nothing is read back. RecipientAddresses travels as one UTF-8 string rather than an
		/// array, so any list of addresses has to be packed into that single string by the caller.
		/// </summary>
		public virtual void DeliverArchivedMessage(System.String ID, System.String RecipientAddresses, System.Boolean UseMailSealerMsg)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeliverArchivedMessage");
				// Arguments are written in the interface's parameter order: ID, then
				// RecipientAddresses, then UseMailSealerMsg.
				__localMessage.WriteUtf8String("ID", ID);
				__localMessage.WriteUtf8String("RecipientAddresses", RecipientAddresses);
				__localMessage.WriteBoolean("UseMailSealerMsg", UseMailSealerMsg);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Sends the message ID and the UseMailSealerMsg flag, then reads a single UTF-8 string
		/// named "Message" as the result.
		/// </summary>
		public virtual void GetMessage(System.String ID, System.Boolean UseMailSealerMsg, out System.String Message)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetMessage");
				__localMessage.WriteUtf8String("ID", ID);
				__localMessage.WriteBoolean("UseMailSealerMsg", UseMailSealerMsg);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				// The output name "Message" must match the server's result name exactly. A
				// mismatch fails the read even though the request itself was delivered.
				Message = __localMessage.ReadUtf8String("Message");
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Same inputs as GetMessage, but the result is an array of structured items read with the
		/// default streaming format.
		/// </summary>
		public virtual void GetMessageAttachmentList(System.String ID, System.Boolean UseMailSealerMsg, out Solterix.Api.Legacy.TRoAttachmentItem[] AttachmentList)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetMessageAttachmentList");
				__localMessage.WriteUtf8String("ID", ID);
				__localMessage.WriteBoolean("UseMailSealerMsg", UseMailSealerMsg);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				// An empty attachment list comes back as whatever the reply holds under
				// "AttachmentList". The cast assumes an array of TRoAttachmentItem.
				AttachmentList = (Solterix.Api.Legacy.TRoAttachmentItem[])__localMessage.Read("AttachmentList", typeof(Solterix.Api.Legacy.TRoAttachmentItem[]), RemObjects.SDK.StreamingFormat.Default);
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Unlike the other per-message getters, this one adds a Normalized flag, written between
		/// ID and UseMailSealerMsg.
		/// </summary>
		public virtual void GetMessageHeader(System.String ID, System.Boolean Normalized, System.Boolean UseMailSealerMsg, out System.String MessageHeader)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetMessageHeader");
				__localMessage.WriteUtf8String("ID", ID);
				__localMessage.WriteBoolean("Normalized", Normalized);
				__localMessage.WriteBoolean("UseMailSealerMsg", UseMailSealerMsg);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				MessageHeader = __localMessage.ReadUtf8String("MessageHeader");
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Same request shape as GetMessageTextBody; only the operation name and the output name
		/// "HtmlBody" differ.
		/// </summary>
		public virtual void GetMessageHtmlBody(System.String ID, System.Boolean UseMailSealerMsg, out System.String HtmlBody)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetMessageHtmlBody");
				__localMessage.WriteUtf8String("ID", ID);
				__localMessage.WriteBoolean("UseMailSealerMsg", UseMailSealerMsg);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				HtmlBody = __localMessage.ReadUtf8String("HtmlBody");
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Reads the plain-text body as a UTF-8 string named "TextBody".
		/// </summary>
		public virtual void GetMessageTextBody(System.String ID, System.Boolean UseMailSealerMsg, out System.String TextBody)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetMessageTextBody");
				__localMessage.WriteUtf8String("ID", ID);
				__localMessage.WriteBoolean("UseMailSealerMsg", UseMailSealerMsg);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				TextBody = __localMessage.ReadUtf8String("TextBody");
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// One structured query goes out and one structured result comes back. Any filtering or
		/// paging rules live in those types and on the server, not in this method.
		/// </summary>
		public virtual void QueryMailDepot(Solterix.Api.Legacy.TRoMailDepotQuery Query, out Solterix.Api.Legacy.TRoMailDepotQueryResult QueryResult)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "QueryMailDepot");
				// The input name "Query" and the output name "QueryResult" differ, so this is not
				// an in-out pair like the ref methods below.
				__localMessage.Write("Query", Query, typeof(Solterix.Api.Legacy.TRoMailDepotQuery), RemObjects.SDK.StreamingFormat.Default);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				QueryResult = (Solterix.Api.Legacy.TRoMailDepotQueryResult)__localMessage.Read("QueryResult", typeof(Solterix.Api.Legacy.TRoMailDepotQueryResult), RemObjects.SDK.StreamingFormat.Default);
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Sends two file names as UTF-8 strings and returns the server's transaction ID as a
		/// string.
		/// </summary>
		public virtual void ArchiveOutlookMessage(System.String MsgFilename, System.String RfcFilename, out System.String TransactionID)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "ArchiveOutlookMessage");
				__localMessage.WriteUtf8String("MsgFilename", MsgFilename);
				__localMessage.WriteUtf8String("RfcFilename", RfcFilename);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				TransactionID = __localMessage.ReadUtf8String("TransactionID");
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Replaces the second file name of ArchiveOutlookMessage with an ACL array of strings. The
		/// transaction ID is returned the same way.
		/// </summary>
		public virtual void ArchiveOutlookMessage2(System.String MsgFilename, System.String[] ACL, out System.String TransactionID)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "ArchiveOutlookMessage2");
				__localMessage.WriteUtf8String("MsgFilename", MsgFilename);
				// String arrays use StreamingFormat.Utf8String, so each element is encoded like a
				// single WriteUtf8String value rather than in the default format.
				__localMessage.Write("ACL", ACL, typeof(System.String[]), RemObjects.SDK.StreamingFormat.Utf8String);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				TransactionID = __localMessage.ReadUtf8String("TransactionID");
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// No inputs. The policies come back as one array read under "PolicyList".
		/// </summary>
		public virtual void GetMailDepotPolicyList(out Solterix.Api.Legacy.TRoMailDepotPolicy[] PolicyList)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetMailDepotPolicyList");
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				PolicyList = (Solterix.Api.Legacy.TRoMailDepotPolicy[])__localMessage.Read("PolicyList", typeof(Solterix.Api.Legacy.TRoMailDepotPolicy[]), RemObjects.SDK.StreamingFormat.Default);
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// The policy is picked by a 32-bit integer ID, written with WriteInt32.
		/// </summary>
		public virtual void GetMailDepotPolicy(System.Int32 ID, out Solterix.Api.Legacy.TRoMailDepotPolicy Policy)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetMailDepotPolicy");
				__localMessage.WriteInt32("ID", ID);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				Policy = (Solterix.Api.Legacy.TRoMailDepotPolicy)__localMessage.Read("Policy", typeof(Solterix.Api.Legacy.TRoMailDepotPolicy), RemObjects.SDK.StreamingFormat.Default);
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// In-out call: the caller's Policy is sent under "Policy" and then replaced by what Read
		/// returns under the same name. Any values the server sets, such as an assigned ID, reach
		/// the caller that way. If Dispatch throws, the caller's variable keeps its original value.
		/// </summary>
		public virtual void SaveMailDepotPolicy(ref Solterix.Api.Legacy.TRoMailDepotPolicy Policy)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SaveMailDepotPolicy");
				__localMessage.Write("Policy", Policy, typeof(Solterix.Api.Legacy.TRoMailDepotPolicy), RemObjects.SDK.StreamingFormat.Default);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				// This assignment is what makes the ref parameter reflect the server's copy.
				// Without it, the caller would keep only what it sent.
				Policy = (Solterix.Api.Legacy.TRoMailDepotPolicy)__localMessage.Read("Policy", typeof(Solterix.Api.Legacy.TRoMailDepotPolicy), RemObjects.SDK.StreamingFormat.Default);
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Sends only the integer ID and reads nothing back. A missing ID can only surface as an
		/// exception from Dispatch.
		/// </summary>
		public virtual void DeleteMailDepotPolicy(System.Int32 ID)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteMailDepotPolicy");
				__localMessage.WriteInt32("ID", ID);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Writes ID and then Priority, both as Int32. The meaning and range of Priority are
		/// decided by the server.
		/// </summary>
		public virtual void SetMailDepotPolicyPriority(System.Int32 ID, System.Int32 Priority)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SetMailDepotPolicyPriority");
				__localMessage.WriteInt32("ID", ID);
				__localMessage.WriteInt32("Priority", Priority);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Mirrors GetMailDepotPolicyList for agents: no inputs, one structured array out.
		/// </summary>
		public virtual void GetMsxAgentList(out Solterix.Api.Legacy.TRoMsxAgent[] AgentList)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetMsxAgentList");
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				AgentList = (Solterix.Api.Legacy.TRoMsxAgent[])__localMessage.Read("AgentList", typeof(Solterix.Api.Legacy.TRoMsxAgent[]), RemObjects.SDK.StreamingFormat.Default);
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Mirrors GetMailDepotPolicy, with the result read under "Agent".
		/// </summary>
		public virtual void GetMsxAgent(System.Int32 ID, out Solterix.Api.Legacy.TRoMsxAgent Agent)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "GetMsxAgent");
				__localMessage.WriteInt32("ID", ID);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				Agent = (Solterix.Api.Legacy.TRoMsxAgent)__localMessage.Read("Agent", typeof(Solterix.Api.Legacy.TRoMsxAgent), RemObjects.SDK.StreamingFormat.Default);
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// In-out like SaveMailDepotPolicy: Agent is written and then overwritten with the server's
		/// returned object.
		/// </summary>
		public virtual void SaveMsxAgent(ref Solterix.Api.Legacy.TRoMsxAgent Agent)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "SaveMsxAgent");
				__localMessage.Write("Agent", Agent, typeof(Solterix.Api.Legacy.TRoMsxAgent), RemObjects.SDK.StreamingFormat.Default);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				// Reads the same name that was written, so the reply's "Agent" value replaces the
				// caller's reference.
				Agent = (Solterix.Api.Legacy.TRoMsxAgent)__localMessage.Read("Agent", typeof(Solterix.Api.Legacy.TRoMsxAgent), RemObjects.SDK.StreamingFormat.Default);
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Send-only delete by integer ID, the same shape as DeleteMailDepotPolicy.
		/// </summary>
		public virtual void DeleteMsxAgent(System.Int32 ID)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "DeleteMsxAgent");
				__localMessage.WriteInt32("ID", ID);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Hostname and Port are written as UTF-8 string and Int32 respectively, and a single
		/// string result is read back.
		/// </summary>
		public virtual void QueryMsxAgentName(System.String Hostname, System.Int32 Port, out System.String AgentName)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "QueryMsxAgentName");
				__localMessage.WriteUtf8String("Hostname", Hostname);
				__localMessage.WriteInt32("Port", Port);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				AgentName = __localMessage.ReadUtf8String("AgentName");
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Adds an integer AgentType after Hostname and Port. The result is read with ReadBoolean
		/// rather than a cast.
		/// </summary>
		public virtual void IsMsxAgentRunning(System.String Hostname, System.Int32 Port, System.Int32 AgentType, out System.Boolean IsRunning)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "IsMsxAgentRunning");
				__localMessage.WriteUtf8String("Hostname", Hostname);
				__localMessage.WriteInt32("Port", Port);
				__localMessage.WriteInt32("AgentType", AgentType);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				IsRunning = __localMessage.ReadBoolean("IsRunning");
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Sends a host and port and gets back a string array.
		/// </summary>
		public virtual void QueryMBTree(System.String Hostname, System.Int32 Port, out System.String[] MBTree)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "QueryMBTree");
				__localMessage.WriteUtf8String("Hostname", Hostname);
				__localMessage.WriteInt32("Port", Port);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				// The result array is read with the Utf8String format, matching how string arrays
				// are written in ArchiveOutlookMessage2 and RunArchiveMBs.
				MBTree = (System.String[])__localMessage.Read("MBTree", typeof(System.String[]), RemObjects.SDK.StreamingFormat.Utf8String);
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Sends a host, a port and a list of names as a UTF-8 string array, then reads a Boolean
		/// result named "ExmaResult".
		/// </summary>
		public virtual void RunArchiveMBs(System.String Hostname, System.Int32 Port, System.String[] MBList, out System.Boolean ExmaResult)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "RunArchiveMBs");
				__localMessage.WriteUtf8String("Hostname", Hostname);
				__localMessage.WriteInt32("Port", Port);
				__localMessage.Write("MBList", MBList, typeof(System.String[]), RemObjects.SDK.StreamingFormat.Utf8String);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				ExmaResult = __localMessage.ReadBoolean("ExmaResult");
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Unlike RunArchiveMBs, no Port is sent; only Hostname and the MBList array are written.
		/// Nothing is read back.
		/// </summary>
		public virtual void RemoveMBsFromArchivedObjects(System.String Hostname, System.String[] MBList)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "RemoveMBsFromArchivedObjects");
				__localMessage.WriteUtf8String("Hostname", Hostname);
				__localMessage.Write("MBList", MBList, typeof(System.String[]), RemObjects.SDK.StreamingFormat.Utf8String);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
		
		/// <summary>
		/// Sends only Hostname and Port. The Boolean result is read under "ExaaResult", a different
		/// name from RunArchiveMBs' "ExmaResult", so each read name must match its own operation.
		/// </summary>
		public virtual void RunArchiveJMBs(System.String Hostname, System.Int32 Port, out System.Boolean ExaaResult)
		{
			RemObjects.SDK.IMessage __localMessage = __GetMessage();
			this.__Message.SetAttributes(__ClientChannel, new string[]{ "targetnamespace", "wsdl" }, new string[]{ "http://service.maildepot.example/", "C:\\Documents and Settings\\Developer\\Desktop\\Test.wsdl" });
			try
			{
				__localMessage.InitializeRequestMessage(__ClientChannel, "Solterix", __GetActiveInterfaceName(), "RunArchiveJMBs");
				__localMessage.WriteUtf8String("Hostname", Hostname);
				__localMessage.WriteInt32("Port", Port);
				__localMessage.FinalizeMessage();
				__ClientChannel.Dispatch(__localMessage);
				ExaaResult = __localMessage.ReadBoolean("ExaaResult");
				__localMessage.Clear();
			}
			finally
			{
				this.__Message.ClearAttributes(__ClientChannel);
			}
		}
	}
	
	/// <summary>
	/// Static factory that returns proxies typed as IMailDepot, so callers depend only on the
	/// interface.
	/// </summary>
	public class CoMailDepot
	{
		/// <summary>
		/// The four Create overloads match four of the proxy's six constructors. Neither
		/// override-name constructor has a factory form, so a proxy with a different interface name
		/// must be built with new.
		/// </summary>
		public static Solterix.Api.Legacy.IMailDepot Create(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel)
		{
			return new Solterix.Api.Legacy.MailDepot_Proxy(aMessage, aClientChannel);
		}
		
		public static Solterix.Api.Legacy.IMailDepot Create(RemObjects.SDK.IRemoteService aRemoteService)
		{
			return new Solterix.Api.Legacy.MailDepot_Proxy(aRemoteService);
		}
		
		public static Solterix.Api.Legacy.IMailDepot Create(System.Uri aUri)
		{
			return new Solterix.Api.Legacy.MailDepot_Proxy(aUri);
		}
		
		public static Solterix.Api.Legacy.IMailDepot Create(System.String aUrl)
		{
			return new Solterix.Api.Legacy.MailDepot_Proxy(aUrl);
		}
	}
}
