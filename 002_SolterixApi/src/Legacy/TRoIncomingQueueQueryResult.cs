/*
 * Returns one page of incoming-queue results as a remotable RemObjects SDK complex type. It holds
 * the page number, the total number of pages, a record count and an array of TRoIncomingQueueItem
 * rows. Setters store values and raise change notifications. ReadComplex and WriteComplex stream
 * the four fields in declaration order under RecordStrictOrder, and alphabetically otherwise.
 */
using System;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy {
  [RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoIncomingQueueQueryResult_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoIncomingQueueQueryResult : ComplexType {
    public TRoIncomingQueueQueryResult() {
    }
    
    /// <summary>
    /// Nothing here ties Page, TotalPages, Records and the length of Rows together; whoever fills
    /// the result sets each one independently.
    /// </summary>
    private int __Page;
    private int __TotalPages;
    private int __Records;
    /// <summary>
    /// The array is held by reference, so editing its elements raises no notification on this
    /// object.
    /// </summary>
    private TRoIncomingQueueItem[] __Rows;
    
    public virtual int Page {
      get {
        return __Page;
      }
      set { 
        __Page = value;
        TriggerPropertyChanged("Page");
      }
    }
    
    public virtual int TotalPages {
      get {
        return __TotalPages;
      }
      set { 
        __TotalPages = value;
        TriggerPropertyChanged("TotalPages");
      }
    }
    
    public virtual int Records {
      get {
        return __Records;
      }
      set { 
        __Records = value;
        TriggerPropertyChanged("Records");
      }
    }
    
    public virtual TRoIncomingQueueItem[] Rows {
      get {
        return __Rows;
      }
      set { 
        __Rows = value;
        TriggerPropertyChanged("Rows");
      }
    }

		#region serialization code

		public override void ReadComplex(Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder){
				Page = aSerializer.ReadInt32("Page");
				TotalPages = aSerializer.ReadInt32("TotalPages");
				Records = aSerializer.ReadInt32("Records");
				// Rows goes through the general Read with its array type and
				// StreamingFormat.Default, and the returned object is cast back to the item array.
				Rows = (TRoIncomingQueueItem[]) aSerializer.Read("Rows", typeof(TRoIncomingQueueItem[]), StreamingFormat.Default);
			}
			else {
				// Alphabetical order here is Page, Records, Rows, TotalPages, and the non-strict
				// branch of WriteComplex follows the same sequence.
				Page = aSerializer.ReadInt32("Page");
				Records = aSerializer.ReadInt32("Records");
				Rows = (TRoIncomingQueueItem[]) aSerializer.Read("Rows", typeof(TRoIncomingQueueItem[]), StreamingFormat.Default);
				TotalPages = aSerializer.ReadInt32("TotalPages");
			}
		}
		
		public override void WriteComplex(Serializer aSerializer) {
 			if (aSerializer.RecordStrictOrder){
				aSerializer.WriteInt32("Page", Page);
				aSerializer.WriteInt32("TotalPages", TotalPages);
				aSerializer.WriteInt32("Records", Records);
				aSerializer.Write("Rows", Rows, typeof(TRoIncomingQueueItem[]), StreamingFormat.Default);
			}
			else {
				aSerializer.WriteInt32("Page", Page);
				aSerializer.WriteInt32("Records", Records);
				aSerializer.Write("Rows", Rows, typeof(TRoIncomingQueueItem[]), StreamingFormat.Default);
				aSerializer.WriteInt32("TotalPages", TotalPages);
			}
		}
		#endregion
  }

	[RemObjects.SDK.Activator()]
	[Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class TRoIncomingQueueQueryResult_Activator : TypeActivator {
		public TRoIncomingQueueQueryResult_Activator() {
		}
	
		public override object CreateInstance() {
			return new TRoIncomingQueueQueryResult();
		}
	}
}
