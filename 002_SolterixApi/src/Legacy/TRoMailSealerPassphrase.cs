/*
 * Defines a four-field record for RemObjects SDK transport, made of a 64-bit UserID, two strings
 * and a flag, plus the activator the framework calls for a blank instance. Setters store the value
 * and then raise a change notification named after the property, and ReadComplex assigns through
 * them. Both ReadComplex and WriteComplex branch on RecordStrictOrder: declaration order when it
 * is set, alphabetical order by name otherwise.
 */
namespace Solterix.Api.Legacy
{
    using RemObjects.SDK.Types;
    using RemObjects.SDK;
    using System.Reflection;

    /// <summary>
    /// CreateInstance yields UserID zero, both strings null and Enabled false until ReadComplex
    /// fills them.
    /// </summary>
    [RemObjects.SDK.ActivatorAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
    public class TRoMailSealerPassphrase_Activator : RemObjects.SDK.TypeActivator
    {
        
        public TRoMailSealerPassphrase_Activator() : 
                base()
        {
        }
        
        public override object CreateInstance()
        {
            return new TRoMailSealerPassphrase();
        }
    }
    
    [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoMailSealerPassphrase_Activator))]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    public class TRoMailSealerPassphrase : RemObjects.SDK.Types.ComplexType
    {
        
        private long __UserID;
        
        private string __EmailAddress;
        
        /// <summary>
        /// Passphrase is streamed like EmailAddress, as a UTF-8 string through ReadUtf8String and
        /// WriteUtf8String in both branches.
        /// </summary>
        private string __Passphrase;
        
        private bool __Enabled;
        
        public virtual long UserID
        {
            get
            {
                return this.__UserID;
            }
            set
            {
                this.__UserID = value;
                this.TriggerPropertyChanged("UserID");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.UTF8String)]
        public virtual string EmailAddress
        {
            get
            {
                return this.__EmailAddress;
            }
            set
            {
                this.__EmailAddress = value;
                this.TriggerPropertyChanged("EmailAddress");
            }
        }
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.UTF8String)]
        public virtual string Passphrase
        {
            get
            {
                return this.__Passphrase;
            }
            set
            {
                this.__Passphrase = value;
                this.TriggerPropertyChanged("Passphrase");
            }
        }
        
        public virtual bool Enabled
        {
            get
            {
                return this.__Enabled;
            }
            set
            {
                this.__Enabled = value;
                this.TriggerPropertyChanged("Enabled");
            }
        }
        
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            // Strict order is the declaration order: UserID, EmailAddress, Passphrase, Enabled.
            // Each read takes the next value, so this list must match the strict branch of
            // WriteComplex exactly.
            if (aSerializer.RecordStrictOrder) {
                this.UserID = aSerializer.ReadInt64("UserID");
                this.EmailAddress = aSerializer.ReadUtf8String("EmailAddress");
                this.Passphrase = aSerializer.ReadUtf8String("Passphrase");
                this.Enabled = aSerializer.ReadBoolean("Enabled");
                return;
            }
            // Alphabetical order puts UserID last and Enabled second, between EmailAddress and
            // Passphrase.
            this.EmailAddress = aSerializer.ReadUtf8String("EmailAddress");
            this.Enabled = aSerializer.ReadBoolean("Enabled");
            this.Passphrase = aSerializer.ReadUtf8String("Passphrase");
            this.UserID = aSerializer.ReadInt64("UserID");
        }
        
        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            // Any new field must go into all four lists: at its declaration slot in the strict
            // branches and at its alphabetical slot in the others.
            if (aSerializer.RecordStrictOrder) {
                aSerializer.WriteInt64("UserID", this.UserID);
                aSerializer.WriteUtf8String("EmailAddress", this.EmailAddress);
                aSerializer.WriteUtf8String("Passphrase", this.Passphrase);
                aSerializer.WriteBoolean("Enabled", this.Enabled);
                return;
            }
            aSerializer.WriteUtf8String("EmailAddress", this.EmailAddress);
            aSerializer.WriteBoolean("Enabled", this.Enabled);
            aSerializer.WriteUtf8String("Passphrase", this.Passphrase);
            aSerializer.WriteInt64("UserID", this.UserID);
        }
    }
}
