/*
 * Holds the same eight query parameters as TRoCissQueueQuery, as a separate remotable RemObjects
 * SDK complex type. These are a new-query flag, a query string, an integer query type, a deputy
 * address, a page number and row count, and a sort field and direction. Setters store each value
 * and raise a change notification named after the property. ReadComplex and WriteComplex stream
 * the fields in declaration order when the serializer's RecordStrictOrder is set and
 * alphabetically otherwise. The activator hands the SDK an empty instance to fill.
 */
using System;

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoSpamQueueQuery_Activator))]
	[System.Reflection.Obfuscation(Exclude = true)]
	public class TRoSpamQueueQuery : RemObjects.SDK.Types.ComplexType
	{
		/// <summary>
		/// Defaults hold until set: NewQuery is false, the three integers are 0 and the four
		/// strings are null.
		/// </summary>
		private bool __NewQuery;
		private string __QueryString;
		private int __QueryType;
		private string __DeputyAddress;
		private int __Page;
		private int __Rows;
		private string __SortField;
		private string __SortDirection;
			
		
		public virtual bool NewQuery
		{
			get
			{
				
				return __NewQuery;
			}
			set
			{
				
				__NewQuery = (bool) value;
				TriggerPropertyChanged("NewQuery");
				
			}
		}
		/// <summary>
		/// Streamed as UTF-8; every string member here uses the Utf8String read and write calls.
		/// </summary>
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
		public virtual string QueryString
		{
			get
			{
				
				return __QueryString;
			}
			set
			{
				
				__QueryString = value;
				TriggerPropertyChanged("QueryString");
				
			}
		}
		public virtual int QueryType
		{
			get
			{
				
				return __QueryType;
			}
			set
			{
				
				__QueryType = (int) value;
				TriggerPropertyChanged("QueryType");
				
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
		public virtual string DeputyAddress
		{
			get
			{
				
				return __DeputyAddress;
			}
			set
			{
				
				__DeputyAddress = value;
				TriggerPropertyChanged("DeputyAddress");
				
			}
		}
		public virtual int Page
		{
			get
			{
				
				return __Page;
			}
			set
			{
				
				__Page = (int) value;
				TriggerPropertyChanged("Page");
				
			}
		}
		public virtual int Rows
		{
			get
			{
				
				return __Rows;
			}
			set
			{
				
				__Rows = (int) value;
				TriggerPropertyChanged("Rows");
				
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
		public virtual string SortField
		{
			get
			{
				
				return __SortField;
			}
			set
			{
				
				__SortField = value;
				TriggerPropertyChanged("SortField");
				
			}
		}
		[RemObjects.SDK.StreamAs(RemObjects.SDK.StreamingFormat.Utf8String)]
		public virtual string SortDirection
		{
			get
			{
				
				return __SortDirection;
			}
			set
			{
				
				__SortDirection = value;
				TriggerPropertyChanged("SortDirection");
				
			}
		}
		public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
		{
			// Declaration order on the strict path, alphabetical order otherwise. Each branch must
			// read exactly what the same branch of WriteComplex writes, field for field.
			if (aSerializer.RecordStrictOrder) {
				NewQuery = aSerializer.ReadBoolean("NewQuery");
				QueryString = aSerializer.ReadUtf8String("QueryString");
				QueryType = aSerializer.ReadInt32("QueryType");
				DeputyAddress = aSerializer.ReadUtf8String("DeputyAddress");
				Page = aSerializer.ReadInt32("Page");
				Rows = aSerializer.ReadInt32("Rows");
				SortField = aSerializer.ReadUtf8String("SortField");
				SortDirection = aSerializer.ReadUtf8String("SortDirection");

			} else {
				// The alphabetical sequence starts with DeputyAddress and ends with SortField,
				// because SortDirection sorts before SortField.
				DeputyAddress = aSerializer.ReadUtf8String("DeputyAddress");
				NewQuery = aSerializer.ReadBoolean("NewQuery");
				Page = aSerializer.ReadInt32("Page");
				QueryString = aSerializer.ReadUtf8String("QueryString");
				QueryType = aSerializer.ReadInt32("QueryType");
				Rows = aSerializer.ReadInt32("Rows");
				SortDirection = aSerializer.ReadUtf8String("SortDirection");
				SortField = aSerializer.ReadUtf8String("SortField");
			}
		}
		
		public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
		{
			// Writes the same names with the same formats in the same two orders that ReadComplex
			// reads, so a change to the field list must be made in all four places.
			if (aSerializer.RecordStrictOrder) {
				aSerializer.WriteBoolean("NewQuery", NewQuery);
				aSerializer.WriteUtf8String("QueryString", QueryString);
				aSerializer.WriteInt32("QueryType", QueryType);
				aSerializer.WriteUtf8String("DeputyAddress", DeputyAddress);
				aSerializer.WriteInt32("Page", Page);
				aSerializer.WriteInt32("Rows", Rows);
				aSerializer.WriteUtf8String("SortField", SortField);
				aSerializer.WriteUtf8String("SortDirection", SortDirection);

			} else {
				aSerializer.WriteUtf8String("DeputyAddress", DeputyAddress);
				aSerializer.WriteBoolean("NewQuery", NewQuery);
				aSerializer.WriteInt32("Page", Page);
				aSerializer.WriteUtf8String("QueryString", QueryString);
				aSerializer.WriteInt32("QueryType", QueryType);
				aSerializer.WriteInt32("Rows", Rows);
				aSerializer.WriteUtf8String("SortDirection", SortDirection);
				aSerializer.WriteUtf8String("SortField", SortField);
			}
		}
		
		/// <summary>
		/// The constructor is empty, so the base type is initialised and every field keeps its
		/// default.
		/// </summary>
		public TRoSpamQueueQuery() : base()
		{
			
		}
	}
	[RemObjects.SDK.Activator()]
	[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class TRoSpamQueueQuery_Activator : RemObjects.SDK.TypeActivator
	{
		public TRoSpamQueueQuery_Activator() : base()
		{
		}

    public override object CreateInstance()
		{
			// Returns a blank query; the Remotable attribute on TRoSpamQueueQuery refers the SDK
			// to this activator.
			return new TRoSpamQueueQuery();
		}

	}
}
