// Stands in for the Outlook object model (Microsoft.Office.Interop.Outlook): application, explorers, folders and mail items kept in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders
    {
        olFolderInbox,
        olFolderDrafts,
        olFolderSentMail,
        olFolderDeletedItems,
        olFolderOutbox,
        olFolderJunk
    }

    public enum OlObjectClass
    {
        olApplication,
        olNamespace,
        olExplorer,
        olExplorers,
        olFolder,
        olFolders,
        olItems,
        olMail,
        olSelection,
        olUserProperty,
        olUserProperties
    }

    public enum OlItemType
    {
        olMailItem,
        olAppointmentItem,
        olContactItem,
        olTaskItem,
        olNoteItem,
        olPostItem
    }

    /// <summary>Values follow the add-in's own pane numbering (it passes them as int by late binding).</summary>
    public enum OlPane
    {
        olOutlookBar = 1,
        olFolderList = 2,
        olPreview = 3,
        olNavigationPane = 4,
        olToDoPane = 5
    }

    public enum OlSaveAsType
    {
        olTXT,
        olHTML,
        olMSG,
        olMSGUnicode,
        olRFC822
    }

    public enum OlUserPropertyType
    {
        olText,
        olNumber,
        olDateTime,
        olYesNo
    }

    public delegate void ItemsEvents_ItemAddEventHandler(object Item);
    public delegate void ItemsEvents_ItemRemoveEventHandler();
    public delegate void ItemsEvents_ItemChangeEventHandler(object Item);
    public delegate void ExplorerEvents_BeforeFolderSwitchEventHandler(object NewFolder, ref bool Cancel);
    public delegate void ExplorerEvents_EventHandler();

    public interface _Application
    {
        string Version { get; }
        string Name { get; }
        NameSpace Session { get; }
        Explorers Explorers { get; }
        Explorer ActiveExplorer();
        NameSpace GetNamespace(string Type);
        void Quit();
    }

    /// <summary>
    /// The Outlook application: one MAPI namespace with one store of folders. new Application() seeds the default
    /// folders and the sample mails of SeedData; new Application(false) only the default folders.
    /// </summary>
    public class Application : _Application
    {
        private readonly NameSpace nameSpace;
        private readonly Explorers explorers;

        public Application() : this(true)
        {
        }

        public Application(bool seedSampleMails)
        {
            this.Version = "16.0.0.0";
            this.nameSpace = new NameSpace(this, OutlookStandIn.SeedData.StoreName);
            this.explorers = new Explorers(this);
            if (seedSampleMails)
            {
                OutlookStandIn.SeedData.AddSampleMails(this.nameSpace);
            }
        }

        /// <summary>Outlook's version string, for example "16.0.0.0"; set it before the add-in starts to act as another version.</summary>
        public string Version { get; set; }

        public string Name { get { return "Outlook"; } }

        public OlObjectClass Class { get { return OlObjectClass.olApplication; } }

        public NameSpace Session { get { return this.nameSpace; } }

        public Explorers Explorers { get { return this.explorers; } }

        /// <summary>The major number of Version (16 for "16.0.0.0"); explorers show the ribbon from 14 on, command bars before.</summary>
        public int MajorVersion
        {
            get
            {
                int major;
                string head = (this.Version ?? string.Empty).Split('.')[0];
                return int.TryParse(head, NumberStyles.Integer, CultureInfo.InvariantCulture, out major) ? major : 0;
            }
        }

        public Explorer ActiveExplorer()
        {
            return this.explorers.Active;
        }

        public NameSpace GetNamespace(string Type)
        {
            if (!string.Equals(Type, "MAPI", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Unknown namespace type: " + Type);
            }
            return this.nameSpace;
        }

        public void Quit()
        {
            foreach (Explorer explorer in this.explorers.ToList())
            {
                explorer.Close();
            }
        }
    }

    public class NameSpace
    {
        private readonly Application application;
        private readonly Folders folders;
        private readonly Dictionary<OlDefaultFolders, MAPIFolder> defaultFolders = new Dictionary<OlDefaultFolders, MAPIFolder>();
        private int nextId;

        internal NameSpace(Application application, string storeName)
        {
            this.application = application;
            this.StoreID = ToHex("STANDIN-STORE:" + storeName);
            this.folders = new Folders(this, null);
            MAPIFolder root = this.folders.Add(storeName);
            this.defaultFolders[OlDefaultFolders.olFolderInbox] = root.Folders.Add("Inbox");
            this.defaultFolders[OlDefaultFolders.olFolderDrafts] = root.Folders.Add("Drafts");
            this.defaultFolders[OlDefaultFolders.olFolderSentMail] = root.Folders.Add("Sent Items");
            this.defaultFolders[OlDefaultFolders.olFolderDeletedItems] = root.Folders.Add("Deleted Items");
            this.defaultFolders[OlDefaultFolders.olFolderOutbox] = root.Folders.Add("Outbox");
            this.defaultFolders[OlDefaultFolders.olFolderJunk] = root.Folders.Add("Junk E-mail");
        }

        public Application Application { get { return this.application; } }

        public OlObjectClass Class { get { return OlObjectClass.olNamespace; } }

        public string Type { get { return "MAPI"; } }

        /// <summary>The store's ID; every folder and item of the one store carries it.</summary>
        public string StoreID { get; private set; }

        /// <summary>The top folders (one per store).</summary>
        public Folders Folders { get { return this.folders; } }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            MAPIFolder folder;
            return this.defaultFolders.TryGetValue(FolderType, out folder) ? folder : null;
        }

        /// <summary>Returns null when no folder of the store has the ID (or the store ID names another store).</summary>
        public MAPIFolder GetFolderFromID(string EntryIDFolder, object EntryIDStore = null)
        {
            if (!this.IsThisStore(EntryIDStore))
            {
                return null;
            }
            return this.AllFolders().FirstOrDefault(f => f.EntryID == EntryIDFolder);
        }

        /// <summary>Returns null when no item of the store has the ID (or the store ID names another store).</summary>
        public object GetItemFromID(string EntryIDItem, object EntryIDStore = null)
        {
            if (!this.IsThisStore(EntryIDStore))
            {
                return null;
            }
            foreach (MAPIFolder folder in this.AllFolders())
            {
                MailItem item = folder.Items.Find(EntryIDItem);
                if (item != null)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>Every folder of the store, parents before children.</summary>
        public IEnumerable<MAPIFolder> AllFolders()
        {
            Stack<MAPIFolder> stack = new Stack<MAPIFolder>(this.folders.Cast<MAPIFolder>().Reverse());
            while (stack.Count > 0)
            {
                MAPIFolder folder = stack.Pop();
                yield return folder;
                foreach (MAPIFolder child in folder.Folders.Cast<MAPIFolder>().Reverse())
                {
                    stack.Push(child);
                }
            }
        }

        /// <summary>Finds a folder by its FolderPath ("\\Store\Inbox"), its path without the store ("Inbox\Projects") or its name.</summary>
        public MAPIFolder FindFolder(string pathOrName)
        {
            string wanted = (pathOrName ?? string.Empty).TrimStart('\\');
            List<MAPIFolder> all = this.AllFolders().ToList();
            MAPIFolder found = all.FirstOrDefault(f => string.Equals(f.FolderPath.TrimStart('\\'), wanted, StringComparison.OrdinalIgnoreCase));
            if (found == null)
            {
                found = all.FirstOrDefault(f => string.Equals(f.PathBelowStore, wanted, StringComparison.OrdinalIgnoreCase));
            }
            if (found == null)
            {
                found = all.FirstOrDefault(f => string.Equals(f.Name, wanted, StringComparison.OrdinalIgnoreCase));
            }
            return found;
        }

        internal string NewEntryID()
        {
            this.nextId++;
            return "00000000" + this.StoreID.Substring(0, 16) + this.nextId.ToString("X16", CultureInfo.InvariantCulture);
        }

        private bool IsThisStore(object storeId)
        {
            string id = storeId as string;
            return string.IsNullOrEmpty(id) || id == this.StoreID;
        }

        private static string ToHex(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(text))
            {
                sb.Append(b.ToString("X2", CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }
    }

    public class MAPIFolder
    {
        private readonly NameSpace nameSpace;
        private readonly MAPIFolder parent;
        private readonly Items items;
        private readonly Folders folders;
        private string webViewURL = string.Empty;

        internal MAPIFolder(NameSpace nameSpace, MAPIFolder parent, string name)
        {
            this.nameSpace = nameSpace;
            this.parent = parent;
            this.Name = name;
            this.EntryID = nameSpace.NewEntryID();
            this.items = new Items(this);
            this.folders = new Folders(nameSpace, this);
            this.DefaultItemType = OlItemType.olMailItem;
        }

        public Application Application { get { return this.nameSpace.Application; } }

        public NameSpace Session { get { return this.nameSpace; } }

        public OlObjectClass Class { get { return OlObjectClass.olFolder; } }

        /// <summary>The parent folder, or the namespace for a store's top folder.</summary>
        public object Parent { get { return (object)this.parent ?? this.nameSpace; } }

        public string Name { get; set; }

        public string Description { get; set; }

        public string EntryID { get; private set; }

        public string StoreID { get { return this.nameSpace.StoreID; } }

        public OlItemType DefaultItemType { get; private set; }

        /// <summary>"\\Store\Folder\Subfolder".</summary>
        public string FolderPath
        {
            get { return this.parent == null ? "\\\\" + this.Name : this.parent.FolderPath + "\\" + this.Name; }
        }

        internal string PathBelowStore
        {
            get { return this.parent == null ? string.Empty : (this.parent.parent == null ? this.Name : this.parent.PathBelowStore + "\\" + this.Name); }
        }

        public string WebViewURL
        {
            get { return this.webViewURL; }
            set { this.webViewURL = value ?? string.Empty; }
        }

        public bool WebViewOn { get; set; }

        public Items Items { get { return this.items; } }

        public Folders Folders { get { return this.folders; } }

        public int UnReadItemCount { get { return this.items.Cast<MailItem>().Count(m => m.UnRead); } }

        public override string ToString()
        {
            return this.Name;
        }
    }

    /// <summary>The instances the store hands out are Folder objects.</summary>
    public class Folder : MAPIFolder
    {
        internal Folder(NameSpace nameSpace, MAPIFolder parent, string name) : base(nameSpace, parent, name)
        {
        }
    }

    /// <summary>A folder's subfolders (or the namespace's top folders); the indexer is 1-based or takes a name.</summary>
    public class Folders : IEnumerable
    {
        private readonly NameSpace nameSpace;
        private readonly MAPIFolder parent;
        private readonly List<MAPIFolder> list = new List<MAPIFolder>();

        internal Folders(NameSpace nameSpace, MAPIFolder parent)
        {
            this.nameSpace = nameSpace;
            this.parent = parent;
        }

        /// <summary>Raised after a folder was added or removed anywhere in this collection.</summary>
        public event EventHandler Changed;

        public OlObjectClass Class { get { return OlObjectClass.olFolders; } }

        public object Parent { get { return (object)this.parent ?? this.nameSpace; } }

        public int Count { get { return this.list.Count; } }

        public MAPIFolder this[object Index]
        {
            get
            {
                string name = Index as string;
                if (name != null)
                {
                    MAPIFolder byName = this.list.FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
                    if (byName == null)
                    {
                        throw new ArgumentException("No folder named " + name);
                    }
                    return byName;
                }
                int i = Convert.ToInt32(Index, CultureInfo.InvariantCulture);
                if (i < 1 || i > this.list.Count)
                {
                    throw new IndexOutOfRangeException("Folder index out of range: " + i);
                }
                return this.list[i - 1];
            }
        }

        public MAPIFolder Add(string Name, object Type = null)
        {
            if (this.list.Any(f => string.Equals(f.Name, Name, StringComparison.OrdinalIgnoreCase)))
            {
                throw new ArgumentException("A folder named " + Name + " already exists.");
            }
            MAPIFolder folder = new Folder(this.nameSpace, this.parent, Name);
            this.list.Add(folder);
            this.OnChanged();
            return folder;
        }

        public void Remove(int Index)
        {
            this.list.RemoveAt(Index - 1);
            this.OnChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return this.list.ToList().GetEnumerator();
        }

        private void OnChanged()
        {
            if (this.Changed != null)
            {
                this.Changed(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>A folder's items; the indexer is 1-based.</summary>
    public class Items : IEnumerable
    {
        private readonly MAPIFolder folder;
        private readonly List<MailItem> list = new List<MailItem>();
        private int cursor;

        internal Items(MAPIFolder folder)
        {
            this.folder = folder;
        }

        public event ItemsEvents_ItemAddEventHandler ItemAdd;
        public event ItemsEvents_ItemRemoveEventHandler ItemRemove;
        public event ItemsEvents_ItemChangeEventHandler ItemChange;

        public OlObjectClass Class { get { return OlObjectClass.olItems; } }

        public MAPIFolder Parent { get { return this.folder; } }

        public int Count { get { return this.list.Count; } }

        public object this[object Index]
        {
            get
            {
                int i = Convert.ToInt32(Index, CultureInfo.InvariantCulture);
                if (i < 1 || i > this.list.Count)
                {
                    throw new IndexOutOfRangeException("Item index out of range: " + i);
                }
                return this.list[i - 1];
            }
        }

        /// <summary>Creates a new, unsent mail item in this folder.</summary>
        public object Add(object Type = null)
        {
            MailItem item = new MailItem(this.folder.Session);
            this.Insert(item);
            return item;
        }

        public object GetFirst()
        {
            this.cursor = 0;
            return this.GetNext();
        }

        public object GetNext()
        {
            return this.cursor < this.list.Count ? this.list[this.cursor++] : null;
        }

        public object GetLast()
        {
            this.cursor = this.list.Count;
            return this.list.Count > 0 ? this.list[this.list.Count - 1] : null;
        }

        public void Remove(int Index)
        {
            MailItem item = (MailItem)this[Index];
            this.Take(item);
        }

        public IEnumerator GetEnumerator()
        {
            return this.list.ToList().GetEnumerator();
        }

        internal MailItem Find(string entryId)
        {
            return this.list.FirstOrDefault(m => m.EntryID == entryId);
        }

        internal void Insert(MailItem item)
        {
            item.SetParent(this.folder);
            this.list.Add(item);
            if (this.ItemAdd != null)
            {
                this.ItemAdd(item);
            }
        }

        internal void Take(MailItem item)
        {
            if (this.list.Remove(item))
            {
                item.SetParent(null);
                if (this.ItemRemove != null)
                {
                    this.ItemRemove();
                }
            }
        }

        internal void OnItemChanged(MailItem item)
        {
            if (this.ItemChange != null)
            {
                this.ItemChange(item);
            }
        }
    }

    public class MailItem
    {
        private readonly NameSpace nameSpace;
        private readonly UserProperties userProperties;
        private MAPIFolder parent;
        private int? size;

        internal MailItem(NameSpace nameSpace)
        {
            this.nameSpace = nameSpace;
            this.EntryID = nameSpace.NewEntryID();
            this.userProperties = new UserProperties(this);
            this.Subject = string.Empty;
            this.Body = string.Empty;
            this.SenderName = string.Empty;
            this.SenderEmailAddress = string.Empty;
            this.To = string.Empty;
            this.CC = string.Empty;
            this.Categories = string.Empty;
            this.CreationTime = DateTime.Now;
            this.ReceivedTime = this.CreationTime;
            this.SentOn = this.CreationTime;
            this.Saved = true;
        }

        public Application Application { get { return this.nameSpace.Application; } }

        public NameSpace Session { get { return this.nameSpace; } }

        public OlObjectClass Class { get { return OlObjectClass.olMail; } }

        public string MessageClass { get { return "IPM.Note"; } }

        /// <summary>The folder that holds the item (null once it was deleted for good).</summary>
        public MAPIFolder Parent { get { return this.parent; } }

        public string EntryID { get; private set; }

        public string Subject { get; set; }

        public string Body { get; set; }

        public string SenderName { get; set; }

        public string SenderEmailAddress { get; set; }

        public string SenderEmailType { get { return "SMTP"; } }

        public string To { get; set; }

        public string CC { get; set; }

        public string Categories { get; set; }

        public DateTime ReceivedTime { get; set; }

        public DateTime SentOn { get; set; }

        public DateTime CreationTime { get; set; }

        public bool UnRead { get; set; }

        public bool Saved { get; private set; }

        public UserProperties UserProperties { get { return this.userProperties; } }

        /// <summary>The size in bytes: the length of the item's RFC 822 form, unless the store gave it a size (large attachments).</summary>
        public int Size
        {
            get { return this.size ?? Encoding.UTF8.GetByteCount(this.ToMime()); }
            internal set { this.size = value; }
        }

        public void Save()
        {
            this.Saved = true;
            if (this.parent != null)
            {
                this.parent.Items.OnItemChanged(this);
            }
        }

        /// <summary>
        /// Writes the item to a file: olTXT as a plain text, olHTML as a small HTML page, everything else (olMSG,
        /// olMSGUnicode, olRFC822) as an RFC 822 message (the stand-in writes no binary .msg). Without a type the
        /// file extension decides (.txt, .htm/.html, else RFC 822).
        /// </summary>
        public void SaveAs(string Path, object Type = null)
        {
            OlSaveAsType type;
            if (Type == null || Type == System.Type.Missing)
            {
                string ext = System.IO.Path.GetExtension(Path).ToLowerInvariant();
                type = ext == ".txt" ? OlSaveAsType.olTXT : (ext == ".htm" || ext == ".html") ? OlSaveAsType.olHTML : OlSaveAsType.olRFC822;
            }
            else
            {
                type = (OlSaveAsType)Convert.ToInt32(Type, CultureInfo.InvariantCulture);
            }
            string text;
            switch (type)
            {
                case OlSaveAsType.olTXT:
                    text = this.ToText();
                    break;
                case OlSaveAsType.olHTML:
                    text = this.ToHtml();
                    break;
                default:
                    text = this.ToMime();
                    break;
            }
            File.WriteAllText(Path, text, new UTF8Encoding(false));
        }

        /// <summary>Moves the item to the folder and returns it.</summary>
        public object Move(MAPIFolder DestFldr)
        {
            if (DestFldr == null)
            {
                throw new ArgumentNullException("DestFldr");
            }
            if (this.parent != null)
            {
                this.parent.Items.Take(this);
            }
            DestFldr.Items.Insert(this);
            return this;
        }

        /// <summary>Moves the item to Deleted Items; an item already there is removed for good.</summary>
        public void Delete()
        {
            MAPIFolder deleted = this.nameSpace.GetDefaultFolder(OlDefaultFolders.olFolderDeletedItems);
            if (this.parent == deleted || deleted == null)
            {
                if (this.parent != null)
                {
                    this.parent.Items.Take(this);
                }
            }
            else
            {
                this.Move(deleted);
            }
        }

        /// <summary>A copy with a new entry ID in the same folder.</summary>
        public object Copy()
        {
            MailItem copy = new MailItem(this.nameSpace);
            copy.Subject = this.Subject;
            copy.Body = this.Body;
            copy.SenderName = this.SenderName;
            copy.SenderEmailAddress = this.SenderEmailAddress;
            copy.To = this.To;
            copy.CC = this.CC;
            copy.Categories = this.Categories;
            copy.ReceivedTime = this.ReceivedTime;
            copy.SentOn = this.SentOn;
            copy.size = this.size;
            if (this.parent != null)
            {
                this.parent.Items.Insert(copy);
            }
            return copy;
        }

        public override string ToString()
        {
            return this.Subject;
        }

        internal void SetParent(MAPIFolder folder)
        {
            this.parent = folder;
        }

        /// <summary>The item as an RFC 822 message (UTF-8 text part).</summary>
        public string ToMime()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("From: ").Append(FormatAddress(this.SenderName, this.SenderEmailAddress)).Append("\r\n");
            if (!string.IsNullOrEmpty(this.To))
            {
                sb.Append("To: ").Append(EncodeHeader(this.To)).Append("\r\n");
            }
            if (!string.IsNullOrEmpty(this.CC))
            {
                sb.Append("Cc: ").Append(EncodeHeader(this.CC)).Append("\r\n");
            }
            sb.Append("Subject: ").Append(EncodeHeader(this.Subject)).Append("\r\n");
            sb.Append("Date: ").Append(this.SentOn.ToString("ddd, dd MMM yyyy HH:mm:ss ", CultureInfo.InvariantCulture)).Append(this.SentOn.ToString("zzz", CultureInfo.InvariantCulture).Replace(":", string.Empty)).Append("\r\n");
            sb.Append("Message-ID: <").Append(this.EntryID.ToLowerInvariant()).Append("@outlook.standin>\r\n");
            sb.Append("MIME-Version: 1.0\r\n");
            sb.Append("Content-Type: text/plain; charset=utf-8\r\n");
            sb.Append("Content-Transfer-Encoding: 8bit\r\n");
            sb.Append("\r\n");
            sb.Append((this.Body ?? string.Empty).Replace("\r\n", "\n").Replace("\n", "\r\n"));
            sb.Append("\r\n");
            return sb.ToString();
        }

        private string ToText()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("From:\t").Append(FormatAddress(this.SenderName, this.SenderEmailAddress)).Append("\r\n");
            sb.Append("Sent:\t").Append(this.SentOn.ToString("f", CultureInfo.InvariantCulture)).Append("\r\n");
            sb.Append("To:\t").Append(this.To).Append("\r\n");
            if (!string.IsNullOrEmpty(this.CC))
            {
                sb.Append("Cc:\t").Append(this.CC).Append("\r\n");
            }
            sb.Append("Subject:\t").Append(this.Subject).Append("\r\n\r\n");
            sb.Append(this.Body);
            return sb.ToString();
        }

        private string ToHtml()
        {
            Func<string, string> enc = s => System.Net.WebUtility.HtmlEncode(s ?? string.Empty);
            return "<html><head><meta charset=\"utf-8\"><title>" + enc(this.Subject) + "</title></head><body>"
                + "<p><b>From:</b> " + enc(FormatAddress(this.SenderName, this.SenderEmailAddress)) + "<br><b>Sent:</b> "
                + enc(this.SentOn.ToString("f", CultureInfo.InvariantCulture)) + "<br><b>To:</b> " + enc(this.To)
                + "<br><b>Subject:</b> " + enc(this.Subject) + "</p><pre>" + enc(this.Body) + "</pre></body></html>";
        }

        private static string FormatAddress(string name, string address)
        {
            if (string.IsNullOrEmpty(name) || name == address)
            {
                return address ?? string.Empty;
            }
            return EncodeHeader("\"" + name.Replace("\"", "'") + "\"") + " <" + address + ">";
        }

        private static string EncodeHeader(string value)
        {
            value = value ?? string.Empty;
            if (value.All(c => c >= 32 && c < 127))
            {
                return value;
            }
            return "=?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(value)) + "?=";
        }
    }

    public class UserProperties : IEnumerable
    {
        private readonly MailItem item;
        private readonly List<UserProperty> list = new List<UserProperty>();

        internal UserProperties(MailItem item)
        {
            this.item = item;
        }

        public OlObjectClass Class { get { return OlObjectClass.olUserProperties; } }

        public MailItem Parent { get { return this.item; } }

        public int Count { get { return this.list.Count; } }

        /// <summary>1-based index or name.</summary>
        public UserProperty this[object Index]
        {
            get
            {
                string name = Index as string;
                if (name != null)
                {
                    return this.Find(name);
                }
                return this.list[Convert.ToInt32(Index, CultureInfo.InvariantCulture) - 1];
            }
        }

        /// <summary>Adds the property; an existing property of that name is returned as it is.</summary>
        public UserProperty Add(string Name, OlUserPropertyType Type, object AddToFolderFields = null, object DisplayFormat = null)
        {
            UserProperty property = this.Find(Name);
            if (property == null)
            {
                property = new UserProperty(this, Name, Type);
                this.list.Add(property);
            }
            return property;
        }

        /// <summary>The property of that name, or null.</summary>
        public UserProperty Find(string Name, object Custom = null)
        {
            return this.list.FirstOrDefault(p => string.Equals(p.Name, Name, StringComparison.OrdinalIgnoreCase));
        }

        public void Remove(int Index)
        {
            this.list.RemoveAt(Index - 1);
        }

        public IEnumerator GetEnumerator()
        {
            return this.list.ToList().GetEnumerator();
        }

        internal void Delete(UserProperty property)
        {
            this.list.Remove(property);
        }
    }

    public class UserProperty
    {
        private readonly UserProperties owner;
        private object value;

        internal UserProperty(UserProperties owner, string name, OlUserPropertyType type)
        {
            this.owner = owner;
            this.Name = name;
            this.Type = type;
            switch (type)
            {
                case OlUserPropertyType.olYesNo:
                    this.value = false;
                    break;
                case OlUserPropertyType.olNumber:
                    this.value = 0.0;
                    break;
                case OlUserPropertyType.olDateTime:
                    this.value = DateTime.MinValue;
                    break;
                default:
                    this.value = string.Empty;
                    break;
            }
        }

        public OlObjectClass Class { get { return OlObjectClass.olUserProperty; } }

        public string Name { get; private set; }

        public OlUserPropertyType Type { get; private set; }

        /// <summary>Converted to the property's type when set.</summary>
        public object Value
        {
            get
            {
                return this.value;
            }
            set
            {
                switch (this.Type)
                {
                    case OlUserPropertyType.olYesNo:
                        this.value = Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                        break;
                    case OlUserPropertyType.olNumber:
                        this.value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                        break;
                    case OlUserPropertyType.olDateTime:
                        this.value = Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                        break;
                    default:
                        this.value = Convert.ToString(value, CultureInfo.InvariantCulture);
                        break;
                }
            }
        }

        public void Delete()
        {
            this.owner.Delete(this);
        }
    }

    /// <summary>A snapshot of the explorer's selected items; the indexer is 1-based.</summary>
    public class Selection : IEnumerable
    {
        private readonly Explorer explorer;
        private readonly List<object> list;

        internal Selection(Explorer explorer, IEnumerable<object> items)
        {
            this.explorer = explorer;
            this.list = items.ToList();
        }

        public OlObjectClass Class { get { return OlObjectClass.olSelection; } }

        public Explorer Parent { get { return this.explorer; } }

        public int Count { get { return this.list.Count; } }

        public object this[object Index]
        {
            get
            {
                int i = Convert.ToInt32(Index, CultureInfo.InvariantCulture);
                if (i < 1 || i > this.list.Count)
                {
                    throw new IndexOutOfRangeException("Selection index out of range: " + i);
                }
                return this.list[i - 1];
            }
        }

        public IEnumerator GetEnumerator()
        {
            return this.list.GetEnumerator();
        }
    }

    public class Explorers : IEnumerable
    {
        private readonly Application application;
        private readonly List<Explorer> list = new List<Explorer>();

        internal Explorers(Application application)
        {
            this.application = application;
        }

        public event Action<Explorer> NewExplorer;

        public OlObjectClass Class { get { return OlObjectClass.olExplorers; } }

        public Application Application { get { return this.application; } }

        public int Count { get { return this.list.Count; } }

        public Explorer this[object Index]
        {
            get { return this.list[Convert.ToInt32(Index, CultureInfo.InvariantCulture) - 1]; }
        }

        internal Explorer Active { get; set; }

        /// <summary>Opens a new explorer on the folder (the Inbox when none is given).</summary>
        public Explorer Add(object Folder = null, object DisplayMode = null)
        {
            MAPIFolder folder = Folder as MAPIFolder ?? this.application.Session.GetDefaultFolder(OlDefaultFolders.olFolderInbox);
            Explorer explorer = new Explorer(this.application, folder);
            this.list.Add(explorer);
            this.Active = explorer;
            if (this.NewExplorer != null)
            {
                this.NewExplorer(explorer);
            }
            return explorer;
        }

        public IEnumerator GetEnumerator()
        {
            return this.list.ToList().GetEnumerator();
        }

        internal List<Explorer> ToList()
        {
            return this.list.ToList();
        }

        internal void Closed(Explorer explorer)
        {
            this.list.Remove(explorer);
            if (this.Active == explorer)
            {
                this.Active = this.list.LastOrDefault();
            }
        }
    }

    /// <summary>
    /// An explorer: the current folder and the selected items. The window (OutlookStandIn.ExplorerWindow) shows it;
    /// folder switches and selections made here show there and the other way round.
    /// </summary>
    public class Explorer
    {
        private readonly Application application;
        private readonly List<object> selection = new List<object>();
        private readonly Dictionary<int, bool> panes = new Dictionary<int, bool>();
        private MAPIFolder currentFolder;

        internal Explorer(Application application, MAPIFolder folder)
        {
            this.application = application;
            this.currentFolder = folder;
            this.panes[(int)OlPane.olFolderList] = true;
            this.panes[(int)OlPane.olNavigationPane] = true;
            this.panes[(int)OlPane.olPreview] = true;
            this.panes[(int)OlPane.olOutlookBar] = false;
            this.panes[(int)OlPane.olToDoPane] = false;
            this.AttachItems(folder);
        }

        /// <summary>Raised before the current folder changes; setting Cancel keeps the folder.</summary>
        public event ExplorerEvents_BeforeFolderSwitchEventHandler BeforeFolderSwitch;

        public event ExplorerEvents_EventHandler FolderSwitch;

        public event ExplorerEvents_EventHandler SelectionChange;

        /// <summary>Raised when the explorer closes.</summary>
        public event ExplorerEvents_EventHandler Closed;

        /// <summary>Raised when Activate is called.</summary>
        public event ExplorerEvents_EventHandler Activated;

        public Application Application { get { return this.application; } }

        public NameSpace Session { get { return this.application.Session; } }

        public OlObjectClass Class { get { return OlObjectClass.olExplorer; } }

        public string Caption { get { return (this.currentFolder != null ? this.currentFolder.Name + " - " : string.Empty) + "Outlook"; } }

        public bool IsClosed { get; private set; }

        public MAPIFolder CurrentFolder
        {
            get { return this.currentFolder; }
            set { this.SelectFolder(value); }
        }

        public Selection Selection
        {
            get { return new Selection(this, this.selection); }
        }

        /// <summary>Switches to the folder: BeforeFolderSwitch (may cancel), then the switch, an empty selection and FolderSwitch.</summary>
        public void SelectFolder(MAPIFolder Folder)
        {
            if (Folder == null)
            {
                throw new ArgumentNullException("Folder");
            }
            if (Folder == this.currentFolder)
            {
                return;
            }
            bool cancel = false;
            if (this.BeforeFolderSwitch != null)
            {
                this.BeforeFolderSwitch(Folder, ref cancel);
            }
            if (cancel)
            {
                return;
            }
            this.DetachItems(this.currentFolder);
            this.currentFolder = Folder;
            this.AttachItems(Folder);
            this.selection.Clear();
            if (this.FolderSwitch != null)
            {
                this.FolderSwitch();
            }
            this.RaiseSelectionChange();
        }

        public void Activate()
        {
            this.application.Explorers.Active = this;
            if (this.Activated != null)
            {
                this.Activated();
            }
        }

        public void Close()
        {
            if (this.IsClosed)
            {
                return;
            }
            this.IsClosed = true;
            if (this.Closed != null)
            {
                this.Closed();
            }
            this.application.Explorers.Closed(this);
        }

        public bool IsPaneVisible(OlPane Pane)
        {
            return this.IsPaneVisible((int)Pane);
        }

        public bool IsPaneVisible(int Pane)
        {
            bool visible;
            return this.panes.TryGetValue(Pane, out visible) && visible;
        }

        public void ShowPane(OlPane Pane, bool Visible)
        {
            this.panes[(int)Pane] = Visible;
        }

        public void ClearSelection()
        {
            this.selection.Clear();
            this.RaiseSelectionChange();
        }

        /// <summary>Adds an item of the current folder to the selection.</summary>
        public void AddToSelection(object Item)
        {
            MailItem mail = Item as MailItem;
            if (mail == null || mail.Parent != this.currentFolder)
            {
                throw new ArgumentException("Only items of the current folder can be selected.");
            }
            if (!this.selection.Contains(Item))
            {
                this.selection.Add(Item);
                this.RaiseSelectionChange();
            }
        }

        public void RemoveFromSelection(object Item)
        {
            if (this.selection.Remove(Item))
            {
                this.RaiseSelectionChange();
            }
        }

        public void SelectAllItems()
        {
            this.selection.Clear();
            this.selection.AddRange(this.currentFolder.Items.Cast<object>());
            this.RaiseSelectionChange();
        }

        /// <summary>Replaces the selection (items not in the current folder are left out).</summary>
        public void SetSelection(IEnumerable<object> items)
        {
            List<object> wanted = items.Where(i => i is MailItem && ((MailItem)i).Parent == this.currentFolder).Distinct().ToList();
            if (wanted.SequenceEqual(this.selection))
            {
                return;
            }
            this.selection.Clear();
            this.selection.AddRange(wanted);
            this.RaiseSelectionChange();
        }

        private void RaiseSelectionChange()
        {
            if (this.SelectionChange != null)
            {
                this.SelectionChange();
            }
        }

        private void AttachItems(MAPIFolder folder)
        {
            if (folder != null)
            {
                folder.Items.ItemRemove += this.OnItemRemove;
            }
        }

        private void DetachItems(MAPIFolder folder)
        {
            if (folder != null)
            {
                folder.Items.ItemRemove -= this.OnItemRemove;
            }
        }

        private void OnItemRemove()
        {
            // Items that left the folder leave the selection too.
            int before = this.selection.Count;
            this.selection.RemoveAll(i => ((MailItem)i).Parent != this.currentFolder);
            if (this.selection.Count != before)
            {
                this.RaiseSelectionChange();
            }
        }
    }
}
