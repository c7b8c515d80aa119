namespace Solterix.Api.Utils
{
    using System;
    
    public class Utils
    {
        public static string FormatBytes(long byteCount)
        {
            // The thresholds are powers of 1024: 1024^4, 1024^3, 1024^2 and 1024. For example,
            // 1536 gives "1.50 KB" and 1073741824 gives "1.00 GB".
            if (byteCount >= 1099511627776)
                return String.Format("{0:f} TB", Decimal.Divide(byteCount, 1099511627776));
            else if (byteCount >= 1073741824)
                return String.Format("{0:f} GB", Decimal.Divide(byteCount, 1073741824));
            else if (byteCount >= 1048576)
                return String.Format("{0:f} MB", Decimal.Divide(byteCount, 1048576));
            else if (byteCount >= 1024)
                return String.Format("{0:f} KB", Decimal.Divide(byteCount, 1024));
            else if (byteCount > 0 && byteCount < 1024)
                return String.Format("{0:f} Byte", byteCount);
            else
                return "0 Byte";
        }

        public static void AddAddressToWhiteList(string address)
        {
            Legacy.TRoAddressListEntry entry = new Legacy.TRoAddressListEntry();
            entry.ID = -1;
            entry.SenderAddress = address;
            // The date string is parsed with the current culture's provider. It is fixed and far
            // ahead, so the entry does not run out in practice.
            entry.ValidTo = DateTime.ParseExact("2099-12-31 23:59:59", "yyyy-MM-dd HH:mm:ss", null);
            entry.Action = 0;
            entry.UserID = ClientController.Instance.Client.Session.UserID;
            entry.Description = "";
            // The entry is passed by ref, so the service may update it, for example with the ID it
            // assigns.
            ClientController.Instance.Client.SpamfinderService.SaveAddressListEntry(ref entry, false);
        }

        public static void AddDomainToWhiteList(string domain)
        {
            Legacy.TRoDomainListEntry entry = new Legacy.TRoDomainListEntry();
            entry.ID = -1;
            entry.SenderDomain = domain;
            entry.ValidTo = DateTime.ParseExact("2099-12-31 23:59:59", "yyyy-MM-dd HH:mm:ss", null);
            entry.Action = 0;
            entry.UserID = ClientController.Instance.Client.Session.UserID;
            entry.Description = "";
            ClientController.Instance.Client.SpamfinderService.SaveDomainListEntry(ref entry);
        }
    }
}
