/*
 * Defines the data records sent through the RemObjects SDK: a log file entry, a realm's
 * authentication settings, a queue item, a paged query with its result, and a group with member
 * identifiers. Each record derives from ComplexType and keeps its values in private fields behind
 * virtual properties. Each setter stores the value and then calls TriggerPropertyChanged with the
 * property's name. Each record streams itself through ReadComplex and WriteComplex, which both
 * branch on the serializer's RecordStrictOrder flag. The strict branch handles fields in
 * declaration order and the other branch in alphabetical order of field name, and reads must keep
 * the same order as writes in each branch. Every record has a paired activator class whose
 * CreateInstance returns a new, empty instance.
 */
namespace Solterix.Api.Legacy
{
	using global::System;
	using global::System.Collections;
	using global::System.Text;
	using global::System.Reflection;
	using global::System.Runtime.Serialization;
	using global::RemObjects.SDK;
	using global::RemObjects.SDK.Types;

	/// <summary>
	/// Carries a file name and a 64-bit size. The fields hold null and 0 until they are set or
	/// read.
	/// </summary>
	[Remotable(ActivatorClass=typeof(TRoLogFileItem_Activator))]
	[System.Reflection.ObfuscationAttribute(Exclude=true)]
	public class TRoLogFileItem : ComplexType
	{
		#pragma warning disable 693 // Disable warning "Type parameter has the same name as the type parameter from outer type."

		#region Private property Fields
			private string __Filename;
			private long __Size;
		#endregion
					
		#region Public properties

				
		/// <summary>
		/// StreamAs marks the property as UTF-8, which matches the ReadUtf8String and
		/// WriteUtf8String calls below. Any new string property needs both the attribute and those
		/// calls.
		/// </summary>
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string Filename
		{
			get {
				return __Filename; 
			}
			set {
				__Filename = value;
				TriggerPropertyChanged("Filename");
			}
		}
					
		public virtual long Size
		{
			get {
				return __Size; 
			}
			set {
				__Size = value;
				TriggerPropertyChanged("Size");
			}
		}
					
		#endregion			

		#region Serialization Streaming
		/// <summary>
		/// Fills the record by assigning through the property setters, so TriggerPropertyChanged
		/// fires once per field while reading: first for Filename, then for Size.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			// Both branches use the same sequence here because declaration order and alphabetical
			// order are the same for these two names. A new field could make the two branches
			// differ.
			if (aSerializer.RecordStrictOrder)
			{
				Filename = aSerializer.ReadUtf8String("Filename");
				Size = aSerializer.ReadInt64("Size");
			} 
			else
			{
				Filename = aSerializer.ReadUtf8String("Filename");
				Size = aSerializer.ReadInt64("Size");
			}
		}

		/// <summary>
		/// Writes the values in the same order that ReadComplex reads them. Any new field must be
		/// written and read at the same position within the matching branch.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteUtf8String("Filename", Filename);
				aSerializer.WriteInt64("Size", Size);
			} 
			else
			{
				aSerializer.WriteUtf8String("Filename", Filename);
				aSerializer.WriteInt64("Size", Size);
			}
		}

		#endregion

		#pragma warning restore 693
	}

	/// <summary>
	/// The Remotable attribute on TRoLogFileItem names this class as its activator, so the record
	/// and this class have to stay paired.
	/// </summary>
	[ActivatorAttribute]
	[System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
	public class TRoLogFileItem_Activator : TypeActivator
	{
		/// <summary>
		/// Returns a fresh record with default values: a null Filename and a Size of 0.
		/// </summary>
		public override object CreateInstance()
		{
			return new TRoLogFileItem();
		}
	}

	/// <summary>
	/// Holds one realm's settings: name, auth type and server, TCP port, a TLS flag, Windows
	/// domain, base DN and three boolean options. When never set or read, the int port and the
	/// booleans stay at 0 and false.
	/// </summary>
	[Remotable(ActivatorClass=typeof(TRoRealm_Activator))]
	[System.Reflection.ObfuscationAttribute(Exclude=true)]
	public class TRoRealm : ComplexType
	{
		#pragma warning disable 693 // Disable warning "Type parameter has the same name as the type parameter from outer type."

		#region Private property Fields
			private string __Name;
			private string __AuthType;
			private string __AuthServer;
			private int __TcpPort;
			private bool __UseTLS;
			private string __WindowsDomain;
			private string __BaseDN;
			private bool __ImportAddresses;
			private bool __SetPrimaryAddress;
			private bool __DisableSavePassword;
		#endregion
					
		#region Public properties

				
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string Name
		{
			get {
				return __Name; 
			}
			set {
				__Name = value;
				TriggerPropertyChanged("Name");
			}
		}
					
				
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string AuthType
		{
			get {
				return __AuthType; 
			}
			set {
				__AuthType = value;
				TriggerPropertyChanged("AuthType");
			}
		}
					
				
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string AuthServer
		{
			get {
				return __AuthServer; 
			}
			set {
				__AuthServer = value;
				TriggerPropertyChanged("AuthServer");
			}
		}
					
		public virtual int TcpPort
		{
			get {
				return __TcpPort; 
			}
			set {
				__TcpPort = value;
				TriggerPropertyChanged("TcpPort");
			}
		}
					
		public virtual bool UseTLS
		{
			get {
				return __UseTLS; 
			}
			set {
				__UseTLS = value;
				TriggerPropertyChanged("UseTLS");
			}
		}
					
				
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string WindowsDomain
		{
			get {
				return __WindowsDomain; 
			}
			set {
				__WindowsDomain = value;
				TriggerPropertyChanged("WindowsDomain");
			}
		}
					
				
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string BaseDN
		{
			get {
				return __BaseDN; 
			}
			set {
				__BaseDN = value;
				TriggerPropertyChanged("BaseDN");
			}
		}
					
		public virtual bool ImportAddresses
		{
			get {
				return __ImportAddresses; 
			}
			set {
				__ImportAddresses = value;
				TriggerPropertyChanged("ImportAddresses");
			}
		}
					
		public virtual bool SetPrimaryAddress
		{
			get {
				return __SetPrimaryAddress; 
			}
			set {
				__SetPrimaryAddress = value;
				TriggerPropertyChanged("SetPrimaryAddress");
			}
		}
					
		public virtual bool DisableSavePassword
		{
			get {
				return __DisableSavePassword; 
			}
			set {
				__DisableSavePassword = value;
				TriggerPropertyChanged("DisableSavePassword");
			}
		}
					
		#endregion			

		#region Serialization Streaming
		/// <summary>
		/// Assigns all ten fields through their setters, so one read raises ten property-changed
		/// notifications.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			// The strict branch follows the declaration order of the private fields, from Name
			// first to DisableSavePassword last.
			if (aSerializer.RecordStrictOrder)
			{
				Name = aSerializer.ReadUtf8String("Name");
				AuthType = aSerializer.ReadUtf8String("AuthType");
				AuthServer = aSerializer.ReadUtf8String("AuthServer");
				TcpPort = aSerializer.ReadInt32("TcpPort");
				UseTLS = aSerializer.ReadBoolean("UseTLS");
				WindowsDomain = aSerializer.ReadUtf8String("WindowsDomain");
				BaseDN = aSerializer.ReadUtf8String("BaseDN");
				ImportAddresses = aSerializer.ReadBoolean("ImportAddresses");
				SetPrimaryAddress = aSerializer.ReadBoolean("SetPrimaryAddress");
				DisableSavePassword = aSerializer.ReadBoolean("DisableSavePassword");
			} 
			else
			{
				// The non-strict branch uses the alphabetical order of the field names, from
				// AuthServer to WindowsDomain. A new field goes at its sorted position here and in
				// WriteComplex.
				AuthServer = aSerializer.ReadUtf8String("AuthServer");
				AuthType = aSerializer.ReadUtf8String("AuthType");
				BaseDN = aSerializer.ReadUtf8String("BaseDN");
				DisableSavePassword = aSerializer.ReadBoolean("DisableSavePassword");
				ImportAddresses = aSerializer.ReadBoolean("ImportAddresses");
				Name = aSerializer.ReadUtf8String("Name");
				SetPrimaryAddress = aSerializer.ReadBoolean("SetPrimaryAddress");
				TcpPort = aSerializer.ReadInt32("TcpPort");
				UseTLS = aSerializer.ReadBoolean("UseTLS");
				WindowsDomain = aSerializer.ReadUtf8String("WindowsDomain");
			}
		}

		/// <summary>
		/// Writes TcpPort with WriteInt32 and the flags with WriteBoolean. For each name, the write
		/// type must match the Read call in ReadComplex.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteUtf8String("Name", Name);
				aSerializer.WriteUtf8String("AuthType", AuthType);
				aSerializer.WriteUtf8String("AuthServer", AuthServer);
				aSerializer.WriteInt32("TcpPort", TcpPort);
				aSerializer.WriteBoolean("UseTLS", UseTLS);
				aSerializer.WriteUtf8String("WindowsDomain", WindowsDomain);
				aSerializer.WriteUtf8String("BaseDN", BaseDN);
				aSerializer.WriteBoolean("ImportAddresses", ImportAddresses);
				aSerializer.WriteBoolean("SetPrimaryAddress", SetPrimaryAddress);
				aSerializer.WriteBoolean("DisableSavePassword", DisableSavePassword);
			} 
			else
			{
				// Must follow the alphabetical sequence in ReadComplex exactly. For example,
				// swapping AuthType and AuthServer only here would leave the two values out of
				// step with the order the reader uses.
				aSerializer.WriteUtf8String("AuthServer", AuthServer);
				aSerializer.WriteUtf8String("AuthType", AuthType);
				aSerializer.WriteUtf8String("BaseDN", BaseDN);
				aSerializer.WriteBoolean("DisableSavePassword", DisableSavePassword);
				aSerializer.WriteBoolean("ImportAddresses", ImportAddresses);
				aSerializer.WriteUtf8String("Name", Name);
				aSerializer.WriteBoolean("SetPrimaryAddress", SetPrimaryAddress);
				aSerializer.WriteInt32("TcpPort", TcpPort);
				aSerializer.WriteBoolean("UseTLS", UseTLS);
				aSerializer.WriteUtf8String("WindowsDomain", WindowsDomain);
			}
		}

		#endregion

		#pragma warning restore 693
	}

	/// <summary>
	/// Named by the Remotable attribute on TRoRealm. Returns an instance with null strings, a port
	/// of 0 and all flags false.
	/// </summary>
	[ActivatorAttribute]
	[System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
	public class TRoRealm_Activator : TypeActivator
	{
		public override object CreateInstance()
		{
			return new TRoRealm();
		}
	}

	/// <summary>
	/// Describes one queued message: a 64-bit recipient ID, message ID, date, sender, recipient,
	/// 64-bit size and the Virus text. Date is a System.DateTime, so an instance that was never set
	/// holds DateTime's default value.
	/// </summary>
	[Remotable(ActivatorClass=typeof(TRoVirusQueueItem_Activator))]
	[System.Reflection.ObfuscationAttribute(Exclude=true)]
	public class TRoVirusQueueItem : ComplexType
	{
		#pragma warning disable 693 // Disable warning "Type parameter has the same name as the type parameter from outer type."

		#region Private property Fields
			private long __RecipientID;
			private string __MessageID;
			private System.DateTime __Date;
			private string __Sender;
			private string __Recipient;
			private long __Size;
			private string __Virus;
		#endregion
					
		#region Public properties

					
		public virtual long RecipientID
		{
			get {
				return __RecipientID; 
			}
			set {
				__RecipientID = value;
				TriggerPropertyChanged("RecipientID");
			}
		}
					
				
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string MessageID
		{
			get {
				return __MessageID; 
			}
			set {
				__MessageID = value;
				TriggerPropertyChanged("MessageID");
			}
		}
					
		public virtual System.DateTime Date
		{
			get {
				return __Date; 
			}
			set {
				__Date = value;
				TriggerPropertyChanged("Date");
			}
		}
					
				
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string Sender
		{
			get {
				return __Sender; 
			}
			set {
				__Sender = value;
				TriggerPropertyChanged("Sender");
			}
		}
					
				
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string Recipient
		{
			get {
				return __Recipient; 
			}
			set {
				__Recipient = value;
				TriggerPropertyChanged("Recipient");
			}
		}
					
		public virtual long Size
		{
			get {
				return __Size; 
			}
			set {
				__Size = value;
				TriggerPropertyChanged("Size");
			}
		}
					
				
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string Virus
		{
			get {
				return __Virus; 
			}
			set {
				__Virus = value;
				TriggerPropertyChanged("Virus");
			}
		}
					
		#endregion			

		#region Serialization Streaming
		/// <summary>
		/// Reads seven fields through the setters. Date comes from ReadDateTime, and both
		/// RecipientID and Size come from ReadInt64.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				RecipientID = aSerializer.ReadInt64("RecipientID");
				MessageID = aSerializer.ReadUtf8String("MessageID");
				Date = aSerializer.ReadDateTime("Date");
				Sender = aSerializer.ReadUtf8String("Sender");
				Recipient = aSerializer.ReadUtf8String("Recipient");
				Size = aSerializer.ReadInt64("Size");
				Virus = aSerializer.ReadUtf8String("Virus");
			} 
			else
			{
				// Alphabetical order puts Recipient before RecipientID because the shorter name is
				// a prefix of the longer one. WriteComplex keeps the same placement, and any
				// change must be made in both methods.
				Date = aSerializer.ReadDateTime("Date");
				MessageID = aSerializer.ReadUtf8String("MessageID");
				Recipient = aSerializer.ReadUtf8String("Recipient");
				RecipientID = aSerializer.ReadInt64("RecipientID");
				Sender = aSerializer.ReadUtf8String("Sender");
				Size = aSerializer.ReadInt64("Size");
				Virus = aSerializer.ReadUtf8String("Virus");
			}
		}

		/// <summary>
		/// Writes the seven fields in the same two orders that ReadComplex expects. Date must go
		/// through WriteDateTime to match ReadDateTime.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteInt64("RecipientID", RecipientID);
				aSerializer.WriteUtf8String("MessageID", MessageID);
				aSerializer.WriteDateTime("Date", Date);
				aSerializer.WriteUtf8String("Sender", Sender);
				aSerializer.WriteUtf8String("Recipient", Recipient);
				aSerializer.WriteInt64("Size", Size);
				aSerializer.WriteUtf8String("Virus", Virus);
			} 
			else
			{
				aSerializer.WriteDateTime("Date", Date);
				aSerializer.WriteUtf8String("MessageID", MessageID);
				aSerializer.WriteUtf8String("Recipient", Recipient);
				aSerializer.WriteInt64("RecipientID", RecipientID);
				aSerializer.WriteUtf8String("Sender", Sender);
				aSerializer.WriteInt64("Size", Size);
				aSerializer.WriteUtf8String("Virus", Virus);
			}
		}

		#endregion

		#pragma warning restore 693
	}

	/// <summary>
	/// Named by the Remotable attribute on TRoVirusQueueItem. Returns an item with null strings,
	/// zero IDs and size, and the default date.
	/// </summary>
	[ActivatorAttribute]
	[System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
	public class TRoVirusQueueItem_Activator : TypeActivator
	{
		public override object CreateInstance()
		{
			return new TRoVirusQueueItem();
		}
	}

	/// <summary>
	/// Request record for a paged, sorted listing: a NewQuery flag, a query string with an integer
	/// QueryType, integer Page and Rows, and the sort field and direction as strings. Here Rows is
	/// an int, while Rows on TRoVirusQueueQueryResult is an item array.
	/// </summary>
	[Remotable(ActivatorClass=typeof(TRoVirusQueueQuery_Activator))]
	[System.Reflection.ObfuscationAttribute(Exclude=true)]
	public class TRoVirusQueueQuery : ComplexType
	{
		#pragma warning disable 693 // Disable warning "Type parameter has the same name as the type parameter from outer type."

		#region Private property Fields
			private bool __NewQuery;
			private string __QueryString;
			private int __QueryType;
			private int __Page;
			private int __Rows;
			private string __SortField;
			private string __SortDirection;
		#endregion
					
		#region Public properties

					
		public virtual bool NewQuery
		{
			get {
				return __NewQuery; 
			}
			set {
				__NewQuery = value;
				TriggerPropertyChanged("NewQuery");
			}
		}
					
				
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string QueryString
		{
			get {
				return __QueryString; 
			}
			set {
				__QueryString = value;
				TriggerPropertyChanged("QueryString");
			}
		}
					
		public virtual int QueryType
		{
			get {
				return __QueryType; 
			}
			set {
				__QueryType = value;
				TriggerPropertyChanged("QueryType");
			}
		}
					
		public virtual int Page
		{
			get {
				return __Page; 
			}
			set {
				__Page = value;
				TriggerPropertyChanged("Page");
			}
		}
					
		public virtual int Rows
		{
			get {
				return __Rows; 
			}
			set {
				__Rows = value;
				TriggerPropertyChanged("Rows");
			}
		}
					
				
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string SortField
		{
			get {
				return __SortField; 
			}
			set {
				__SortField = value;
				TriggerPropertyChanged("SortField");
			}
		}
					
				
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string SortDirection
		{
			get {
				return __SortDirection; 
			}
			set {
				__SortDirection = value;
				TriggerPropertyChanged("SortDirection");
			}
		}
					
		#endregion			

		#region Serialization Streaming
		/// <summary>
		/// NewQuery comes first in both branches because it is first in declaration order and also
		/// first alphabetically.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				NewQuery = aSerializer.ReadBoolean("NewQuery");
				QueryString = aSerializer.ReadUtf8String("QueryString");
				QueryType = aSerializer.ReadInt32("QueryType");
				Page = aSerializer.ReadInt32("Page");
				Rows = aSerializer.ReadInt32("Rows");
				SortField = aSerializer.ReadUtf8String("SortField");
				SortDirection = aSerializer.ReadUtf8String("SortDirection");
			} 
			else
			{
				// Alphabetical order puts Page before QueryString and SortDirection before
				// SortField, which differs from the strict branch.
				NewQuery = aSerializer.ReadBoolean("NewQuery");
				Page = aSerializer.ReadInt32("Page");
				QueryString = aSerializer.ReadUtf8String("QueryString");
				QueryType = aSerializer.ReadInt32("QueryType");
				Rows = aSerializer.ReadInt32("Rows");
				SortDirection = aSerializer.ReadUtf8String("SortDirection");
				SortField = aSerializer.ReadUtf8String("SortField");
			}
		}

		/// <summary>
		/// Write order must match ReadComplex in each branch: the strict branch lists fields as
		/// declared, and the other sorts them by name.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteBoolean("NewQuery", NewQuery);
				aSerializer.WriteUtf8String("QueryString", QueryString);
				aSerializer.WriteInt32("QueryType", QueryType);
				aSerializer.WriteInt32("Page", Page);
				aSerializer.WriteInt32("Rows", Rows);
				aSerializer.WriteUtf8String("SortField", SortField);
				aSerializer.WriteUtf8String("SortDirection", SortDirection);
			} 
			else
			{
				aSerializer.WriteBoolean("NewQuery", NewQuery);
				aSerializer.WriteInt32("Page", Page);
				aSerializer.WriteUtf8String("QueryString", QueryString);
				aSerializer.WriteInt32("QueryType", QueryType);
				aSerializer.WriteInt32("Rows", Rows);
				aSerializer.WriteUtf8String("SortDirection", SortDirection);
				aSerializer.WriteUtf8String("SortField", SortField);
			}
		}

		#endregion

		#pragma warning restore 693
	}

	/// <summary>
	/// Named by the Remotable attribute on TRoVirusQueueQuery. Returns a query with NewQuery false,
	/// zero integers and null strings.
	/// </summary>
	[ActivatorAttribute]
	[System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
	public class TRoVirusQueueQuery_Activator : TypeActivator
	{
		public override object CreateInstance()
		{
			return new TRoVirusQueueQuery();
		}
	}

	/// <summary>
	/// Result record holding Page, TotalPages, Records and an array of TRoVirusQueueItem rows. The
	/// array is read and written whole through the serializer's generic Read and Write, using its
	/// array type.
	/// </summary>
	[Remotable(ActivatorClass=typeof(TRoVirusQueueQueryResult_Activator))]
	[System.Reflection.ObfuscationAttribute(Exclude=true)]
	public class TRoVirusQueueQueryResult : ComplexType
	{
		#pragma warning disable 693 // Disable warning "Type parameter has the same name as the type parameter from outer type."

		#region Private property Fields
			private int __Page;
			private int __TotalPages;
			private int __Records;
			/// <summary>
			/// The setter keeps the array reference it is given. Changing elements of the array
			/// returned by the getter changes this record without raising TriggerPropertyChanged,
			/// which fires only when the property itself is assigned.
			/// </summary>
			private TRoVirusQueueItem[] __Rows;
		#endregion
					
		#region Public properties

					
		public virtual int Page
		{
			get {
				return __Page; 
			}
			set {
				__Page = value;
				TriggerPropertyChanged("Page");
			}
		}
					
		public virtual int TotalPages
		{
			get {
				return __TotalPages; 
			}
			set {
				__TotalPages = value;
				TriggerPropertyChanged("TotalPages");
			}
		}
					
		public virtual int Records
		{
			get {
				return __Records; 
			}
			set {
				__Records = value;
				TriggerPropertyChanged("Records");
			}
		}
					
		public virtual TRoVirusQueueItem[] Rows
		{
			get {
				return __Rows; 
			}
			set {
				__Rows = value;
				TriggerPropertyChanged("Rows");
			}
		}
					
		#endregion			

		#region Serialization Streaming
		/// <summary>
		/// Rows comes back as object from the generic Read and is cast to TRoVirusQueueItem[], so
		/// the type argument and the cast must name the same array type.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				Page = aSerializer.ReadInt32("Page");
				TotalPages = aSerializer.ReadInt32("TotalPages");
				Records = aSerializer.ReadInt32("Records");
				Rows = (TRoVirusQueueItem[])aSerializer.Read("Rows", typeof(TRoVirusQueueItem[]), StreamingFormat.Default);
			} 
			else
			{
				// Alphabetical order moves TotalPages after Rows, so in this branch the array sits
				// between the integer fields.
				Page = aSerializer.ReadInt32("Page");
				Records = aSerializer.ReadInt32("Records");
				Rows = (TRoVirusQueueItem[])aSerializer.Read("Rows", typeof(TRoVirusQueueItem[]), StreamingFormat.Default);
				TotalPages = aSerializer.ReadInt32("TotalPages");
			}
		}

		/// <summary>
		/// Writes Rows with the generic Write, using the array type and StreamingFormat.Default, to
		/// match the Read call in ReadComplex.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteInt32("Page", Page);
				aSerializer.WriteInt32("TotalPages", TotalPages);
				aSerializer.WriteInt32("Records", Records);
				aSerializer.Write("Rows", Rows, typeof(TRoVirusQueueItem[]), StreamingFormat.Default);
			} 
			else
			{
				aSerializer.WriteInt32("Page", Page);
				aSerializer.WriteInt32("Records", Records);
				aSerializer.Write("Rows", Rows, typeof(TRoVirusQueueItem[]), StreamingFormat.Default);
				aSerializer.WriteInt32("TotalPages", TotalPages);
			}
		}

		#endregion

		#pragma warning restore 693
	}

	/// <summary>
	/// Named by the Remotable attribute on TRoVirusQueueQueryResult. Returns a result whose
	/// integers are 0 and whose Rows is null.
	/// </summary>
	[ActivatorAttribute]
	[System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
	public class TRoVirusQueueQueryResult_Activator : TypeActivator
	{
		public override object CreateInstance()
		{
			return new TRoVirusQueueQueryResult();
		}
	}

	/// <summary>
	/// Group record with a 64-bit ID, a name, a comment and Members as an array of long values.
	/// </summary>
	[Remotable(ActivatorClass=typeof(TRoGroup_Activator))]
	[System.Reflection.ObfuscationAttribute(Exclude=true)]
	public class TRoGroup : ComplexType
	{
		#pragma warning disable 693 // Disable warning "Type parameter has the same name as the type parameter from outer type."

		#region Private property Fields
			private long __ID;
			private string __Groupname;
			private string __Comment;
			private long[] __Members;
		#endregion
					
		#region Public properties

					
		public virtual long ID
		{
			get {
				return __ID; 
			}
			set {
				__ID = value;
				TriggerPropertyChanged("ID");
			}
		}
					
				
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string Groupname
		{
			get {
				return __Groupname; 
			}
			set {
				__Groupname = value;
				TriggerPropertyChanged("Groupname");
			}
		}
					
				
		[StreamAs(StreamingFormat.UTF8String)]
		public virtual string Comment
		{
			get {
				return __Comment; 
			}
			set {
				__Comment = value;
				TriggerPropertyChanged("Comment");
			}
		}
					
		/// <summary>
		/// As with Rows in the query result, the setter keeps the array reference, so editing
		/// elements through the getter raises no property-changed notification.
		/// </summary>
		public virtual long[] Members
		{
			get {
				return __Members; 
			}
			set {
				__Members = value;
				TriggerPropertyChanged("Members");
			}
		}
					
		#endregion			

		#region Serialization Streaming
		/// <summary>
		/// Reads Members whole as a long[] through the generic Read and casts it from object. ID
		/// uses ReadInt64 directly.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				ID = aSerializer.ReadInt64("ID");
				Groupname = aSerializer.ReadUtf8String("Groupname");
				Comment = aSerializer.ReadUtf8String("Comment");
				Members = (long[])aSerializer.Read("Members", typeof(long[]), StreamingFormat.Default);
			} 
			else
			{
				// Sorted order starts with Comment and ends with Members, with ID between
				// Groupname and Members. Members is last in both branches.
				Comment = aSerializer.ReadUtf8String("Comment");
				Groupname = aSerializer.ReadUtf8String("Groupname");
				ID = aSerializer.ReadInt64("ID");
				Members = (long[])aSerializer.Read("Members", typeof(long[]), StreamingFormat.Default);
			}
		}

		/// <summary>
		/// Each branch writes in the sequence that ReadComplex reads: ID, Groupname, Comment,
		/// Members when strict, and alphabetical otherwise.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteInt64("ID", ID);
				aSerializer.WriteUtf8String("Groupname", Groupname);
				aSerializer.WriteUtf8String("Comment", Comment);
				aSerializer.Write("Members", Members, typeof(long[]), StreamingFormat.Default);
			} 
			else
			{
				aSerializer.WriteUtf8String("Comment", Comment);
				aSerializer.WriteUtf8String("Groupname", Groupname);
				aSerializer.WriteInt64("ID", ID);
				aSerializer.Write("Members", Members, typeof(long[]), StreamingFormat.Default);
			}
		}

		#endregion

		#pragma warning restore 693
	}

	/// <summary>
	/// Named by the Remotable attribute on TRoGroup. Returns a group with ID 0 and null name,
	/// comment and Members.
	/// </summary>
	[ActivatorAttribute]
	[System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
	public class TRoGroup_Activator : TypeActivator
	{
		public override object CreateInstance()
		{
			return new TRoGroup();
		}
	}
}
