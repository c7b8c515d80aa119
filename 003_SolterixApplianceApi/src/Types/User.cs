/*
 * Describes a user account with its realm, primary address, language, license count and deputy
 * recipients, plus a nested profile of report and display preferences.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace Solterix.Appliance.Api.Types
{
    public class User
    {
		public long Id { get; set; }
		public string Username { get; set; }
		public string Realm { get; set; }
		public string PrimaryAddress { get; set; }
		public string Language { get; set; }
		public int Licenses { get; set; }
		/// <summary>
		/// Not initialized here, so it is null until assigned.
		/// </summary>
		public UserProfile Profile { get; set; }
		public string DeputyRecipients { get; set; }
    }

	public class UserProfile
	{
		public string ReportLanguage { get; set; }
		public int DefaultArchiveDisplayPeriode { get; set; }
		public bool UseHtmlMail { get; set; }
		public bool EnableQueueReports { get; set; }
	}
}
