using System;
using Solterix.Api.Configuration;
using Solterix.Api.CoreServices;
using log4net;

namespace Solterix.Api.Legacy
{
  /// <summary>
  /// Thin wrapper around the remote mail depot interface. Each public method follows the same
  /// order: report the start, make the remote call, report the end, and route any exception to the
  /// client's handler. Keep that order when adding methods, so that start and end events stay
  /// paired for successful calls.
  /// </summary>
  public class MailDepotService : SolterixService  {

    /// <summary>
    /// Passed as the service name on every start, end and error report, so it groups all of this
    /// wrapper's calls together in the client's reporting.
    /// </summary>
    private const string SERVICENAME = "MailDepot";

    static object lockObj = new object();

    static MailDepotService instance = null;

    private MailDepotService(SolterixClient client)
    : base(client)
    {
    }

    /// <summary>
    /// Only the first call creates the instance, so the client passed on every later call is
    /// ignored and all callers share the service bound to the first client. Passing a different
    /// client later does not rebind it.
    /// </summary>
    internal static MailDepotService GetInstance(SolterixClient client)
    {
      // The lock makes the null check and the creation one step, so two threads calling at once
      // cannot each build an instance and have one overwrite the other.
      lock (lockObj)
      {
        if (instance == null)
        {
          instance = new MailDepotService(client);
        }
      }
      // Reading outside the lock is fine here because the field is only ever set once, inside the
      // lock, and never reset to null.
      return instance;
    }

    #region Methods

    /// <summary>
    /// Each access asks the client again rather than caching the result, so every call goes through
    /// whatever the client returns at that moment.
    /// </summary>
    private IMailDepot Service
    {
      get
      {
        return this.GetService();
      }
    }

    private IMailDepot GetService()
    {
      return this.client.GetMailDepotService();
    }

    /// <summary>
    /// Returns the current configuration of the mail depot storage.
    /// </summary>
    public void GetArchiveConfiguration(out TRoArchiveConfig ArchiveConfig)
    {
      // Out parameters must be assigned on every path, including the catch path where the remote
      // call threw before assigning them. Presetting here keeps the compiler satisfied, and a
      // caller sees null if HandleException returns instead of rethrowing.
      ArchiveConfig = null;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "GetArchiveConfiguration");
        this.Service.GetArchiveConfiguration(out ArchiveConfig);
        // The end event is raised only when the remote call succeeds. On failure HandleException
        // is reported instead, so a start event is never followed by both.
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "GetArchiveConfiguration");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "GetArchiveConfiguration", e);
      }
    }

    /// <summary>
    /// Updates the current mail depot configuration by a new configuration.
    /// </summary>
    public void SaveArchiveConfiguration(TRoArchiveConfig ArchiveConfig)
    {
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "SaveArchiveConfiguration");
        this.Service.SaveArchiveConfiguration(ArchiveConfig);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "SaveArchiveConfiguration");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "SaveArchiveConfiguration", e);
      }
    }

    /// <summary>
    /// Delivers an archived message by sending a MIME mail.
    /// The mail will be sent over the connection that was defined in the configuration of the Mail Depot.
    /// </summary>
    public void DeliverArchivedMessage(string ID, string RecipientAddresses, bool UseMailSealerMsg)
    {
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "DeliverArchivedMessage");
        this.Service.DeliverArchivedMessage(ID, RecipientAddresses, UseMailSealerMsg);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "DeliverArchivedMessage");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "DeliverArchivedMessage", e);
      }
    }

    /// <summary>
    /// Returns the RFC822 of the message as string.
    /// </summary>
    public void GetMessage(string ID, bool UseMailSealerMsg, out string Message)
    {
      // If the call fails and HandleException returns, the caller gets an empty string rather than
      // null, which looks the same as a message with no content.
      Message = string.Empty;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "GetMessage");
        this.Service.GetMessage(ID, UseMailSealerMsg, out Message);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "GetMessage");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "GetMessage", e);
      }
    }

    /// <summary>
    /// Returns a list of all message attachments stored at the mail depot.
    /// </summary>
    public void GetMessageAttachmentList(string ID, bool UseMailSealerMsg, out TRoAttachmentItem[] AttachmentList)
    {
      // Stays null if the call fails and HandleException returns, so callers must not assume an
      // array, even an empty one.
      AttachmentList = null;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "GetMessageAttachmentList");
        this.Service.GetMessageAttachmentList(ID, UseMailSealerMsg, out AttachmentList);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "GetMessageAttachmentList");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "GetMessageAttachmentList", e);
      }
    }

    /// <summary>
    /// Returns the RFC822 header of the message as string.
    /// </summary>
    public void GetMessageHeader(string ID, bool Normalized, bool UseMailSealerMsg, out string MessageHeader)
    {
      MessageHeader = string.Empty;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "GetMessageHeader");
        this.Service.GetMessageHeader(ID, Normalized, UseMailSealerMsg, out MessageHeader);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "GetMessageHeader");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "GetMessageHeader", e);
      }
    }

    /// <summary>
    /// Returns the HTML body part from the message.
    /// </summary>
    public void GetMessageHtmlBody(string ID, bool UseMailSealerMsg, out string HtmlBody)
    {
      HtmlBody = string.Empty;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "GetMessageHtmlBody");
        this.Service.GetMessageHtmlBody(ID, UseMailSealerMsg, out HtmlBody);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "GetMessageHtmlBody");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "GetMessageHtmlBody", e);
      }
    }

    /// <summary>
    /// Returns the plain text body part from the message.
    /// </summary>
    public void GetMessageTextBody(string ID, bool UseMailSealerMsg, out string TextBody)
    {
      TextBody = string.Empty;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "GetMessageTextBody");
        this.Service.GetMessageTextBody(ID, UseMailSealerMsg, out TextBody);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "GetMessageTextBody");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "GetMessageTextBody", e);
      }
    }

    /// <summary>
    /// Queries all mail depot objects that are match to the specified query criteria.
    /// </summary>
    public void QueryMailDepot(TRoMailDepotQuery Query, out TRoMailDepotQueryResult QueryResult)
    {
      // Stays null if the query fails and HandleException returns, so callers must not assume an
      // empty result object.
      QueryResult = null;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "QueryMailDepot");
        this.Service.QueryMailDepot(Query, out QueryResult);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "QueryMailDepot");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "QueryMailDepot", e);
      }
    }

    /// <summary>
    /// Archives an outlook message into the mail depot given by path with the associated rfc message filename.
    /// </summary>
    public void ArchiveOutlookMessage(string MsgFilename, string RfcFilename, out string TransactionID)
    {
      // An empty transaction ID after the call means the call failed and HandleException returned.
      TransactionID = string.Empty;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "ArchiveOutlookMessage");
        this.Service.ArchiveOutlookMessage(MsgFilename, RfcFilename, out TransactionID);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "ArchiveOutlookMessage");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "ArchiveOutlookMessage", e);
      }
    }

    /// <summary>
    /// Archives an outlook message into the mail depot given by path with the associated rfc message filename.
    /// An ACL will be applied with the given users or new users that will be created.
    /// </summary>
    public void ArchiveOutlookMessage2(string MsgFilename, string[] ACL, out string TransactionID)
    {
      TransactionID = string.Empty;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "ArchiveOutlookMessage2");
        this.Service.ArchiveOutlookMessage2(MsgFilename, ACL, out TransactionID);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "ArchiveOutlookMessage2");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "ArchiveOutlookMessage2", e);
      }
    }

    /// <summary>
    /// Returns all available mail depot policies sorted by their priority!
    /// </summary>
    public void GetMailDepotPolicyList(out TRoMailDepotPolicy[] PolicyList)
    {
      // Stays null if the call fails and HandleException returns, so callers must check for null
      // before iterating.
      PolicyList = null;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "GetMailDepotPolicyList");
        this.Service.GetMailDepotPolicyList(out PolicyList);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "GetMailDepotPolicyList");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "GetMailDepotPolicyList", e);
      }
    }

    /// <summary>
    /// Returns the Policy with the given id.
    /// </summary>
    public void GetMailDepotPolicy(int ID, out TRoMailDepotPolicy Policy)
    {
      Policy = null;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "GetMailDepotPolicy");
        this.Service.GetMailDepotPolicy(ID, out Policy);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "GetMailDepotPolicy");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "GetMailDepotPolicy", e);
      }
    }

    /// <summary>
    /// Save the policy, when the supplied policy has its ID set to zero a new policy will be created.
    /// Otherwise the policy with the specified ID will be replaced by the supplied policy data.
    /// If the ID was set to 0 and the policy was saved successfully the newly created policy will be
    /// returned in the parameter Policy with its actual ID value.
    /// </summary>
    public void SaveMailDepotPolicy(ref TRoMailDepotPolicy Policy)
    {
      // Policy is passed by reference and is not reset before the try. If the call fails, the
      // caller keeps the object it passed in, still with ID 0 for a new policy, rather than
      // getting null.
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "SaveMailDepotPolicy");
        // When the ID was 0, the server-assigned ID is only visible through the returned
        // reference, so callers must read Policy back after this call.
        this.Service.SaveMailDepotPolicy(ref Policy);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "SaveMailDepotPolicy");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "SaveMailDepotPolicy", e);
      }
    }

    /// <summary>
    /// Deletes the Policy with the given id.
    /// </summary>
    public void DeleteMailDepotPolicy(int ID)
    {
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "DeleteMailDepotPolicy");
        this.Service.DeleteMailDepotPolicy(ID);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "DeleteMailDepotPolicy");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "DeleteMailDepotPolicy", e);
      }
    }

    /// <summary>
    /// Sets the priority of the policy with the given id.
    /// </summary>
    public void SetMailDepotPolicyPriority(int ID, int Priority)
    {
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "SetMailDepotPolicyPriority");
        this.Service.SetMailDepotPolicyPriority(ID, Priority);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "SetMailDepotPolicyPriority");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "SetMailDepotPolicyPriority", e);
      }
    }

    /// <summary>
    /// Returns a list of all available agents maintained by this service.
    /// </summary>
    public void GetMsxAgentList(out TRoMsxAgent[] AgentList)
    {
      // Stays null if the call fails and HandleException returns, so callers must check for null
      // before iterating.
      AgentList = null;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "GetMsxAgentList");
        this.Service.GetMsxAgentList(out AgentList);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "GetMsxAgentList");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "GetMsxAgentList", e);
      }
    }

    /// <summary>
    /// Returns the agent with the given id.
    /// </summary>
    public void GetMsxAgent(int ID, out TRoMsxAgent Agent)
    {
      Agent = null;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "GetMsxAgent");
        this.Service.GetMsxAgent(ID, out Agent);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "GetMsxAgent");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "GetMsxAgent", e);
      }
    }

    /// <summary>
    /// Save the agent, when the supplied agent has its ID set to zero a new agent will be created.
    /// Otherwise the agent with the specified ID will be replaced by the supplied agent data.
    /// If the ID was set to 0 and the agent was saved successfully the newly created agent will be
    /// returned in the parameter Agent with its actual ID value.
    /// </summary>
    public void SaveMsxAgent(ref TRoMsxAgent Agent)
    {
      // Same as SaveMailDepotPolicy: Agent is not reset on failure, and a new agent keeps ID 0 if
      // the save did not succeed.
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "SaveMsxAgent");
        this.Service.SaveMsxAgent(ref Agent);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "SaveMsxAgent");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "SaveMsxAgent", e);
      }
    }

    /// <summary>
    /// Deletes the agent with the given id.
    /// </summary>
    public void DeleteMsxAgent(int ID)
    {
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "DeleteMsxAgent");
        this.Service.DeleteMsxAgent(ID);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "DeleteMsxAgent");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "DeleteMsxAgent", e);
      }
    }

    /// <summary>
    /// Tries to connect to the MSX agent with the given address and returns its name.
    /// Note: The agent hast to be online when you call this method!
    /// </summary>
    public void QueryMsxAgentName(string Hostname, int Port, out string AgentName)
    {
      // An empty name after the call means the lookup failed and HandleException returned.
      AgentName = string.Empty;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "QueryMsxAgentName");
        this.Service.QueryMsxAgentName(Hostname, Port, out AgentName);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "QueryMsxAgentName");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "QueryMsxAgentName", e);
      }
    }

    /// <summary>
    /// Tries to connect to the MSX agent with the given address and returns if the MSX agent
    /// of the given type (see MSX_AGENT_TYPE_ARCHIVE_XY) is up and running.
    /// </summary>
    public void IsMsxAgentRunning(string Hostname, int Port, int AgentType, out bool IsRunning)
    {
      // False is also what a caller gets when the check itself failed and HandleException
      // returned. An unreachable agent therefore looks the same as one that is not running.
      IsRunning = false;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "IsMsxAgentRunning");
        this.Service.IsMsxAgentRunning(Hostname, Port, AgentType, out IsRunning);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "IsMsxAgentRunning");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "IsMsxAgentRunning", e);
      }
    }

    /// <summary>
    /// Checks the Mail store for users that would fit into the Archiver queue with all their available folders.
    /// </summary>
    public void QueryMBTree(string Hostname, int Port, out string[] MBTree)
    {
      // Stays null if the call fails and HandleException returns, so callers must check for null
      // before iterating.
      MBTree = null;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "QueryMBTree");
        this.Service.QueryMBTree(Hostname, Port, out MBTree);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "QueryMBTree");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "QueryMBTree", e);
      }
    }

    /// <summary>
    /// Runs the Archiver on each of these MB (Path) given by MBList.
    /// </summary>
    public void RunArchiveMBs(string Hostname, int Port, string[] MBList, out bool ExmaResult)
    {
      // ExmaResult stays false if the remote call throws and HandleException returns, just as if
      // the run reported failure.
      ExmaResult = false;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "RunArchiveMBs");
        this.Service.RunArchiveMBs(Hostname, Port,MBList, out ExmaResult);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "RunArchiveMBs");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "RunArchiveMBs", e);
      }
    }

    /// <summary>
    /// Removes the given list of MBs from the ArchivedObjects, so they can be archived again.
    /// </summary>
    public void RemoveMBsFromArchivedObjects(string Hostname, string[] MBList)
    {
      // Unlike the other mailbox calls, this one takes only the host name, with no port.
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "RemoveMBsFromArchivedObjects");
        this.Service.RemoveMBsFromArchivedObjects(Hostname, MBList);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "RemoveMBsFromArchivedObjects");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "RemoveMBsFromArchivedObjects", e);
      }
    }

    /// <summary>
    /// Runs the Archiver on the Journalmailbox.
    /// </summary>
    public void RunArchiveJMBs(string Hostname, int Port, out bool ExaaResult)
    {
      // ExaaResult stays false if the remote call throws and HandleException returns, just as if
      // the run reported failure.
      ExaaResult = false;
      try
      {
        this.client.OnStartRequest(MailDepotService.SERVICENAME, "RunArchiveJMBs");
        this.Service.RunArchiveJMBs(Hostname, Port, out ExaaResult);
        this.client.OnEndRequest(MailDepotService.SERVICENAME, "RunArchiveJMBs");
      }
      catch (Exception e)
      {
        this.client.HandleException(MailDepotService.SERVICENAME, "RunArchiveJMBs", e);
      }
    }

    #endregion
  }
}
