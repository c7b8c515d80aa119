/*
 * Defines a sixteen-field record for RemObjects SDK transport, plus the activator the framework
 * calls to get a blank instance before deserializing into it. The fields are five strings, two
 * string arrays, two timestamps, a 64-bit Size, one flag and five 32-bit integers. Each setter
 * stores its value and then raises a change notification named after the property. ReadComplex
 * assigns through those setters, so one incoming record fires sixteen notifications. Serialization
 * uses declaration order when the serializer's RecordStrictOrder flag is set and alphabetical
 * order by name when it is not, and ReadComplex must follow the order WriteComplex uses in the
 * same branch.
 */
namespace Solterix.Api.Legacy
{
    using RemObjects.SDK.Types;
    using RemObjects.SDK;
    using System;
    using System.Reflection;

    /// <summary>
    /// CreateInstance returns an object with both arrays null, every integer zero, MailSealer false
    /// and both timestamps at DateTime.MinValue. The RemotableAttribute on TRoMailDepotItem names
    /// this class as its activator.
    /// </summary>
    [RemObjects.SDK.ActivatorAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
    public class TRoMailDepotItem_Activator : RemObjects.SDK.TypeActivator
    {
        
        public TRoMailDepotItem_Activator() : 
                base()
        {
        }
        
        public override object CreateInstance()
        {
            return new TRoMailDepotItem();
        }
    }
    
    [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoMailDepotItem_Activator))]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    public class TRoMailDepotItem : RemObjects.SDK.Types.ComplexType
    {
        
        private string __ID;
        
        /// <summary>
        /// Direction, Imported, Location, VirusDetected and SpamDetected are all plain ints
        /// streamed with ReadInt32 and WriteInt32. Nothing in this class checks their values, so
        /// any int, negative ones included, round-trips unchanged.
        /// </summary>
        private int __Direction;
        
        private System.DateTime __Date;
        
        private string __Sender;
        
        /// <summary>
        /// Recipients and Attachments are the only array fields. Unlike the scalar fields, they go
        /// through the serializer's generic Read and Write calls rather than a typed helper.
        /// </summary>
        private string[] __Recipients;
        
        private string __Subject;
        
        private long __Size;
        
        private string[] __Attachments;
        
        /// <summary>
        /// MailSealer is the only boolean field and is streamed with ReadBoolean and WriteBoolean.
        /// </summary>
        private bool __MailSealer;
        
        /// <summary>
        /// Like Date, ArchiveTime is a DateTime streamed with ReadDateTime and WriteDateTime. An
        /// instance that was never assigned one keeps DateTime.MinValue and writes that value.
        /// </summary>
        private System.DateTime __ArchiveTime;
        
        private int __Imported;
        
        private int __Location;
        
        private int __VirusDetected;
        
        private int __SpamDetected;
        
        private string __RfcMsgID;
        
        private string __RfcParentMsgID;
        
        /// <summary>
        /// Declares UTF-8 streaming, which matches the ReadUtf8String and WriteUtf8String calls for
        /// ID in both branches below.
        /// </summary>
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.UTF8String)]
        public virtual string ID
        {
            get
            {
                return this.__ID;
            }
            set
            {
                this.__ID = value;
                // Storing first and notifying second means a listener reading ID sees the updated
                // value. The string argument has to equal the property name.
                this.TriggerPropertyChanged("ID");
            }
        }
        
        public virtual int Direction
        {
            get
            {
                return this.__Direction;
            }
            set
            {
                this.__Direction = value;
                this.TriggerPropertyChanged("Direction");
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
        
        /// <summary>
        /// On an array property the UTF8String format describes the elements. The generic Read and
        /// Write calls repeat it with typeof(string[]), so each element is streamed as a UTF-8
        /// string.
        /// </summary>
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.UTF8String)]
        public virtual string[] Recipients
        {
            get
            {
                return this.__Recipients;
            }
            set
            {
                // The caller's array reference is stored as is, not copied. Editing its elements
                // later alters this record without any notification; only replacing the whole
                // array through this setter raises one.
                this.__Recipients = value;
                this.TriggerPropertyChanged("Recipients");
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
        /// Size is the only 64-bit field and is read with ReadInt64, so values past the int range
        /// are preserved.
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
        public virtual string[] Attachments
        {
            get
            {
                return this.__Attachments;
            }
            set
            {
                this.__Attachments = value;
                this.TriggerPropertyChanged("Attachments");
            }
        }
        
        public virtual bool MailSealer
        {
            get
            {
                return this.__MailSealer;
            }
            set
            {
                this.__MailSealer = value;
                this.TriggerPropertyChanged("MailSealer");
            }
        }
        
        public virtual System.DateTime ArchiveTime
        {
            get
            {
                return this.__ArchiveTime;
            }
            set
            {
                this.__ArchiveTime = value;
                this.TriggerPropertyChanged("ArchiveTime");
            }
        }
        
        public virtual int Imported
        {
            get
            {
                return this.__Imported;
            }
            set
            {
                this.__Imported = value;
                this.TriggerPropertyChanged("Imported");
            }
        }
        
        public virtual int Location
        {
            get
            {
                return this.__Location;
            }
            set
            {
                this.__Location = value;
                this.TriggerPropertyChanged("Location");
            }
        }
        
        public virtual int VirusDetected
        {
            get
            {
                return this.__VirusDetected;
            }
            set
            {
                this.__VirusDetected = value;
                this.TriggerPropertyChanged("VirusDetected");
            }
        }
        
        public virtual int SpamDetected
        {
            get
            {
                return this.__SpamDetected;
            }
            set
            {
                this.__SpamDetected = value;
                this.TriggerPropertyChanged("SpamDetected");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.UTF8String)]
        public virtual string RfcMsgID
        {
            get
            {
                return this.__RfcMsgID;
            }
            set
            {
                this.__RfcMsgID = value;
                this.TriggerPropertyChanged("RfcMsgID");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.UTF8String)]
        public virtual string RfcParentMsgID
        {
            get
            {
                return this.__RfcParentMsgID;
            }
            set
            {
                this.__RfcParentMsgID = value;
                this.TriggerPropertyChanged("RfcParentMsgID");
            }
        }
        
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            // Strict branch: declaration order, with ID first and RfcParentMsgID last. Every call
            // takes the next value from the stream, so this sequence must equal the strict branch
            // of WriteComplex position for position.
            if (aSerializer.RecordStrictOrder) {
                this.ID = aSerializer.ReadUtf8String("ID");
                this.Direction = aSerializer.ReadInt32("Direction");
                this.Date = aSerializer.ReadDateTime("Date");
                this.Sender = aSerializer.ReadUtf8String("Sender");
                // The generic Read returns object, hence the cast to string[]. The type and
                // element-format arguments must match those WriteComplex passes for Recipients.
                this.Recipients = ((string[])(aSerializer.Read("Recipients", typeof(string[]), StreamingFormat.UTF8String)));
                this.Subject = aSerializer.ReadUtf8String("Subject");
                this.Size = aSerializer.ReadInt64("Size");
                this.Attachments = ((string[])(aSerializer.Read("Attachments", typeof(string[]), StreamingFormat.UTF8String)));
                this.MailSealer = aSerializer.ReadBoolean("MailSealer");
                this.ArchiveTime = aSerializer.ReadDateTime("ArchiveTime");
                this.Imported = aSerializer.ReadInt32("Imported");
                this.Location = aSerializer.ReadInt32("Location");
                this.VirusDetected = aSerializer.ReadInt32("VirusDetected");
                this.SpamDetected = aSerializer.ReadInt32("SpamDetected");
                this.RfcMsgID = aSerializer.ReadUtf8String("RfcMsgID");
                this.RfcParentMsgID = aSerializer.ReadUtf8String("RfcParentMsgID");
                return;
            }
            // Non-strict branch: alphabetical by name, from ArchiveTime to VirusDetected. This
            // interleaves arrays, timestamps and integers quite differently from the declaration
            // order.
            this.ArchiveTime = aSerializer.ReadDateTime("ArchiveTime");
            this.Attachments = ((string[])(aSerializer.Read("Attachments", typeof(string[]), StreamingFormat.UTF8String)));
            this.Date = aSerializer.ReadDateTime("Date");
            this.Direction = aSerializer.ReadInt32("Direction");
            this.ID = aSerializer.ReadUtf8String("ID");
            this.Imported = aSerializer.ReadInt32("Imported");
            this.Location = aSerializer.ReadInt32("Location");
            this.MailSealer = aSerializer.ReadBoolean("MailSealer");
            this.Recipients = ((string[])(aSerializer.Read("Recipients", typeof(string[]), StreamingFormat.UTF8String)));
            this.RfcMsgID = aSerializer.ReadUtf8String("RfcMsgID");
            this.RfcParentMsgID = aSerializer.ReadUtf8String("RfcParentMsgID");
            this.Sender = aSerializer.ReadUtf8String("Sender");
            this.Size = aSerializer.ReadInt64("Size");
            this.SpamDetected = aSerializer.ReadInt32("SpamDetected");
            this.Subject = aSerializer.ReadUtf8String("Subject");
            this.VirusDetected = aSerializer.ReadInt32("VirusDetected");
        }
        
        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            // Mirrors ReadComplex branch for branch. A new field must be inserted into all four
            // lists: at its declaration slot in both strict branches and at its alphabetical slot
            // in both others.
            if (aSerializer.RecordStrictOrder) {
                aSerializer.WriteUtf8String("ID", this.ID);
                aSerializer.WriteInt32("Direction", this.Direction);
                aSerializer.WriteDateTime("Date", this.Date);
                aSerializer.WriteUtf8String("Sender", this.Sender);
                // Recipients is written with the same typeof(string[]) and UTF8String arguments
                // that ReadComplex uses to read it back.
                aSerializer.Write("Recipients", this.Recipients, typeof(string[]), StreamingFormat.UTF8String);
                aSerializer.WriteUtf8String("Subject", this.Subject);
                aSerializer.WriteInt64("Size", this.Size);
                aSerializer.Write("Attachments", this.Attachments, typeof(string[]), StreamingFormat.UTF8String);
                aSerializer.WriteBoolean("MailSealer", this.MailSealer);
                aSerializer.WriteDateTime("ArchiveTime", this.ArchiveTime);
                aSerializer.WriteInt32("Imported", this.Imported);
                aSerializer.WriteInt32("Location", this.Location);
                aSerializer.WriteInt32("VirusDetected", this.VirusDetected);
                aSerializer.WriteInt32("SpamDetected", this.SpamDetected);
                aSerializer.WriteUtf8String("RfcMsgID", this.RfcMsgID);
                aSerializer.WriteUtf8String("RfcParentMsgID", this.RfcParentMsgID);
                return;
            }
            // Alphabetical order by name, matching the non-strict branch of ReadComplex entry for
            // entry.
            aSerializer.WriteDateTime("ArchiveTime", this.ArchiveTime);
            aSerializer.Write("Attachments", this.Attachments, typeof(string[]), StreamingFormat.UTF8String);
            aSerializer.WriteDateTime("Date", this.Date);
            aSerializer.WriteInt32("Direction", this.Direction);
            aSerializer.WriteUtf8String("ID", this.ID);
            aSerializer.WriteInt32("Imported", this.Imported);
            aSerializer.WriteInt32("Location", this.Location);
            aSerializer.WriteBoolean("MailSealer", this.MailSealer);
            aSerializer.Write("Recipients", this.Recipients, typeof(string[]), StreamingFormat.UTF8String);
            aSerializer.WriteUtf8String("RfcMsgID", this.RfcMsgID);
            aSerializer.WriteUtf8String("RfcParentMsgID", this.RfcParentMsgID);
            aSerializer.WriteUtf8String("Sender", this.Sender);
            aSerializer.WriteInt64("Size", this.Size);
            aSerializer.WriteInt32("SpamDetected", this.SpamDetected);
            aSerializer.WriteUtf8String("Subject", this.Subject);
            aSerializer.WriteInt32("VirusDetected", this.VirusDetected);
        }
    }
}
