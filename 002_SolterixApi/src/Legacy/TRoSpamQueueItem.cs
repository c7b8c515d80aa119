/*
 * Defines an eight-field record for RemObjects SDK transport, plus the activator the framework
 * calls for a blank instance. It has the same seven fields as TRoCissQueueItem, followed by a
 * FilterName string. Every setter stores the value and then raises a change notification carrying
 * the property name. ReadComplex assigns through the setters, so deserializing fires eight
 * notifications. ReadComplex and WriteComplex use declaration order when the serializer's
 * RecordStrictOrder flag is set and alphabetical order by name when it is not.
 */
namespace Solterix.Api.Legacy
{
    using RemObjects.SDK.Types;
    using RemObjects.SDK;
    using System;
    using System.Reflection;

    /// <summary>
    /// Named as the activator by the RemotableAttribute on TRoSpamQueueItem. CreateInstance returns
    /// an instance with null strings, zero Size and Date at DateTime.MinValue.
    /// </summary>
    [RemObjects.SDK.ActivatorAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
    public class TRoSpamQueueItem_Activator : RemObjects.SDK.TypeActivator
    {
        
        public TRoSpamQueueItem_Activator() : 
                base()
        {
        }
        
        public override object CreateInstance()
        {
            return new TRoSpamQueueItem();
        }
    }
    
    [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoSpamQueueItem_Activator))]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    public class TRoSpamQueueItem : RemObjects.SDK.Types.ComplexType
    {
        
        private string __RecipientID;
        
        private string __MessageID;
        
        private System.DateTime __Date;
        
        private string __Sender;
        
        private string __Recipient;
        
        private string __Subject;
        
        private long __Size;
        
        /// <summary>
        /// FilterName is the one field not shared with TRoCissQueueItem. It comes last in strict
        /// order but second in alphabetical order.
        /// </summary>
        private string __FilterName;
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.UTF8String)]
        public virtual string RecipientID
        {
            get
            {
                return this.__RecipientID;
            }
            set
            {
                this.__RecipientID = value;
                this.TriggerPropertyChanged("RecipientID");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.UTF8String)]
        public virtual string MessageID
        {
            get
            {
                return this.__MessageID;
            }
            set
            {
                this.__MessageID = value;
                this.TriggerPropertyChanged("MessageID");
            }
        }
        
        public virtual System.DateTime Date
        {
            get
            {
                return this.__Date;
            }
            set
            {
                this.__Date = value;
                this.TriggerPropertyChanged("Date");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.UTF8String)]
        public virtual string Sender
        {
            get
            {
                return this.__Sender;
            }
            set
            {
                this.__Sender = value;
                this.TriggerPropertyChanged("Sender");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.UTF8String)]
        public virtual string Recipient
        {
            get
            {
                return this.__Recipient;
            }
            set
            {
                this.__Recipient = value;
                this.TriggerPropertyChanged("Recipient");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.UTF8String)]
        public virtual string Subject
        {
            get
            {
                return this.__Subject;
            }
            set
            {
                this.__Subject = value;
                this.TriggerPropertyChanged("Subject");
            }
        }
        
        /// <summary>
        /// Size is the sole numeric field and is streamed with ReadInt64 and WriteInt64, so it
        /// holds values beyond the int range.
        /// </summary>
        public virtual long Size
        {
            get
            {
                return this.__Size;
            }
            set
            {
                this.__Size = value;
                this.TriggerPropertyChanged("Size");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.UTF8String)]
        public virtual string FilterName
        {
            get
            {
                return this.__FilterName;
            }
            set
            {
                this.__FilterName = value;
                // The name passed to the notification must equal the property name. The field is
                // set first so that listeners observe the new FilterName.
                this.TriggerPropertyChanged("FilterName");
            }
        }
        
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            // Strict order: RecipientID, MessageID, Date, Sender, Recipient, Subject, Size,
            // FilterName. Each call takes the next value from the stream, so any reordering here
            // must be matched in the strict branch of WriteComplex.
            if (aSerializer.RecordStrictOrder) {
                this.RecipientID = aSerializer.ReadUtf8String("RecipientID");
                this.MessageID = aSerializer.ReadUtf8String("MessageID");
                this.Date = aSerializer.ReadDateTime("Date");
                this.Sender = aSerializer.ReadUtf8String("Sender");
                this.Recipient = aSerializer.ReadUtf8String("Recipient");
                this.Subject = aSerializer.ReadUtf8String("Subject");
                this.Size = aSerializer.ReadInt64("Size");
                this.FilterName = aSerializer.ReadUtf8String("FilterName");
                return;
            }
            // Alphabetical order by name: Date, FilterName, MessageID, Recipient, RecipientID,
            // Sender, Size, Subject. Recipient sorts ahead of RecipientID because it is a prefix
            // of it.
            this.Date = aSerializer.ReadDateTime("Date");
            this.FilterName = aSerializer.ReadUtf8String("FilterName");
            this.MessageID = aSerializer.ReadUtf8String("MessageID");
            this.Recipient = aSerializer.ReadUtf8String("Recipient");
            this.RecipientID = aSerializer.ReadUtf8String("RecipientID");
            this.Sender = aSerializer.ReadUtf8String("Sender");
            this.Size = aSerializer.ReadInt64("Size");
            this.Subject = aSerializer.ReadUtf8String("Subject");
        }
        
        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            // Mirrors ReadComplex. Adding a field means adding it to all four lists: at its
            // declaration slot in the strict branches and at its alphabetical slot in the others.
            if (aSerializer.RecordStrictOrder) {
                aSerializer.WriteUtf8String("RecipientID", this.RecipientID);
                aSerializer.WriteUtf8String("MessageID", this.MessageID);
                aSerializer.WriteDateTime("Date", this.Date);
                aSerializer.WriteUtf8String("Sender", this.Sender);
                aSerializer.WriteUtf8String("Recipient", this.Recipient);
                aSerializer.WriteUtf8String("Subject", this.Subject);
                aSerializer.WriteInt64("Size", this.Size);
                aSerializer.WriteUtf8String("FilterName", this.FilterName);
                return;
            }
            // Same alphabetical sequence as the non-strict read, so a reader with
            // RecordStrictOrder off receives each value under the expected name.
            aSerializer.WriteDateTime("Date", this.Date);
            aSerializer.WriteUtf8String("FilterName", this.FilterName);
            aSerializer.WriteUtf8String("MessageID", this.MessageID);
            aSerializer.WriteUtf8String("Recipient", this.Recipient);
            aSerializer.WriteUtf8String("RecipientID", this.RecipientID);
            aSerializer.WriteUtf8String("Sender", this.Sender);
            aSerializer.WriteInt64("Size", this.Size);
            aSerializer.WriteUtf8String("Subject", this.Subject);
        }
    }
}
