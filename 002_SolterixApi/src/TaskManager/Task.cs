namespace Solterix.Api.TaskManager
{
	using global::RemObjects.SDK;
	using global::RemObjects.SDK.Types;
	
	
	/// <summary>
	/// A scheduled task: a command run on the schedule its CronTime gives, found by its guid.
	/// </summary>
	[global::RemObjects.SDK.RemotableAttribute(ActivatorClass=typeof(Task_Activator))]
	[global::System.Reflection.Obfuscation(Exclude=true)]
	public class Task : ComplexType
	{
		
		private string __guid;
		
		private string __name;
		
		private string __command;
		
		private CronTime __cronTime;
		
		[StreamAsAttribute(StreamingFormat.Utf8String)]
		public virtual string guid
		{
			get
			{
				return this.__guid;
			}
			set
			{
				this.__guid = value;
				this.TriggerPropertyChanged("guid");
			}
		}
		
		[StreamAsAttribute(StreamingFormat.Utf8String)]
		public virtual string name
		{
			get
			{
				return this.__name;
			}
			set
			{
				this.__name = value;
				this.TriggerPropertyChanged("name");
			}
		}
		
		[StreamAsAttribute(StreamingFormat.Utf8String)]
		public virtual string command
		{
			get
			{
				return this.__command;
			}
			set
			{
				this.__command = value;
				this.TriggerPropertyChanged("command");
			}
		}
		
		public virtual CronTime cronTime
		{
			get
			{
				return this.__cronTime;
			}
			set
			{
				this.__cronTime = value;
				this.TriggerPropertyChanged("cronTime");
			}
		}
		
		public override void ReadComplex(Serializer aSerializer)
		{
			this.guid = aSerializer.ReadUtf8String("guid");
			this.name = aSerializer.ReadUtf8String("name");
			this.command = aSerializer.ReadUtf8String("command");
			this.cronTime = ((CronTime)(aSerializer.Read("cronTime", typeof(CronTime), StreamingFormat.Default)));
		}
		
		public override void WriteComplex(Serializer aSerializer)
		{
			aSerializer.WriteUtf8String("guid", this.guid);
			aSerializer.WriteUtf8String("name", this.name);
			aSerializer.WriteUtf8String("command", this.command);
			aSerializer.Write("cronTime", this.cronTime, typeof(CronTime), StreamingFormat.Default);
		}
	}
	
	[global::RemObjects.SDK.Activator()]
	[global::System.Reflection.Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class Task_Activator : global::RemObjects.SDK.TypeActivator
	{
		
		public override object CreateInstance()
		{
			return new Task();
		}
	}
}
