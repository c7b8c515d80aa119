// Stands in for the mail appliance: the ComplianceLog service (an archived mail's transaction history).
using System.Linq;
using RemObjects.SDK;
using Solterix.Api.Legacy;

namespace ApplianceStandIn
{
    public partial class ApplianceServer
    {
        /// <summary>The history of a mail the user may read, oldest entry first.</summary>
        [RemoteCall("ComplianceLog", "QueryTransactionLog")]
        private void QueryTransactionLog(RemoteCall call)
        {
            ArchivedMail mail = ReadableMail(call, null, call.Request.ReadUtf8String("TransactionID"));
            TRoCLogLog[] log = mail.History.OrderBy(h => h.TimeStamp).Select((h, i) => new TRoCLogLog
            {
                TransactionID = mail.ID,
                TimeStamp = h.TimeStamp,
                ProcessName = h.ProcessName,
                ProcessID = "",
                Data = h.Data,
                FieldID = i + 1
            }).ToArray();
            call.Response.Write("LogList", log, typeof(TRoCLogLog[]), StreamingFormat.Default);
        }
    }
}
