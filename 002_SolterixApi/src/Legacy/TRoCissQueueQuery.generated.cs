/*
 * Carries the parameters of one paged, sorted query as a remotable RemObjects SDK complex type: a
 * new-query flag, a query string and integer query type, a deputy address, a page number and row
 * count, and a sort field and direction. Each setter stores its value and raises a change
 * notification named after the property. ReadComplex and WriteComplex move all eight values
 * through a RemObjects serializer. They use declaration order or alphabetical order depending on
 * the serializer's RecordStrictOrder flag. The companion activator supplies the empty instance
 * that ReadComplex fills.
 */
using System;

namespace Solterix.Api.Legacy
{
	[RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoCissQueueQuery_Activator))]
	[System.Reflection.Obfuscation(Exclude = true)]
	public class TRoCissQueueQuery : RemObjects.SDK.Types.ComplexType
	{
		/// <summary>
		/// The constructor sets nothing, so a new query starts with NewQuery false, QueryType, Page
		/// and Rows at 0, and all four strings null.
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
				// Each setter passes its own property name as a string, so renaming a property
				// means changing that string as well.
				TriggerPropertyChanged("NewQuery");
				
			}
		}
		/// <summary>
		/// Marked to stream as UTF-8, which is the same format the ReadUtf8String and
		/// WriteUtf8String calls below use for this field.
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
			// Strict order reads the fields in declaration order, and the other branch reads them
			// alphabetically by name. Each branch must read in exactly the order that the same
			// branch of WriteComplex writes.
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
				// Alphabetical sequence: DeputyAddress, NewQuery, Page, QueryString, QueryType,
				// Rows, SortDirection, SortField.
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
			// Mirrors ReadComplex branch for branch, with the same names and formats, so a new
			// field needs a matching slot in all four sequences.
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
		
		public TRoCissQueueQuery() : base()
		{
			
		}
	}
	[RemObjects.SDK.Activator()]
	[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
	public class TRoCissQueueQuery_Activator : RemObjects.SDK.TypeActivator
	{
		public TRoCissQueueQuery_Activator() : base()
		{
		}

    public override object CreateInstance()
		{
			// Returns a query with every field at its default; the Remotable attribute on
			// TRoCissQueueQuery names this class as its activator.
			return new TRoCissQueueQuery();
		}

	}
}
