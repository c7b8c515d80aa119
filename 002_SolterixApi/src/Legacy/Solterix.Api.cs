/*
 * Carries data records across the RemObjects SDK remoting layer: a query hit with sender,
 * recipient, subject and attachment fields, a paged set of such hits, and status records for
 * containers, categories, category folders and a service. Each record derives from ComplexType and
 * keeps its values in private fields behind virtual properties whose setters raise
 * TriggerPropertyChanged. ReadComplex and WriteComplex move every field through the SDK Serializer
 * by name. Both methods branch on RecordStrictOrder, and each reader branch lists fields in
 * exactly the order its matching writer branch uses. Each record is paired with a TypeActivator,
 * named in its Remotable attribute, whose CreateInstance returns a blank instance for the SDK to
 * fill.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using RemObjects.SDK;
using RemObjects.SDK.Types;
namespace Solterix.Api.Legacy
{
	/// <summary>
	/// One query hit with twenty fields. Each property setter stores the value first and then calls
	/// TriggerPropertyChanged with the property's own name. When the setter is called from
	/// ReadComplex during deserialization, it raises one notification per field read.
	/// </summary>
	[Obfuscation(Exclude = true)]
	[Remotable(ActivatorClass = typeof(TRoQueryResultItem_Activator))]
	public class TRoQueryResultItem : ComplexType
	{
		/// <summary>
		/// The backing fields take whatever the setters hand them, including null strings and null
		/// arrays, because no setter checks its value.
		/// </summary>
		private string __ID;

		private int __MessageType;

		private DateTime __Date;

		private string __Sender;

		/// <summary>
		/// The three recipient lists are plain string arrays. A null array is stored and written as
		/// it stands, and so is an empty array.
		/// </summary>
		private string[] __ToRecipients;

		private string[] __CcRecipients;

		private string[] __BccRecipients;

		private string __Subject;

		private long __Size;

		private string[] __Attachments;

		private long[] __AttachmentsSize;

		private DateTime __ArchiveTime;

		private DateTime __StoreTime;

		private int __Encryption;

		private string __StorageGUID;

		private int __Direction;

		private int __State;

		private string __RfcMsgID;

		private string __RfcParentMsgID;

		private bool __Deleted;

		/// <summary>
		/// StreamAs(Utf8String) makes the SDK stream this string as UTF-8. ReadComplex and
		/// WriteComplex call the matching ReadUtf8String and WriteUtf8String, so the attribute and
		/// those calls must change together.
		/// </summary>
		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string ID
		{
			get
			{
				return __ID;
			}
			set
			{
				// The field is assigned before the notification, so a handler that reads ID back
				// sees the new value. With the two lines swapped, handlers would read the old
				// value.
				__ID = value;
				TriggerPropertyChanged("ID");
			}
		}

		public virtual int MessageType
		{
			get
			{
				return __MessageType;
			}
			set
			{
				__MessageType = value;
				TriggerPropertyChanged("MessageType");
			}
		}

		public virtual DateTime Date
		{
			get
			{
				return __Date;
			}
			set
			{
				__Date = value;
				TriggerPropertyChanged("Date");
			}
		}

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string Sender
		{
			get
			{
				return __Sender;
			}
			set
			{
				__Sender = value;
				TriggerPropertyChanged("Sender");
			}
		}

		/// <summary>
		/// On a string array, the UTF-8 streaming format applies to each element. The Read and
		/// Write calls for this field pass StreamingFormat.Utf8String to match.
		/// </summary>
		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string[] ToRecipients
		{
			get
			{
				return __ToRecipients;
			}
			set
			{
				__ToRecipients = value;
				TriggerPropertyChanged("ToRecipients");
			}
		}

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string[] CcRecipients
		{
			get
			{
				return __CcRecipients;
			}
			set
			{
				__CcRecipients = value;
				TriggerPropertyChanged("CcRecipients");
			}
		}

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string[] BccRecipients
		{
			get
			{
				return __BccRecipients;
			}
			set
			{
				__BccRecipients = value;
				TriggerPropertyChanged("BccRecipients");
			}
		}

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string Subject
		{
			get
			{
				return __Subject;
			}
			set
			{
				__Subject = value;
				TriggerPropertyChanged("Subject");
			}
		}

		public virtual long Size
		{
			get
			{
				return __Size;
			}
			set
			{
				__Size = value;
				TriggerPropertyChanged("Size");
			}
		}

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string[] Attachments
		{
			get
			{
				return __Attachments;
			}
			set
			{
				__Attachments = value;
				TriggerPropertyChanged("Attachments");
			}
		}

		/// <summary>
		/// There is no StreamAs here because the elements are longs. The serializer calls pass
		/// StreamingFormat.Default for this array.
		/// </summary>
		public virtual long[] AttachmentsSize
		{
			get
			{
				return __AttachmentsSize;
			}
			set
			{
				__AttachmentsSize = value;
				TriggerPropertyChanged("AttachmentsSize");
			}
		}

		public virtual DateTime ArchiveTime
		{
			get
			{
				return __ArchiveTime;
			}
			set
			{
				__ArchiveTime = value;
				TriggerPropertyChanged("ArchiveTime");
			}
		}

		public virtual DateTime StoreTime
		{
			get
			{
				return __StoreTime;
			}
			set
			{
				__StoreTime = value;
				TriggerPropertyChanged("StoreTime");
			}
		}

		public virtual int Encryption
		{
			get
			{
				return __Encryption;
			}
			set
			{
				__Encryption = value;
				TriggerPropertyChanged("Encryption");
			}
		}

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string StorageGUID
		{
			get
			{
				return __StorageGUID;
			}
			set
			{
				__StorageGUID = value;
				TriggerPropertyChanged("StorageGUID");
			}
		}

		public virtual int Direction
		{
			get
			{
				return __Direction;
			}
			set
			{
				__Direction = value;
				TriggerPropertyChanged("Direction");
			}
		}

		public virtual int State
		{
			get
			{
				return __State;
			}
			set
			{
				__State = value;
				TriggerPropertyChanged("State");
			}
		}

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string RfcMsgID
		{
			get
			{
				return __RfcMsgID;
			}
			set
			{
				__RfcMsgID = value;
				TriggerPropertyChanged("RfcMsgID");
			}
		}

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string RfcParentMsgID
		{
			get
			{
				return __RfcParentMsgID;
			}
			set
			{
				__RfcParentMsgID = value;
				TriggerPropertyChanged("RfcParentMsgID");
			}
		}

		public virtual bool Deleted
		{
			get
			{
				return __Deleted;
			}
			set
			{
				__Deleted = value;
				TriggerPropertyChanged("Deleted");
			}
		}

		/// <summary>
		/// Fills the fields from the serializer, going through each property setter. Strings use
		/// ReadUtf8String, ints ReadInt32, longs ReadInt64, dates ReadDateTime and flags
		/// ReadBoolean. Arrays go through the generic Read, which is given the array type and
		/// streaming format and whose result is cast back.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			// With RecordStrictOrder set, fields are read in declaration order, ID through
			// Deleted. This sequence must match the strict branch of WriteComplex field for field,
			// because the read position must line up with the written position.
			if (aSerializer.RecordStrictOrder)
			{
				ID = aSerializer.ReadUtf8String("ID");
				MessageType = aSerializer.ReadInt32("MessageType");
				Date = aSerializer.ReadDateTime("Date");
				Sender = aSerializer.ReadUtf8String("Sender");
				// The generic Read returns object, so the cast to string[] must match the typeof
				// argument. If a field's type changes, the property, the typeof and the cast must
				// all change together in both branches.
				ToRecipients = (string[])aSerializer.Read("ToRecipients", typeof(string[]), StreamingFormat.Utf8String);
				CcRecipients = (string[])aSerializer.Read("CcRecipients", typeof(string[]), StreamingFormat.Utf8String);
				BccRecipients = (string[])aSerializer.Read("BccRecipients", typeof(string[]), StreamingFormat.Utf8String);
				Subject = aSerializer.ReadUtf8String("Subject");
				Size = aSerializer.ReadInt64("Size");
				Attachments = (string[])aSerializer.Read("Attachments", typeof(string[]), StreamingFormat.Utf8String);
				// Only the string-typed entries use the UTF-8 format. This long array uses the
				// default format, in step with the WriteComplex calls.
				AttachmentsSize = (long[])aSerializer.Read("AttachmentsSize", typeof(long[]), StreamingFormat.Default);
				ArchiveTime = aSerializer.ReadDateTime("ArchiveTime");
				StoreTime = aSerializer.ReadDateTime("StoreTime");
				Encryption = aSerializer.ReadInt32("Encryption");
				StorageGUID = aSerializer.ReadUtf8String("StorageGUID");
				Direction = aSerializer.ReadInt32("Direction");
				State = aSerializer.ReadInt32("State");
				RfcMsgID = aSerializer.ReadUtf8String("RfcMsgID");
				RfcParentMsgID = aSerializer.ReadUtf8String("RfcParentMsgID");
				Deleted = aSerializer.ReadBoolean("Deleted");
			}
			else
			{
				// Without strict order, fields are taken in alphabetical order of their names. For
				// example, a new field named Priority would go between MessageType and RfcMsgID
				// here and in the matching write branch, but at its declaration position in the
				// strict branches.
				ArchiveTime = aSerializer.ReadDateTime("ArchiveTime");
				Attachments = (string[])aSerializer.Read("Attachments", typeof(string[]), StreamingFormat.Utf8String);
				AttachmentsSize = (long[])aSerializer.Read("AttachmentsSize", typeof(long[]), StreamingFormat.Default);
				BccRecipients = (string[])aSerializer.Read("BccRecipients", typeof(string[]), StreamingFormat.Utf8String);
				CcRecipients = (string[])aSerializer.Read("CcRecipients", typeof(string[]), StreamingFormat.Utf8String);
				Date = aSerializer.ReadDateTime("Date");
				Deleted = aSerializer.ReadBoolean("Deleted");
				Direction = aSerializer.ReadInt32("Direction");
				Encryption = aSerializer.ReadInt32("Encryption");
				ID = aSerializer.ReadUtf8String("ID");
				MessageType = aSerializer.ReadInt32("MessageType");
				RfcMsgID = aSerializer.ReadUtf8String("RfcMsgID");
				RfcParentMsgID = aSerializer.ReadUtf8String("RfcParentMsgID");
				Sender = aSerializer.ReadUtf8String("Sender");
				Size = aSerializer.ReadInt64("Size");
				State = aSerializer.ReadInt32("State");
				StorageGUID = aSerializer.ReadUtf8String("StorageGUID");
				StoreTime = aSerializer.ReadDateTime("StoreTime");
				Subject = aSerializer.ReadUtf8String("Subject");
				ToRecipients = (string[])aSerializer.Read("ToRecipients", typeof(string[]), StreamingFormat.Utf8String);
			}
		}

		/// <summary>
		/// Writes each property under its field name. The type-specific calls and streaming formats
		/// match ReadComplex one for one, so a record written here reads back through ReadComplex
		/// with the same values.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteUtf8String("ID", ID);
				aSerializer.WriteInt32("MessageType", MessageType);
				aSerializer.WriteDateTime("Date", Date);
				aSerializer.WriteUtf8String("Sender", Sender);
				// Arrays are written with the generic Write, passing both the static type and the
				// format. This lets the serializer stream each element as a UTF-8 string.
				aSerializer.Write("ToRecipients", ToRecipients, typeof(string[]), StreamingFormat.Utf8String);
				aSerializer.Write("CcRecipients", CcRecipients, typeof(string[]), StreamingFormat.Utf8String);
				aSerializer.Write("BccRecipients", BccRecipients, typeof(string[]), StreamingFormat.Utf8String);
				aSerializer.WriteUtf8String("Subject", Subject);
				aSerializer.WriteInt64("Size", Size);
				aSerializer.Write("Attachments", Attachments, typeof(string[]), StreamingFormat.Utf8String);
				aSerializer.Write("AttachmentsSize", AttachmentsSize, typeof(long[]), StreamingFormat.Default);
				aSerializer.WriteDateTime("ArchiveTime", ArchiveTime);
				aSerializer.WriteDateTime("StoreTime", StoreTime);
				aSerializer.WriteInt32("Encryption", Encryption);
				aSerializer.WriteUtf8String("StorageGUID", StorageGUID);
				aSerializer.WriteInt32("Direction", Direction);
				aSerializer.WriteInt32("State", State);
				aSerializer.WriteUtf8String("RfcMsgID", RfcMsgID);
				aSerializer.WriteUtf8String("RfcParentMsgID", RfcParentMsgID);
				aSerializer.WriteBoolean("Deleted", Deleted);
			}
			else
			{
				// This is the same alphabetical sequence as the non-strict read branch.
				// StorageGUID comes before StoreTime because "Stora" sorts before "Store".
				aSerializer.WriteDateTime("ArchiveTime", ArchiveTime);
				aSerializer.Write("Attachments", Attachments, typeof(string[]), StreamingFormat.Utf8String);
				aSerializer.Write("AttachmentsSize", AttachmentsSize, typeof(long[]), StreamingFormat.Default);
				aSerializer.Write("BccRecipients", BccRecipients, typeof(string[]), StreamingFormat.Utf8String);
				aSerializer.Write("CcRecipients", CcRecipients, typeof(string[]), StreamingFormat.Utf8String);
				aSerializer.WriteDateTime("Date", Date);
				aSerializer.WriteBoolean("Deleted", Deleted);
				aSerializer.WriteInt32("Direction", Direction);
				aSerializer.WriteInt32("Encryption", Encryption);
				aSerializer.WriteUtf8String("ID", ID);
				aSerializer.WriteInt32("MessageType", MessageType);
				aSerializer.WriteUtf8String("RfcMsgID", RfcMsgID);
				aSerializer.WriteUtf8String("RfcParentMsgID", RfcParentMsgID);
				aSerializer.WriteUtf8String("Sender", Sender);
				aSerializer.WriteInt64("Size", Size);
				aSerializer.WriteInt32("State", State);
				aSerializer.WriteUtf8String("StorageGUID", StorageGUID);
				aSerializer.WriteDateTime("StoreTime", StoreTime);
				aSerializer.WriteUtf8String("Subject", Subject);
				aSerializer.Write("ToRecipients", ToRecipients, typeof(string[]), StreamingFormat.Utf8String);
			}
		}
	}
	/// <summary>
	/// The SDK finds this activator through the ActivatorClass of TRoQueryResultItem's Remotable
	/// attribute.
	/// </summary>
	[Obfuscation(Exclude = true, ApplyToMembers = false)]
	[Activator]
	public class TRoQueryResultItem_Activator : TypeActivator
	{
		/// <summary>
		/// Returns a new item with every field at its default: null strings and arrays, zero
		/// numbers, default DateTime and false. ReadComplex then fills it.
		/// </summary>
		public override object CreateInstance()
		{
			return new TRoQueryResultItem();
		}
	}
	/// <summary>
	/// Status of one container, with nine fields. It follows the same store-then-notify setters and
	/// the two-order read and write scheme as the query item.
	/// </summary>
	[Obfuscation(Exclude = true)]
	[Remotable(ActivatorClass = typeof(TRoContainerStatus_Activator))]
	public class TRoContainerStatus : ComplexType
	{
		private string __ContainerPropertyFile;

		private string __GUID;

		private bool __IsMounted;

		private string __ErrorMsg;

		/// <summary>
		/// Typed as TRoStorageType, so the serializer calls pass that type explicitly. There is no
		/// typed helper for it here.
		/// </summary>
		private TRoStorageType __StorageType;

		private string __ContainerName;

		private long __DataSize;

		private long __IndexSize;

		private long __DocumentCount;

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string ContainerPropertyFile
		{
			get
			{
				return __ContainerPropertyFile;
			}
			set
			{
				__ContainerPropertyFile = value;
				TriggerPropertyChanged("ContainerPropertyFile");
			}
		}

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string GUID
		{
			get
			{
				return __GUID;
			}
			set
			{
				__GUID = value;
				TriggerPropertyChanged("GUID");
			}
		}

		public virtual bool IsMounted
		{
			get
			{
				return __IsMounted;
			}
			set
			{
				__IsMounted = value;
				TriggerPropertyChanged("IsMounted");
			}
		}

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string ErrorMsg
		{
			get
			{
				return __ErrorMsg;
			}
			set
			{
				__ErrorMsg = value;
				TriggerPropertyChanged("ErrorMsg");
			}
		}

		public virtual TRoStorageType StorageType
		{
			get
			{
				return __StorageType;
			}
			set
			{
				__StorageType = value;
				TriggerPropertyChanged("StorageType");
			}
		}

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string ContainerName
		{
			get
			{
				return __ContainerName;
			}
			set
			{
				__ContainerName = value;
				TriggerPropertyChanged("ContainerName");
			}
		}

		public virtual long DataSize
		{
			get
			{
				return __DataSize;
			}
			set
			{
				__DataSize = value;
				TriggerPropertyChanged("DataSize");
			}
		}

		public virtual long IndexSize
		{
			get
			{
				return __IndexSize;
			}
			set
			{
				__IndexSize = value;
				TriggerPropertyChanged("IndexSize");
			}
		}

		public virtual long DocumentCount
		{
			get
			{
				return __DocumentCount;
			}
			set
			{
				__DocumentCount = value;
				TriggerPropertyChanged("DocumentCount");
			}
		}

		public override void ReadComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				ContainerPropertyFile = aSerializer.ReadUtf8String("ContainerPropertyFile");
				GUID = aSerializer.ReadUtf8String("GUID");
				IsMounted = aSerializer.ReadBoolean("IsMounted");
				ErrorMsg = aSerializer.ReadUtf8String("ErrorMsg");
				// The generic Read is given typeof(TRoStorageType) and the default format, and its
				// result is cast back. The cast must match the type argument.
				StorageType = (TRoStorageType)aSerializer.Read("StorageType", typeof(TRoStorageType), StreamingFormat.Default);
				ContainerName = aSerializer.ReadUtf8String("ContainerName");
				DataSize = aSerializer.ReadInt64("DataSize");
				IndexSize = aSerializer.ReadInt64("IndexSize");
				DocumentCount = aSerializer.ReadInt64("DocumentCount");
			}
			else
			{
				// Alphabetical order: ContainerName comes before ContainerPropertyFile because N
				// sorts before P. StorageType comes last. The non-strict write branch uses the
				// same sequence.
				ContainerName = aSerializer.ReadUtf8String("ContainerName");
				ContainerPropertyFile = aSerializer.ReadUtf8String("ContainerPropertyFile");
				DataSize = aSerializer.ReadInt64("DataSize");
				DocumentCount = aSerializer.ReadInt64("DocumentCount");
				ErrorMsg = aSerializer.ReadUtf8String("ErrorMsg");
				GUID = aSerializer.ReadUtf8String("GUID");
				IndexSize = aSerializer.ReadInt64("IndexSize");
				IsMounted = aSerializer.ReadBoolean("IsMounted");
				StorageType = (TRoStorageType)aSerializer.Read("StorageType", typeof(TRoStorageType), StreamingFormat.Default);
			}
		}

		/// <summary>
		/// Mirrors ReadComplex. The strict branch writes in declaration order, from
		/// ContainerPropertyFile to DocumentCount, and the other branch writes alphabetically.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteUtf8String("ContainerPropertyFile", ContainerPropertyFile);
				aSerializer.WriteUtf8String("GUID", GUID);
				aSerializer.WriteBoolean("IsMounted", IsMounted);
				aSerializer.WriteUtf8String("ErrorMsg", ErrorMsg);
				// StorageType goes through the generic Write with its type and the default format,
				// in step with the Read call in ReadComplex.
				aSerializer.Write("StorageType", StorageType, typeof(TRoStorageType), StreamingFormat.Default);
				aSerializer.WriteUtf8String("ContainerName", ContainerName);
				aSerializer.WriteInt64("DataSize", DataSize);
				aSerializer.WriteInt64("IndexSize", IndexSize);
				aSerializer.WriteInt64("DocumentCount", DocumentCount);
			}
			else
			{
				aSerializer.WriteUtf8String("ContainerName", ContainerName);
				aSerializer.WriteUtf8String("ContainerPropertyFile", ContainerPropertyFile);
				aSerializer.WriteInt64("DataSize", DataSize);
				aSerializer.WriteInt64("DocumentCount", DocumentCount);
				aSerializer.WriteUtf8String("ErrorMsg", ErrorMsg);
				aSerializer.WriteUtf8String("GUID", GUID);
				aSerializer.WriteInt64("IndexSize", IndexSize);
				aSerializer.WriteBoolean("IsMounted", IsMounted);
				aSerializer.Write("StorageType", StorageType, typeof(TRoStorageType), StreamingFormat.Default);
			}
		}
	}
	[Obfuscation(Exclude = true, ApplyToMembers = false)]
	[Activator]
	public class TRoContainerStatus_Activator : TypeActivator
	{
		public override object CreateInstance()
		{
			return new TRoContainerStatus();
		}
	}
	/// <summary>
	/// Status of one category: GUID, name, two document counts and two int masks. The masks are
	/// carried as plain Int32 values and nothing here interprets their bits.
	/// </summary>
	[Obfuscation(Exclude = true)]
	[Remotable(ActivatorClass = typeof(TRoCategoryStatus_Activator))]
	public class TRoCategoryStatus : ComplexType
	{
		private string __GUID;

		private string __Name;

		private long __DocumentCount;

		private long __AssignedDocumentCount;

		private int __RightsMask;

		private int __ControllerAccessMask;

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string GUID
		{
			get
			{
				return __GUID;
			}
			set
			{
				__GUID = value;
				TriggerPropertyChanged("GUID");
			}
		}

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string Name
		{
			get
			{
				return __Name;
			}
			set
			{
				__Name = value;
				TriggerPropertyChanged("Name");
			}
		}

		public virtual long DocumentCount
		{
			get
			{
				return __DocumentCount;
			}
			set
			{
				__DocumentCount = value;
				TriggerPropertyChanged("DocumentCount");
			}
		}

		public virtual long AssignedDocumentCount
		{
			get
			{
				return __AssignedDocumentCount;
			}
			set
			{
				__AssignedDocumentCount = value;
				TriggerPropertyChanged("AssignedDocumentCount");
			}
		}

		public virtual int RightsMask
		{
			get
			{
				return __RightsMask;
			}
			set
			{
				__RightsMask = value;
				TriggerPropertyChanged("RightsMask");
			}
		}

		public virtual int ControllerAccessMask
		{
			get
			{
				return __ControllerAccessMask;
			}
			set
			{
				__ControllerAccessMask = value;
				TriggerPropertyChanged("ControllerAccessMask");
			}
		}

		/// <summary>
		/// In the strict branch, the six fields are read in declaration order, from GUID to
		/// ControllerAccessMask.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				GUID = aSerializer.ReadUtf8String("GUID");
				Name = aSerializer.ReadUtf8String("Name");
				DocumentCount = aSerializer.ReadInt64("DocumentCount");
				AssignedDocumentCount = aSerializer.ReadInt64("AssignedDocumentCount");
				RightsMask = aSerializer.ReadInt32("RightsMask");
				ControllerAccessMask = aSerializer.ReadInt32("ControllerAccessMask");
			}
			else
			{
				// In the non-strict branch, AssignedDocumentCount comes first and RightsMask last,
				// by name order. DocumentCount therefore moves from third to third, and GUID from
				// first to fourth.
				AssignedDocumentCount = aSerializer.ReadInt64("AssignedDocumentCount");
				ControllerAccessMask = aSerializer.ReadInt32("ControllerAccessMask");
				DocumentCount = aSerializer.ReadInt64("DocumentCount");
				GUID = aSerializer.ReadUtf8String("GUID");
				Name = aSerializer.ReadUtf8String("Name");
				RightsMask = aSerializer.ReadInt32("RightsMask");
			}
		}

		/// <summary>
		/// Writes the same six fields in the same two orders that ReadComplex reads them.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteUtf8String("GUID", GUID);
				aSerializer.WriteUtf8String("Name", Name);
				aSerializer.WriteInt64("DocumentCount", DocumentCount);
				aSerializer.WriteInt64("AssignedDocumentCount", AssignedDocumentCount);
				aSerializer.WriteInt32("RightsMask", RightsMask);
				aSerializer.WriteInt32("ControllerAccessMask", ControllerAccessMask);
			}
			else
			{
				aSerializer.WriteInt64("AssignedDocumentCount", AssignedDocumentCount);
				aSerializer.WriteInt32("ControllerAccessMask", ControllerAccessMask);
				aSerializer.WriteInt64("DocumentCount", DocumentCount);
				aSerializer.WriteUtf8String("GUID", GUID);
				aSerializer.WriteUtf8String("Name", Name);
				aSerializer.WriteInt32("RightsMask", RightsMask);
			}
		}
	}
	[Obfuscation(Exclude = true, ApplyToMembers = false)]
	[Activator]
	public class TRoCategoryStatus_Activator : TypeActivator
	{
		public override object CreateInstance()
		{
			return new TRoCategoryStatus();
		}
	}
	/// <summary>
	/// A folder entry with only GUID and Name. Both branches are identical because the declaration
	/// order already happens to be alphabetical. A new field would have to be placed separately in
	/// each branch whenever its declaration and name positions differ.
	/// </summary>
	[Obfuscation(Exclude = true)]
	[Remotable(ActivatorClass = typeof(TRoCategoryFolder_Activator))]
	public class TRoCategoryFolder : ComplexType
	{
		private string __GUID;

		private string __Name;

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string GUID
		{
			get
			{
				return __GUID;
			}
			set
			{
				__GUID = value;
				TriggerPropertyChanged("GUID");
			}
		}

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string Name
		{
			get
			{
				return __Name;
			}
			set
			{
				__Name = value;
				TriggerPropertyChanged("Name");
			}
		}

		/// <summary>
		/// Both branches read GUID, then Name, matching WriteComplex.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				GUID = aSerializer.ReadUtf8String("GUID");
				Name = aSerializer.ReadUtf8String("Name");
			}
			else
			{
				GUID = aSerializer.ReadUtf8String("GUID");
				Name = aSerializer.ReadUtf8String("Name");
			}
		}

		/// <summary>
		/// Both branches write GUID, then Name, so either serializer mode reads back through
		/// ReadComplex.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteUtf8String("GUID", GUID);
				aSerializer.WriteUtf8String("Name", Name);
			}
			else
			{
				aSerializer.WriteUtf8String("GUID", GUID);
				aSerializer.WriteUtf8String("Name", Name);
			}
		}
	}
	[Obfuscation(Exclude = true, ApplyToMembers = false)]
	[Activator]
	public class TRoCategoryFolder_Activator : TypeActivator
	{
		public override object CreateInstance()
		{
			return new TRoCategoryFolder();
		}
	}
	/// <summary>
	/// Service status with a single UTF-8 string field. With one field, the strict and name-ordered
	/// branches cannot differ.
	/// </summary>
	[Obfuscation(Exclude = true)]
	[Remotable(ActivatorClass = typeof(TRoAcsServiceStatus_Activator))]
	public class TRoAcsServiceStatus : ComplexType
	{
		private string __Platform;

		[StreamAs(StreamingFormat.Utf8String)]
		public virtual string Platform
		{
			get
			{
				return __Platform;
			}
			set
			{
				__Platform = value;
				TriggerPropertyChanged("Platform");
			}
		}

		/// <summary>
		/// Reads Platform through its setter, so a property-changed notification is raised once per
		/// read.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				Platform = aSerializer.ReadUtf8String("Platform");
			}
			else
			{
				Platform = aSerializer.ReadUtf8String("Platform");
			}
		}

		/// <summary>
		/// Writes Platform as UTF-8 in either mode.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteUtf8String("Platform", Platform);
			}
			else
			{
				aSerializer.WriteUtf8String("Platform", Platform);
			}
		}
	}
	[Obfuscation(Exclude = true, ApplyToMembers = false)]
	[Activator]
	public class TRoAcsServiceStatus_Activator : TypeActivator
	{
		public override object CreateInstance()
		{
			return new TRoAcsServiceStatus();
		}
	}
	/// <summary>
	/// One page of query hits plus four int counters. The setters accept any values, and nothing
	/// here checks Page against TotalPages or Records against the length of Rows.
	/// </summary>
	[Obfuscation(Exclude = true)]
	[Remotable(ActivatorClass = typeof(TRoQueryResultSet_Activator))]
	public class TRoQueryResultSet : ComplexType
	{
		private int __Page;

		private int __TotalPages;

		private int __Records;

		/// <summary>
		/// The Rows array holds TRoQueryResultItem records. Each element is serialized as that
		/// complex type, and a null array is stored as given.
		/// </summary>
		private TRoQueryResultItem[] __Rows;

		private int __SearchResultCode;

		public virtual int Page
		{
			get
			{
				return __Page;
			}
			set
			{
				__Page = value;
				TriggerPropertyChanged("Page");
			}
		}

		public virtual int TotalPages
		{
			get
			{
				return __TotalPages;
			}
			set
			{
				__TotalPages = value;
				TriggerPropertyChanged("TotalPages");
			}
		}

		public virtual int Records
		{
			get
			{
				return __Records;
			}
			set
			{
				__Records = value;
				TriggerPropertyChanged("Records");
			}
		}

		public virtual TRoQueryResultItem[] Rows
		{
			get
			{
				return __Rows;
			}
			set
			{
				__Rows = value;
				TriggerPropertyChanged("Rows");
			}
		}

		public virtual int SearchResultCode
		{
			get
			{
				return __SearchResultCode;
			}
			set
			{
				__SearchResultCode = value;
				TriggerPropertyChanged("SearchResultCode");
			}
		}

		/// <summary>
		/// The strict branch reads in declaration order: Page, TotalPages, Records, Rows,
		/// SearchResultCode.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				Page = aSerializer.ReadInt32("Page");
				TotalPages = aSerializer.ReadInt32("TotalPages");
				Records = aSerializer.ReadInt32("Records");
				// Rows uses the generic Read with the array type and the default format, and its
				// result is cast back to TRoQueryResultItem[].
				Rows = (TRoQueryResultItem[])aSerializer.Read("Rows", typeof(TRoQueryResultItem[]), StreamingFormat.Default);
				SearchResultCode = aSerializer.ReadInt32("SearchResultCode");
			}
			else
			{
				// Name order moves TotalPages to the end. The result is Page, Records, Rows,
				// SearchResultCode, TotalPages, the same sequence as the non-strict write branch.
				Page = aSerializer.ReadInt32("Page");
				Records = aSerializer.ReadInt32("Records");
				Rows = (TRoQueryResultItem[])aSerializer.Read("Rows", typeof(TRoQueryResultItem[]), StreamingFormat.Default);
				SearchResultCode = aSerializer.ReadInt32("SearchResultCode");
				TotalPages = aSerializer.ReadInt32("TotalPages");
			}
		}

		/// <summary>
		/// Writes the five fields in the same two orders that ReadComplex uses. Rows is passed with
		/// its array type, so each element goes out as a query item.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer)
		{
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteInt32("Page", Page);
				aSerializer.WriteInt32("TotalPages", TotalPages);
				aSerializer.WriteInt32("Records", Records);
				// The array type and default format passed here must match the Read call for Rows.
				aSerializer.Write("Rows", Rows, typeof(TRoQueryResultItem[]), StreamingFormat.Default);
				aSerializer.WriteInt32("SearchResultCode", SearchResultCode);
			}
			else
			{
				aSerializer.WriteInt32("Page", Page);
				aSerializer.WriteInt32("Records", Records);
				aSerializer.Write("Rows", Rows, typeof(TRoQueryResultItem[]), StreamingFormat.Default);
				aSerializer.WriteInt32("SearchResultCode", SearchResultCode);
				aSerializer.WriteInt32("TotalPages", TotalPages);
			}
		}
	}
	/// <summary>
	/// The Remotable attribute on TRoQueryResultSet points here, so the SDK can create empty sets
	/// to deserialize into.
	/// </summary>
	[Obfuscation(Exclude = true, ApplyToMembers = false)]
	[Activator]
	public class TRoQueryResultSet_Activator : TypeActivator
	{
		/// <summary>
		/// Returns a set with zero counters and null Rows until ReadComplex assigns them.
		/// </summary>
		public override object CreateInstance()
		{
			return new TRoQueryResultSet();
		}
	}
}
