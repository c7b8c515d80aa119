/*
 * Wraps a compliance-log proxy's Begin/End asynchronous calls and hands results to caller-supplied
 * callbacks, with one shared instance per process. Each public method calls client.OnStartRequest,
 * begins the proxy call, and in the completion lambda ends it, calls client.OnEndRequest, then
 * invokes the callback. Failures at either stage are written to the console and passed to
 * client.HandleException. In that case neither OnEndRequest nor the callback runs.
 */
using System;

namespace Solterix.Api.Legacy
{
  /// <summary>
  /// General query and maintenance methods for the Compliance Log.
  /// </summary>
  public class ComplianceLogServiceAsync : SolterixService
  {
    /// <summary>
    /// Guards creation of the shared instance so that concurrent first calls to GetInstance build
    /// only one object.
    /// </summary>
    private static object lockObj = new Object();
    private static ComplianceLogServiceAsync instance = null;

    private ComplianceLogServiceAsync(SolterixClient client)
      : base(client)
    {
    }

    /// <summary>
    /// The client argument is used only on the first call. Later calls return the instance bound to
    /// that first client, whatever client they pass.
    /// </summary>
    internal static ComplianceLogServiceAsync GetInstance(SolterixClient client)
    {
      lock (lockObj)
      {
        if (instance == null)
        {
          instance = new ComplianceLogServiceAsync(client);
        }
      }
      return instance;
    }

    /// <summary>
    /// Reads the proxy from the client on every access, so the Begin and End calls each fetch it
    /// separately.
    /// </summary>
    private ComplianceLog_AsyncProxy Service { get { return GetService(); } }

    private ComplianceLog_AsyncProxy GetService()
    {
      return client.GetComplianceLogAsyncProxy();
    }

    public void QueryTransactionLog(string TransactionID, ComplianceLog_QueryTransactionLog_Result callback)
    {
      // Runs before the try, so an exception from OnStartRequest itself is not caught here and
      // reaches the caller.
      client.OnStartRequest("ComplianceLog", "QueryTransactionLog");
      try
      {
        Service.BeginQueryTransactionLog(TransactionID, (asyncResult) =>
        {
          TRoCLogLog[] CompLog = null;
          try
          {
            // If this throws, the catch below handles it and the callback never runs.
            Service.EndQueryTransactionLog(asyncResult, out CompLog);
            client.OnEndRequest("ComplianceLog", "QueryTransactionLog");
            if (callback != null)
            {
              // The callback runs inside the try, so an exception it throws is logged and reported
              // as if the request itself had failed.
              callback(CompLog);
            }
          }
          catch (Exception ex)
          {
            Console.WriteLine("!Exception in Method: QueryTransactionLog - {0}", ex.Message);
            client.HandleException("ComplianceLog", "QueryTransactionLog", ex);
          }
        }, null);
      }
      catch (Exception ex)
      {
        // Reached only when starting the call fails. Failures during completion are handled inside
        // the lambda.
        Console.WriteLine("!Exception in Method: QueryTransactionLog - {0}", ex.Message);
        client.HandleException("ComplianceLog", "QueryTransactionLog", ex);
      }
    }

    /// <summary>
    /// Same flow as QueryTransactionLog, but the End call yields no value and the callback takes no
    /// arguments.
    /// </summary>
    public void SetModificationReason(string Reason, ComplianceLog_SetModificationReason_Result callback)
    {
      client.OnStartRequest("ComplianceLog", "SetModificationReason");
      try
      {
        Service.BeginSetModificationReason(Reason, (asyncResult) =>
        {
          try
          {
            Service.EndSetModificationReason(asyncResult);
            client.OnEndRequest("ComplianceLog", "SetModificationReason");
            if (callback != null)
            {
              callback();
            }
          }
          catch (Exception ex)
          {
            Console.WriteLine("!Exception in Method: SetModificationReason - {0}", ex.Message);
            client.HandleException("ComplianceLog", "SetModificationReason", ex);
          }
        }, null);
      }
      catch (Exception ex)
      {
        Console.WriteLine("!Exception in Method: SetModificationReason - {0}", ex.Message);
        client.HandleException("ComplianceLog", "SetModificationReason", ex);
      }
    }

    public void ClearModificationReason(ComplianceLog_ClearModificationReason_Result callback)
    {
      client.OnStartRequest("ComplianceLog", "ClearModificationReason");
      try
      {
        Service.BeginClearModificationReason((asyncResult) =>
        {
          try
          {
            Service.EndClearModificationReason(asyncResult);
            client.OnEndRequest("ComplianceLog", "ClearModificationReason");
            if (callback != null)
            {
              callback();
            }
          }
          catch (Exception ex)
          {
            Console.WriteLine("!Exception in Method: ClearModificationReason - {0}", ex.Message);
            client.HandleException("ComplianceLog", "ClearModificationReason", ex);
          }
        }, null);
      }
      catch (Exception ex)
      {
        Console.WriteLine("!Exception in Method: ClearModificationReason - {0}", ex.Message);
        client.HandleException("ComplianceLog", "ClearModificationReason", ex);
      }
    }
  }
}
