/*
 * Defines a seven-field record that the RemObjects SDK can stream, together with the activator the
 * framework calls to get an empty instance before filling it. Every property setter stores its
 * value and then raises a change notification carrying the property's name. ReadComplex assigns
 * through those setters, so deserializing raises one notification per field. ReadComplex and
 * WriteComplex both branch on the serializer's RecordStrictOrder flag: when it is set, fields
 * travel in declaration order, otherwise in alphabetical order by name. Each branch of one method
 * must mirror the same branch of the other.
 */
namespace Solterix.Api.Legacy
{
    using RemObjects.SDK.Types;
    using RemObjects.SDK;
    using System;
    using System.Reflection;

    /// <summary>
    /// Linked to TRoCissQueueItem by the ActivatorClass argument of the RemotableAttribute below.
    /// CreateInstance returns a fresh object whose strings are null, whose Size is zero and whose
    /// Date is DateTime.MinValue until ReadComplex overwrites them.
    /// </summary>
    [RemObjects.SDK.ActivatorAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
    public class TRoCissQueueItem_Activator : RemObjects.SDK.TypeActivator
    {
        
        public TRoCissQueueItem_Activator() : 
                base()
        {
        }
        
        public override object CreateInstance()
        {
            return new TRoCissQueueItem();
        }
    }
    
    [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoCissQueueItem_Activator))]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    public class TRoCissQueueItem : RemObjects.SDK.Types.ComplexType
    {
        
        private string __RecipientID;
        
        private string __MessageID;
        
        private System.DateTime __Date;
        
        private string __Sender;
        
        private string __Recipient;
        
        private string __Subject;
        
        private long __Size;
        
        /// <summary>
        /// The UTF8String format declared here agrees with the ReadUtf8String and WriteUtf8String
        /// calls used for this field in both serializer branches. The same pairing holds for every
        /// string property in this class.
        /// </summary>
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
                // The field is assigned before the notification fires, so a listener that reads
                // RecipientID back sees the new value. The name string must match the property
                // name exactly for listeners keyed on it.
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
        
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            // Strict order is the field declaration order: RecipientID, MessageID, Date, Sender,
            // Recipient, Subject, Size. Each call consumes the next value in sequence, so moving
            // one line here without moving its twin in WriteComplex would hand values to the wrong
            // properties.
            if (aSerializer.RecordStrictOrder) {
                this.RecipientID = aSerializer.ReadUtf8String("RecipientID");
                this.MessageID = aSerializer.ReadUtf8String("MessageID");
                this.Date = aSerializer.ReadDateTime("Date");
                this.Sender = aSerializer.ReadUtf8String("Sender");
                this.Recipient = aSerializer.ReadUtf8String("Recipient");
                this.Subject = aSerializer.ReadUtf8String("Subject");
                this.Size = aSerializer.ReadInt64("Size");
                return;
            }
            // Non-strict order is alphabetical by name. Recipient precedes RecipientID because a
            // string that is a prefix of another sorts first.
            this.Date = aSerializer.ReadDateTime("Date");
            this.MessageID = aSerializer.ReadUtf8String("MessageID");
            this.Recipient = aSerializer.ReadUtf8String("Recipient");
            this.RecipientID = aSerializer.ReadUtf8String("RecipientID");
            this.Sender = aSerializer.ReadUtf8String("Sender");
            this.Size = aSerializer.ReadInt64("Size");
            this.Subject = aSerializer.ReadUtf8String("Subject");
        }
        
        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            // Adding a field means adding it to all four lists in this class: at its declaration
            // position in both strict branches and at its alphabetical position in both others.
            if (aSerializer.RecordStrictOrder) {
                aSerializer.WriteUtf8String("RecipientID", this.RecipientID);
                aSerializer.WriteUtf8String("MessageID", this.MessageID);
                aSerializer.WriteDateTime("Date", this.Date);
                aSerializer.WriteUtf8String("Sender", this.Sender);
                aSerializer.WriteUtf8String("Recipient", this.Recipient);
                aSerializer.WriteUtf8String("Subject", this.Subject);
                aSerializer.WriteInt64("Size", this.Size);
                return;
            }
            aSerializer.WriteDateTime("Date", this.Date);
            aSerializer.WriteUtf8String("MessageID", this.MessageID);
            aSerializer.WriteUtf8String("Recipient", this.Recipient);
            aSerializer.WriteUtf8String("RecipientID", this.RecipientID);
            aSerializer.WriteUtf8String("Sender", this.Sender);
            aSerializer.WriteInt64("Size", this.Size);
            aSerializer.WriteUtf8String("Subject", this.Subject);
        }
    }
}
