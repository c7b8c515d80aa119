/*
 * Defines a four-field record of a string, an int and two flags for RemObjects SDK transport, plus
 * the activator the framework calls to get a blank instance. Setters store each value and then
 * raise a change notification named after the property, and ReadComplex assigns through them. Both
 * serialization methods use declaration order when the serializer's RecordStrictOrder flag is set
 * and alphabetical order by name otherwise.
 */
namespace Solterix.Api.Legacy
{
    using RemObjects.SDK.Types;
    using RemObjects.SDK;
    using System.Reflection;

    /// <summary>
    /// CreateInstance returns a profile with ReportLanguage null, DefaultArchiveDisplayPeriode zero
    /// and both flags false. ReadComplex overwrites every one of them.
    /// </summary>
    [RemObjects.SDK.ActivatorAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude=true, ApplyToMembers=false)]
    public class TRoUserProfile_Activator : RemObjects.SDK.TypeActivator
    {
        
        public TRoUserProfile_Activator() : 
                base()
        {
        }
        
        public override object CreateInstance()
        {
            return new TRoUserProfile();
        }
    }
    
    [RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(TRoUserProfile_Activator))]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    public class TRoUserProfile : RemObjects.SDK.Types.ComplexType
    {
        
        private string __ReportLanguage;
        
        private int __DefaultArchiveDisplayPeriode;
        
        private bool __EnableQueueReport;
        
        private bool __UseHtmlMail;
        
        [RemObjects.SDK.StreamAsAttribute(StreamingFormat.UTF8String)]
        public virtual string ReportLanguage
        {
            get
            {
                return this.__ReportLanguage;
            }
            set
            {
                this.__ReportLanguage = value;
                this.TriggerPropertyChanged("ReportLanguage");
            }
        }
        
        /// <summary>
        /// A plain 32-bit int with no range check in the setter. Any int, including zero or a
        /// negative one, is stored, notified and streamed unchanged.
        /// </summary>
        public virtual int DefaultArchiveDisplayPeriode
        {
            get
            {
                return this.__DefaultArchiveDisplayPeriode;
            }
            set
            {
                this.__DefaultArchiveDisplayPeriode = value;
                this.TriggerPropertyChanged("DefaultArchiveDisplayPeriode");
            }
        }
        
        public virtual bool EnableQueueReport
        {
            get
            {
                return this.__EnableQueueReport;
            }
            set
            {
                this.__EnableQueueReport = value;
                this.TriggerPropertyChanged("EnableQueueReport");
            }
        }
        
        public virtual bool UseHtmlMail
        {
            get
            {
                return this.__UseHtmlMail;
            }
            set
            {
                this.__UseHtmlMail = value;
                this.TriggerPropertyChanged("UseHtmlMail");
            }
        }
        
        public override void ReadComplex(RemObjects.SDK.Serializer aSerializer)
        {
            // Strict order is ReportLanguage, DefaultArchiveDisplayPeriode, EnableQueueReport,
            // UseHtmlMail. Each read consumes the next value, so this must match the strict branch
            // of WriteComplex.
            if (aSerializer.RecordStrictOrder) {
                this.ReportLanguage = aSerializer.ReadUtf8String("ReportLanguage");
                this.DefaultArchiveDisplayPeriode = aSerializer.ReadInt32("DefaultArchiveDisplayPeriode");
                this.EnableQueueReport = aSerializer.ReadBoolean("EnableQueueReport");
                this.UseHtmlMail = aSerializer.ReadBoolean("UseHtmlMail");
                return;
            }
            // Alphabetical order moves ReportLanguage from first to third. In a stream read by
            // position, swapping the two adjacent booleans between reader and writer would
            // exchange their values silently, since both share one type.
            this.DefaultArchiveDisplayPeriode = aSerializer.ReadInt32("DefaultArchiveDisplayPeriode");
            this.EnableQueueReport = aSerializer.ReadBoolean("EnableQueueReport");
            this.ReportLanguage = aSerializer.ReadUtf8String("ReportLanguage");
            this.UseHtmlMail = aSerializer.ReadBoolean("UseHtmlMail");
        }
        
        public override void WriteComplex(RemObjects.SDK.Serializer aSerializer)
        {
            // Mirrors ReadComplex. A new field belongs in all four lists: at its declaration slot
            // in the strict branches and at its alphabetical slot in the others.
            if (aSerializer.RecordStrictOrder) {
                aSerializer.WriteUtf8String("ReportLanguage", this.ReportLanguage);
                aSerializer.WriteInt32("DefaultArchiveDisplayPeriode", this.DefaultArchiveDisplayPeriode);
                aSerializer.WriteBoolean("EnableQueueReport", this.EnableQueueReport);
                aSerializer.WriteBoolean("UseHtmlMail", this.UseHtmlMail);
                return;
            }
            aSerializer.WriteInt32("DefaultArchiveDisplayPeriode", this.DefaultArchiveDisplayPeriode);
            aSerializer.WriteBoolean("EnableQueueReport", this.EnableQueueReport);
            aSerializer.WriteUtf8String("ReportLanguage", this.ReportLanguage);
            aSerializer.WriteBoolean("UseHtmlMail", this.UseHtmlMail);
        }
    }
}
