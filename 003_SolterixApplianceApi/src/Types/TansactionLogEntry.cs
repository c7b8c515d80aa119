/*
 * One transaction log line: transaction and process identity, a timestamp, the Data string and a
 * numeric FieldId.
 */
using System;

namespace Solterix.Appliance.Api.Types
{
    public class TansactionLogEntry
    {
        public string TransactionId { get; set; }
        public DateTime TimeStamp { get; set; }
        public string ProcessName { get; set; }
        public string ProcessId { get; set; }
        public string Data { get; set; }
        public long FieldId { get; set; }
    }
}
