// Stands in for the mail appliance: its data, seeded from a JSON file with one section per area.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;
using Solterix.Api.Legacy;

namespace ApplianceStandIn
{
    /// <summary>
    /// Root of the data file. Each area is one section (a property here, declared in the area's
    /// own partial file where it has one); a section missing from the file starts empty.
    /// </summary>
    public partial class ApplianceData
    {
        public LogonData Logon { get; set; }
        public CoreData Core { get; set; }

        public static ApplianceData Load(string file)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            serializer.MaxJsonLength = int.MaxValue;
            ApplianceData data = serializer.Deserialize<ApplianceData>(File.ReadAllText(file));
            data.Complete();
            return data;
        }

        /// <summary>Gives each section the file left out an empty one.</summary>
        private void Complete()
        {
            foreach (var property in GetType().GetProperties())
            {
                if (property.CanWrite && property.GetValue(this, null) == null)
                {
                    property.SetValue(this, Activator.CreateInstance(property.PropertyType), null);
                }
            }
        }

        /// <summary>Next free id after the given ones.</summary>
        public static long NextID(IEnumerable<long> ids)
        {
            return ids.DefaultIfEmpty(0).Max() + 1;
        }
    }

    public class LogonData
    {
        public LogonData()
        {
            Realms = new List<string>();
        }

        public List<string> Realms { get; set; }
    }

    public class CoreData
    {
        public CoreData()
        {
            Users = new List<UserData>();
            LocalRecipients = new List<TRoLocalRecipient>();
            GroupPolicy = new TRoGroupPolicy();
        }

        public List<UserData> Users { get; set; }

        /// <summary>The policy of every user without one of their own.</summary>
        public TRoGroupPolicy GroupPolicy { get; set; }

        /// <summary>Email addresses; Deputies holds the user ids (as text) who may act for one.</summary>
        public List<TRoLocalRecipient> LocalRecipients { get; set; }

        public UserData FindUser(long id)
        {
            return Users.FirstOrDefault(u => u.ID == id);
        }

        public TRoGroupPolicy PolicyOf(UserData user)
        {
            return user != null && user.GroupPolicy != null ? user.GroupPolicy : GroupPolicy;
        }

        public IEnumerable<TRoLocalRecipient> RecipientsOf(long userID)
        {
            return LocalRecipients.Where(r => r.UserID == userID);
        }

        /// <summary>Addresses the user may act for as a deputy.</summary>
        public IEnumerable<TRoLocalRecipient> DeputyRecipientsOf(long userID)
        {
            string id = userID.ToString();
            return LocalRecipients.Where(r => r.Deputies != null && r.Deputies.Contains(id));
        }
    }

    /// <summary>A user account: what TRoUser carries, plus the password and an own group policy.</summary>
    public class UserData
    {
        public long ID { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Realm { get; set; }
        public string PrimaryAddress { get; set; }
        public string Language { get; set; }
        public int Licenses { get; set; }
        public TRoUserProfile Profile { get; set; }
        public TRoGroupPolicy GroupPolicy { get; set; }

        public TRoUser ToRemote(CoreData core)
        {
            TRoUser user = new TRoUser();
            user.ID = ID;
            user.Username = Username;
            user.Realm = Realm;
            user.PrimaryAddress = PrimaryAddress;
            user.Language = Language;
            user.Licenses = Licenses;
            user.Profile = Profile;
            user.DeputyRecipients = core.DeputyRecipientsOf(ID).Select(r => r.EmailAddress).ToArray();
            return user;
        }
    }
}
