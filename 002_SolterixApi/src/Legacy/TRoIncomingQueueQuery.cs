/*
 * Carries the parameters of a paged incoming-queue query as a remotable RemObjects SDK complex
 * type. These are a new-query flag, a query string, two integer type codes, a page, a row count, a
 * sort field and a sort direction. Setters store values and raise change notifications, and none
 * of them checks ranges or formats, so any page number, row count or sort text passes through
 * unchanged. ReadComplex and WriteComplex stream the eight fields in declaration order when
 * RecordStrictOrder is set, and alphabetically otherwise.
 */
using System;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy {
  [RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoIncomingQueueQuery_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoIncomingQueueQuery : ComplexType {
    public TRoIncomingQueueQuery() {
    }
    
    private bool __NewQuery;
    private string __QueryString;
    /// <summary>
    /// QueryType and QueueType are plain ints that this class gives no meaning to; the code copies
    /// them through unchanged.
    /// </summary>
    private int __QueryType;
    private int __QueueType;
    /// <summary>
    /// Page and Rows default to 0 and are not validated here, so zero or negative values are kept
    /// exactly as given.
    /// </summary>
    private int __Page;
    private int __Rows;
    /// <summary>
    /// SortField and SortDirection are free text; nothing in this class limits them to particular
    /// values.
    /// </summary>
    private string __SortField;
    private string __SortDirection;
    
    public virtual bool NewQuery {
      get {
        return __NewQuery;
      }
      set { 
        __NewQuery = value;
        TriggerPropertyChanged("NewQuery");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string QueryString {
      get {
        return __QueryString;
      }
      set { 
        __QueryString = value;
        TriggerPropertyChanged("QueryString");
      }
    }
    
    public virtual int QueryType {
      get {
        return __QueryType;
      }
      set { 
        __QueryType = value;
        TriggerPropertyChanged("QueryType");
      }
    }
    
    public virtual int QueueType {
      get {
        return __QueueType;
      }
      set { 
        __QueueType = value;
        TriggerPropertyChanged("QueueType");
      }
    }
    
    public virtual int Page {
      get {
        return __Page;
      }
      set { 
        __Page = value;
        TriggerPropertyChanged("Page");
      }
    }
    
    public virtual int Rows {
      get {
        return __Rows;
      }
      set { 
        __Rows = value;
        TriggerPropertyChanged("Rows");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string SortField {
      get {
        return __SortField;
      }
      set { 
        __SortField = value;
        TriggerPropertyChanged("SortField");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string SortDirection {
      get {
        return __SortDirection;
      }
      set { 
        __SortDirection = value;
        TriggerPropertyChanged("SortDirection");
      }
    }

		#region serialization code

		public override void ReadComplex(Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder){
				// Strict order follows declaration order, from NewQuery down to SortDirection.
				NewQuery = aSerializer.ReadBoolean("NewQuery");
				QueryString = aSerializer.ReadUtf8String("QueryString");
				QueryType = aSerializer.ReadInt32("QueryType");
				QueueType = aSerializer.ReadInt32("QueueType");
				Page = aSerializer.ReadInt32("Page");
				Rows = aSerializer.ReadInt32("Rows");
				SortField = aSerializer.ReadUtf8String("SortField");
				SortDirection = aSerializer.ReadUtf8String("SortDirection");
			}
			else {
				// NewQuery comes first in both orders, since it is first both by declaration and
				// alphabetically. The rest follow case-insensitive name order, with QueryType
				// before QueueType because r sorts before u, and SortDirection before SortField.
				NewQuery = aSerializer.ReadBoolean("NewQuery");
				Page = aSerializer.ReadInt32("Page");
				QueryString = aSerializer.ReadUtf8String("QueryString");
				QueryType = aSerializer.ReadInt32("QueryType");
				QueueType = aSerializer.ReadInt32("QueueType");
				Rows = aSerializer.ReadInt32("Rows");
				SortDirection = aSerializer.ReadUtf8String("SortDirection");
				SortField = aSerializer.ReadUtf8String("SortField");
			}
		}
		
		/// <summary>
		/// Each branch writes the fields in the same order as the matching branch of ReadComplex
		/// reads them.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer) {
 			if (aSerializer.RecordStrictOrder){
				aSerializer.WriteBoolean("NewQuery", NewQuery);
				aSerializer.WriteUtf8String("QueryString", QueryString);
				aSerializer.WriteInt32("QueryType", QueryType);
				aSerializer.WriteInt32("QueueType", QueueType);
				aSerializer.WriteInt32("Page", Page);
				aSerializer.WriteInt32("Rows", Rows);
				aSerializer.WriteUtf8String("SortField", SortField);
				aSerializer.WriteUtf8String("SortDirection", SortDirection);
			}
			else {
				aSerializer.WriteBoolean("NewQuery", NewQuery);
				aSerializer.WriteInt32("Page", Page);
				aSerializer.WriteUtf8String("QueryString", QueryString);
				aSerializer.WriteInt32("QueryType", QueryType);
				aSerializer.WriteInt32("QueueType", QueueType);
				aSerializer.WriteInt32("Rows", Rows);
				aSerializer.WriteUtf8String("SortDirection", SortDirection);
				aSerializer.WriteUtf8String("SortField", SortField);
			}
		}
		#endregion
  }

	[RemObjects.SDK.Activator()]
	[Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class TRoIncomingQueueQuery_Activator : TypeActivator {
		public TRoIncomingQueueQuery_Activator() {
		}
	
		/// <summary>
		/// Returns a fresh query with NewQuery false, every number 0 and every string null.
		/// </summary>
		public override object CreateInstance() {
			return new TRoIncomingQueueQuery();
		}
	}
}
