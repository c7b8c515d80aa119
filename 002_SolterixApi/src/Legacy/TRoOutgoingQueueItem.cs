/*
 * Defines a nine-field record for RemObjects SDK transport, made of six strings, two DateTime
 * values and a 64-bit Size, plus the activator the framework uses to obtain a blank instance. Its
 * first seven fields have the same names and types as those of TRoCissQueueItem, with LastTry and
 * LastResult appended. Each setter stores the value and then raises a change notification named
 * after the property, and ReadComplex assigns through those setters. Serialization follows
 * declaration order when the serializer's RecordStrictOrder flag is set and alphabetical order by
 * name otherwise.
 */
namespace Solterix.Api.Legacy
{
    using RemObjects.SDK.Types;
    using RemObjects.SDK;
    using System;
    using System.Reflection;

    /// <summary>
    /// CreateInstance returns an object with null strings, zero Size, and both Date and LastTry at
    /// DateTime.MinValue. The RemotableAttribute on TRoOutgoingQueueItem points back to this class.
    /// </summary>
    [RemObjects.SDK.ActivatorAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
    public class TRoOutgoingQueueItem_Activator : RemObjects.SDK.TypeActivator
    {
        
        public TRoOutgoingQueueItem_Activator() : 
                base()
        {
        }
        
        public override object CreateInstance()
        {
            return new TRoOutgoingQueueItem();
        }
    }
    
    [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoOutgoingQueueItem_Activator))]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    public class TRoOutgoingQueueItem : RemObjects.SDK.Types.ComplexType
    {
        
        private string __RecipientID;
        
        private string __MessageID;
        
        private System.DateTime __Date;
        
        private string __Sender;
        
        private string __Recipient;
        
        private string __Subject;
        
        private long __Size;
        
        /// <summary>
        /// LastTry and LastResult are the two fields appended after Size, so in strict order they
        /// travel last. An unset LastTry is DateTime.MinValue and is written as such.
        /// </summary>
        private System.DateTime __LastTry;
        
        private string __LastResult;
        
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
                // The field is set before the notification, so a change listener sees the updated
                // RecipientID. The notification name has to match the property name.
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
        /// Size is read and written as Int64, so values beyond the int range survive a round trip.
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
        
        public virtual System.DateTime LastTry
        {
            get
            {
                return this.__LastTry;
            }
            set
            {
                this.__LastTry = value;
                this.TriggerPropertyChanged("LastTry");
            }
        }
        
        /// <summary>
        /// Streamed as UTF-8 like the other strings. A null LastResult is passed to WriteUtf8String
        /// as it is, with no substitution here.
        /// </summary>
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.UTF8String)]
        public virtual string LastResult
        {
            get
            {
                return this.__LastResult;
            }
            set
            {
                this.__LastResult = value;
                this.TriggerPropertyChanged("LastResult");
            }
        }
        
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            // Strict order is declaration order, ending with Size, LastTry, LastResult. Each read
            // consumes the next value, so the list must equal the strict branch of WriteComplex
            // position by position.
            if (aSerializer.RecordStrictOrder) {
                this.RecipientID = aSerializer.ReadUtf8String("RecipientID");
                this.MessageID = aSerializer.ReadUtf8String("MessageID");
                this.Date = aSerializer.ReadDateTime("Date");
                this.Sender = aSerializer.ReadUtf8String("Sender");
                this.Recipient = aSerializer.ReadUtf8String("Recipient");
                this.Subject = aSerializer.ReadUtf8String("Subject");
                this.Size = aSerializer.ReadInt64("Size");
                this.LastTry = aSerializer.ReadDateTime("LastTry");
                this.LastResult = aSerializer.ReadUtf8String("LastResult");
                return;
            }
            // Alphabetical order puts LastResult before LastTry, since R sorts before T. It places
            // both right after Date, far from their strict position at the end.
            this.Date = aSerializer.ReadDateTime("Date");
            this.LastResult = aSerializer.ReadUtf8String("LastResult");
            this.LastTry = aSerializer.ReadDateTime("LastTry");
            this.MessageID = aSerializer.ReadUtf8String("MessageID");
            this.Recipient = aSerializer.ReadUtf8String("Recipient");
            this.RecipientID = aSerializer.ReadUtf8String("RecipientID");
            this.Sender = aSerializer.ReadUtf8String("Sender");
            this.Size = aSerializer.ReadInt64("Size");
            this.Subject = aSerializer.ReadUtf8String("Subject");
        }
        
        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            // Mirror of ReadComplex. When adding a field, insert it in all four lists: at its
            // declaration slot in both strict branches and at its alphabetical slot in both
            // others.
            if (aSerializer.RecordStrictOrder) {
                aSerializer.WriteUtf8String("RecipientID", this.RecipientID);
                aSerializer.WriteUtf8String("MessageID", this.MessageID);
                aSerializer.WriteDateTime("Date", this.Date);
                aSerializer.WriteUtf8String("Sender", this.Sender);
                aSerializer.WriteUtf8String("Recipient", this.Recipient);
                aSerializer.WriteUtf8String("Subject", this.Subject);
                aSerializer.WriteInt64("Size", this.Size);
                aSerializer.WriteDateTime("LastTry", this.LastTry);
                aSerializer.WriteUtf8String("LastResult", this.LastResult);
                return;
            }
            // Same alphabetical sequence as the non-strict branch of ReadComplex, from Date
            // through Subject.
            aSerializer.WriteDateTime("Date", this.Date);
            aSerializer.WriteUtf8String("LastResult", this.LastResult);
            aSerializer.WriteDateTime("LastTry", this.LastTry);
            aSerializer.WriteUtf8String("MessageID", this.MessageID);
            aSerializer.WriteUtf8String("Recipient", this.Recipient);
            aSerializer.WriteUtf8String("RecipientID", this.RecipientID);
            aSerializer.WriteUtf8String("Sender", this.Sender);
            aSerializer.WriteInt64("Size", this.Size);
            aSerializer.WriteUtf8String("Subject", this.Subject);
        }
    }
}
