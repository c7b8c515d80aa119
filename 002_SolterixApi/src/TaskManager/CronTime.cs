/*
 * Carries a schedule as five uninterpreted strings (minute, hour, day of month, month, day of
 * week) through RemObjects SDK remoting, with no parsing or validation. Each setter stores its
 * value and then raises a change notification. ReadComplex and WriteComplex move the same five
 * named UTF-8 strings, in an order chosen by the serializer's RecordStrictOrder flag, and the
 * activator lets the SDK build empty instances for ReadComplex to fill.
 */
namespace Solterix.Api.TaskManager
{
	using global::RemObjects.SDK;
	using global::RemObjects.SDK.Types;
	
	
	/// <summary>
	/// Links the type to CronTime_Activator, so the SDK can create instances while deserializing.
	/// </summary>
	[global::RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(CronTime_Activator))]
	[global::System.Reflection.Obfuscation(Exclude=true)]
	public class CronTime : ComplexType
	{
		
		private string __minute;
		
		private string __hour;
		
		private string __dayOfMonth;
		
		private string __month;
		
		private string __dayOfWeek;
		
		[StreamAsAttribute(StreamingFormat.Utf8String)]
		public virtual string minute
		{
			get
			{
				return this.__minute;
			}
			set
			{
				this.__minute = value;
				// The setter has no equality check, so assigning an unchanged value still raises
				// the notification; ReadComplex raises one per field it reads.
				this.TriggerPropertyChanged("minute");
			}
		}
		
		[StreamAsAttribute(StreamingFormat.Utf8String)]
		public virtual string hour
		{
			get
			{
				return this.__hour;
			}
			set
			{
				this.__hour = value;
				this.TriggerPropertyChanged("hour");
			}
		}
		
		[StreamAsAttribute(StreamingFormat.Utf8String)]
		public virtual string dayOfMonth
		{
			get
			{
				return this.__dayOfMonth;
			}
			set
			{
				this.__dayOfMonth = value;
				this.TriggerPropertyChanged("dayOfMonth");
			}
		}
		
		[StreamAsAttribute(StreamingFormat.Utf8String)]
		public virtual string month
		{
			get
			{
				return this.__month;
			}
			set
			{
				this.__month = value;
				this.TriggerPropertyChanged("month");
			}
		}
		
		[StreamAsAttribute(StreamingFormat.Utf8String)]
		public virtual string dayOfWeek
		{
			get
			{
				return this.__dayOfWeek;
			}
			set
			{
				this.__dayOfWeek = value;
				this.TriggerPropertyChanged("dayOfWeek");
			}
		}
		
		public override void ReadComplex(Serializer aSerializer)
		{
			// Strict order uses declaration order: minute, hour, dayOfMonth, month, dayOfWeek.
			// Each branch must match the same branch in WriteComplex.
			if (aSerializer.RecordStrictOrder)
			{
				this.minute = aSerializer.ReadUtf8String("minute");
				this.hour = aSerializer.ReadUtf8String("hour");
				this.dayOfMonth = aSerializer.ReadUtf8String("dayOfMonth");
				this.month = aSerializer.ReadUtf8String("month");
				this.dayOfWeek = aSerializer.ReadUtf8String("dayOfWeek");
			}
			else
			{
				// The non-strict order is alphabetical by field name.
				this.dayOfMonth = aSerializer.ReadUtf8String("dayOfMonth");
				this.dayOfWeek = aSerializer.ReadUtf8String("dayOfWeek");
				this.hour = aSerializer.ReadUtf8String("hour");
				this.minute = aSerializer.ReadUtf8String("minute");
				this.month = aSerializer.ReadUtf8String("month");
			}
		}
		
		public override void WriteComplex(Serializer aSerializer)
		{
			// Any field added or reordered here must change the same branch in ReadComplex, or the
			// fields are read back mismatched.
			if (aSerializer.RecordStrictOrder)
			{
				aSerializer.WriteUtf8String("minute", this.minute);
				aSerializer.WriteUtf8String("hour", this.hour);
				aSerializer.WriteUtf8String("dayOfMonth", this.dayOfMonth);
				aSerializer.WriteUtf8String("month", this.month);
				aSerializer.WriteUtf8String("dayOfWeek", this.dayOfWeek);
			}
			else
			{
				aSerializer.WriteUtf8String("dayOfMonth", this.dayOfMonth);
				aSerializer.WriteUtf8String("dayOfWeek", this.dayOfWeek);
				aSerializer.WriteUtf8String("hour", this.hour);
				aSerializer.WriteUtf8String("minute", this.minute);
				aSerializer.WriteUtf8String("month", this.month);
			}
		}
	}
	
	[global::RemObjects.SDK.ActivatorAttribute()]
	[global::System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class CronTime_Activator : TypeActivator
	{
		
		/// <summary>
		/// Every field stays null until ReadComplex or a setter assigns it.
		/// </summary>
		public override object CreateInstance()
		{
			return new CronTime();
		}
	}
}
