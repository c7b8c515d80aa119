/*
 * Represents one row of an incoming-queue listing as a remotable RemObjects SDK complex type. It
 * holds a numeric recipient ID, a message ID, a date, a sender, a recipient and a size. Each
 * setter stores the value and raises a change notification. ReadComplex and WriteComplex move the
 * six fields through a Serializer in declaration order under RecordStrictOrder, and alphabetically
 * otherwise. Arrays of these items form the Rows of TRoIncomingQueueQueryResult.
 */
using System;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy {
  [RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoIncomingQueueItem_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoIncomingQueueItem : ComplexType {
    public TRoIncomingQueueItem() {
    }
    
    /// <summary>
    /// RecipientID and Size are long, so they are streamed with ReadInt64 and WriteInt64. Changing
    /// either to int would require changing those calls as well.
    /// </summary>
    private long __RecipientID;
    private string __MessageID;
    /// <summary>
    /// Date is a value field that stays at DateTime.MinValue until set, and it is streamed with
    /// ReadDateTime and WriteDateTime.
    /// </summary>
    private DateTime __Date;
    private string __Sender;
    private string __Recipient;
    private long __Size;
    
    public virtual long RecipientID {
      get {
        return __RecipientID;
      }
      set { 
        __RecipientID = value;
        TriggerPropertyChanged("RecipientID");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string MessageID {
      get {
        return __MessageID;
      }
      set { 
        __MessageID = value;
        TriggerPropertyChanged("MessageID");
      }
    }
    
    public virtual DateTime Date {
      get {
        return __Date;
      }
      set { 
        __Date = value;
        TriggerPropertyChanged("Date");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string Sender {
      get {
        return __Sender;
      }
      set { 
        __Sender = value;
        TriggerPropertyChanged("Sender");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string Recipient {
      get {
        return __Recipient;
      }
      set { 
        __Recipient = value;
        TriggerPropertyChanged("Recipient");
      }
    }
    
    public virtual long Size {
      get {
        return __Size;
      }
      set { 
        __Size = value;
        TriggerPropertyChanged("Size");
      }
    }

		#region serialization code

		public override void ReadComplex(Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder){
				RecipientID = aSerializer.ReadInt64("RecipientID");
				MessageID = aSerializer.ReadUtf8String("MessageID");
				Date = aSerializer.ReadDateTime("Date");
				Sender = aSerializer.ReadUtf8String("Sender");
				Recipient = aSerializer.ReadUtf8String("Recipient");
				Size = aSerializer.ReadInt64("Size");
			}
			else {
				// Alphabetical order puts Recipient before RecipientID, because a name sorts ahead
				// of any longer name it is a prefix of.
				Date = aSerializer.ReadDateTime("Date");
				MessageID = aSerializer.ReadUtf8String("MessageID");
				Recipient = aSerializer.ReadUtf8String("Recipient");
				RecipientID = aSerializer.ReadInt64("RecipientID");
				Sender = aSerializer.ReadUtf8String("Sender");
				Size = aSerializer.ReadInt64("Size");
			}
		}
		
		/// <summary>
		/// The field order in each branch matches the corresponding branch of ReadComplex, so both
		/// methods change together.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer) {
 			if (aSerializer.RecordStrictOrder){
				aSerializer.WriteInt64("RecipientID", RecipientID);
				aSerializer.WriteUtf8String("MessageID", MessageID);
				aSerializer.WriteDateTime("Date", Date);
				aSerializer.WriteUtf8String("Sender", Sender);
				aSerializer.WriteUtf8String("Recipient", Recipient);
				aSerializer.WriteInt64("Size", Size);
			}
			else {
				aSerializer.WriteDateTime("Date", Date);
				aSerializer.WriteUtf8String("MessageID", MessageID);
				aSerializer.WriteUtf8String("Recipient", Recipient);
				aSerializer.WriteInt64("RecipientID", RecipientID);
				aSerializer.WriteUtf8String("Sender", Sender);
				aSerializer.WriteInt64("Size", Size);
			}
		}
		#endregion
  }

	[RemObjects.SDK.Activator()]
	[Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class TRoIncomingQueueItem_Activator : TypeActivator {
		public TRoIncomingQueueItem_Activator() {
		}
	
		/// <summary>
		/// Gives the SDK a new, empty item on each call.
		/// </summary>
		public override object CreateInstance() {
			return new TRoIncomingQueueItem();
		}
	}
}
