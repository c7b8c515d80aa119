/*
 * Carries a set of host, address, DNS, time-server, time-zone, static-route and cluster settings
 * as a remotable RemObjects SDK complex type that can travel in a service call. Each property
 * stores into a private backing field and then raises a change notification carrying its own name.
 * ReadComplex and WriteComplex move all twenty-two fields through a Serializer. They pick one of
 * two fixed field orders from the serializer's RecordStrictOrder flag, and in each mode the read
 * order mirrors the write order. The companion activator, named in the Remotable attribute, lets
 * the SDK build an empty instance before ReadComplex fills it.
 */
using System;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy {
  /// <summary>
  /// ActivatorClass ties this type to TRoApplianceSettings_Activator further down, so renaming or
  /// removing either class means updating this attribute too.
  /// </summary>
  [RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoApplianceSettings_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoApplianceSettings : ComplexType {
    /// <summary>
    /// The constructor sets nothing. Until a setter or ReadComplex runs, every string field is
    /// null, StaticRoutes is null and the three bool fields are false.
    /// </summary>
    public TRoApplianceSettings() {
    }
    
    /// <summary>
    /// Backing fields for the properties below. Within this class only the property setters assign
    /// them, ReadComplex included, so every write is paired with a change notification.
    /// </summary>
    private string __Hostname;
    private string __Domain;
    private string __DNSServer1;
    private string __DNSServer2;
    private string __FirstIP;
    private string __FirstSubnetMask;
    private string __SecondIP;
    private string __SecondSubnetMask;
    private string __DefaultGateway;
    private bool __BridgeMode;
    private bool __EnableDHCP;
    private string __TimeServer1;
    private string __TimeServer2;
    private string __TimeServer3;
    private string __TimeZone;
    /// <summary>
    /// Held by reference, not copied: the getter and setter pass the same array in and out, so
    /// changing an element in place raises no change notification.
    /// </summary>
    private string[] __StaticRoutes;
    private bool __ClusterEnabled;
    private string __ClusterPrimaryName;
    private string __ClusterSecondaryName;
    private string __ClusterPrimaryIP;
    private string __ClusterSecondaryIP;
    private string __ClusterFailoverIP;
    
    /// <summary>
    /// Each string property carries StreamAs Utf8String, which matches the ReadUtf8String and
    /// WriteUtf8String calls the serialization code uses for it. A new string property needs both
    /// the attribute and those calls.
    /// </summary>
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string Hostname {
      get {
        return __Hostname;
      }
      set { 
        __Hostname = value;
        // The notification is raised after the assignment, so a listener that reads Hostname sees
        // the new value. Because ReadComplex assigns through these setters, deserializing fires
        // one notification per field.
        TriggerPropertyChanged("Hostname");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string Domain {
      get {
        return __Domain;
      }
      set { 
        __Domain = value;
        TriggerPropertyChanged("Domain");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string DNSServer1 {
      get {
        return __DNSServer1;
      }
      set { 
        __DNSServer1 = value;
        TriggerPropertyChanged("DNSServer1");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string DNSServer2 {
      get {
        return __DNSServer2;
      }
      set { 
        __DNSServer2 = value;
        TriggerPropertyChanged("DNSServer2");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string FirstIP {
      get {
        return __FirstIP;
      }
      set { 
        __FirstIP = value;
        TriggerPropertyChanged("FirstIP");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string FirstSubnetMask {
      get {
        return __FirstSubnetMask;
      }
      set { 
        __FirstSubnetMask = value;
        TriggerPropertyChanged("FirstSubnetMask");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string SecondIP {
      get {
        return __SecondIP;
      }
      set { 
        __SecondIP = value;
        TriggerPropertyChanged("SecondIP");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string SecondSubnetMask {
      get {
        return __SecondSubnetMask;
      }
      set { 
        __SecondSubnetMask = value;
        TriggerPropertyChanged("SecondSubnetMask");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string DefaultGateway {
      get {
        return __DefaultGateway;
      }
      set { 
        __DefaultGateway = value;
        TriggerPropertyChanged("DefaultGateway");
      }
    }
    
    /// <summary>
    /// The three bool properties have no StreamAs attribute and are streamed with ReadBoolean and
    /// WriteBoolean instead.
    /// </summary>
    public virtual bool BridgeMode {
      get {
        return __BridgeMode;
      }
      set { 
        __BridgeMode = value;
        TriggerPropertyChanged("BridgeMode");
      }
    }
    
    public virtual bool EnableDHCP {
      get {
        return __EnableDHCP;
      }
      set { 
        __EnableDHCP = value;
        TriggerPropertyChanged("EnableDHCP");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string TimeServer1 {
      get {
        return __TimeServer1;
      }
      set { 
        __TimeServer1 = value;
        TriggerPropertyChanged("TimeServer1");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string TimeServer2 {
      get {
        return __TimeServer2;
      }
      set { 
        __TimeServer2 = value;
        TriggerPropertyChanged("TimeServer2");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string TimeServer3 {
      get {
        return __TimeServer3;
      }
      set { 
        __TimeServer3 = value;
        TriggerPropertyChanged("TimeServer3");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string TimeZone {
      get {
        return __TimeZone;
      }
      set { 
        __TimeZone = value;
        TriggerPropertyChanged("TimeZone");
      }
    }
    
    /// <summary>
    /// StaticRoutes is the only array property. The serialization code handles it with the general
    /// Read and Write calls, passing typeof(string[]) and the Utf8String format so its elements use
    /// the same string encoding as the scalar fields.
    /// </summary>
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string[] StaticRoutes {
      get {
        return __StaticRoutes;
      }
      set { 
        __StaticRoutes = value;
        TriggerPropertyChanged("StaticRoutes");
      }
    }
    
    public virtual bool ClusterEnabled {
      get {
        return __ClusterEnabled;
      }
      set { 
        __ClusterEnabled = value;
        TriggerPropertyChanged("ClusterEnabled");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string ClusterPrimaryName {
      get {
        return __ClusterPrimaryName;
      }
      set { 
        __ClusterPrimaryName = value;
        TriggerPropertyChanged("ClusterPrimaryName");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string ClusterSecondaryName {
      get {
        return __ClusterSecondaryName;
      }
      set { 
        __ClusterSecondaryName = value;
        TriggerPropertyChanged("ClusterSecondaryName");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string ClusterPrimaryIP {
      get {
        return __ClusterPrimaryIP;
      }
      set { 
        __ClusterPrimaryIP = value;
        TriggerPropertyChanged("ClusterPrimaryIP");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string ClusterSecondaryIP {
      get {
        return __ClusterSecondaryIP;
      }
      set { 
        __ClusterSecondaryIP = value;
        TriggerPropertyChanged("ClusterSecondaryIP");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string ClusterFailoverIP {
      get {
        return __ClusterFailoverIP;
      }
      set { 
        __ClusterFailoverIP = value;
        TriggerPropertyChanged("ClusterFailoverIP");
      }
    }

		#region serialization code

		/// <summary>
		/// Fills every property from aSerializer by name. The calls in each branch must match the
		/// corresponding branch of WriteComplex, so a field added here must also be added there, in
		/// the same position.
		/// </summary>
		public override void ReadComplex(Serializer aSerializer) {
			// With RecordStrictOrder set, fields are read in the order they are declared in this
			// class, from Hostname first to ClusterFailoverIP last.
			if (aSerializer.RecordStrictOrder){
				Hostname = aSerializer.ReadUtf8String("Hostname");
				Domain = aSerializer.ReadUtf8String("Domain");
				DNSServer1 = aSerializer.ReadUtf8String("DNSServer1");
				DNSServer2 = aSerializer.ReadUtf8String("DNSServer2");
				FirstIP = aSerializer.ReadUtf8String("FirstIP");
				FirstSubnetMask = aSerializer.ReadUtf8String("FirstSubnetMask");
				SecondIP = aSerializer.ReadUtf8String("SecondIP");
				SecondSubnetMask = aSerializer.ReadUtf8String("SecondSubnetMask");
				DefaultGateway = aSerializer.ReadUtf8String("DefaultGateway");
				BridgeMode = aSerializer.ReadBoolean("BridgeMode");
				EnableDHCP = aSerializer.ReadBoolean("EnableDHCP");
				TimeServer1 = aSerializer.ReadUtf8String("TimeServer1");
				TimeServer2 = aSerializer.ReadUtf8String("TimeServer2");
				TimeServer3 = aSerializer.ReadUtf8String("TimeServer3");
				TimeZone = aSerializer.ReadUtf8String("TimeZone");
        // Read returns object, so the result is cast back to string[]. The format argument matches
        // the one WriteComplex passes for this field.
        StaticRoutes = (string[])aSerializer.Read("StaticRoutes", typeof(string[]), StreamingFormat.Utf8String);
				ClusterEnabled = aSerializer.ReadBoolean("ClusterEnabled");
				ClusterPrimaryName = aSerializer.ReadUtf8String("ClusterPrimaryName");
				ClusterSecondaryName = aSerializer.ReadUtf8String("ClusterSecondaryName");
				ClusterPrimaryIP = aSerializer.ReadUtf8String("ClusterPrimaryIP");
				ClusterSecondaryIP = aSerializer.ReadUtf8String("ClusterSecondaryIP");
				ClusterFailoverIP = aSerializer.ReadUtf8String("ClusterFailoverIP");
			}
			else {
				// Without RecordStrictOrder, fields come in alphabetical order of their names,
				// ignoring case. For example, DefaultGateway precedes DNSServer1 because e sorts
				// before n, and ClusterFailoverIP precedes ClusterPrimaryIP because F sorts before
				// P.
				BridgeMode = aSerializer.ReadBoolean("BridgeMode");
				ClusterEnabled = aSerializer.ReadBoolean("ClusterEnabled");
				ClusterFailoverIP = aSerializer.ReadUtf8String("ClusterFailoverIP");
				ClusterPrimaryIP = aSerializer.ReadUtf8String("ClusterPrimaryIP");
				ClusterPrimaryName = aSerializer.ReadUtf8String("ClusterPrimaryName");
				ClusterSecondaryIP = aSerializer.ReadUtf8String("ClusterSecondaryIP");
				ClusterSecondaryName = aSerializer.ReadUtf8String("ClusterSecondaryName");
				DefaultGateway = aSerializer.ReadUtf8String("DefaultGateway");
				DNSServer1 = aSerializer.ReadUtf8String("DNSServer1");
				DNSServer2 = aSerializer.ReadUtf8String("DNSServer2");
				Domain = aSerializer.ReadUtf8String("Domain");
				EnableDHCP = aSerializer.ReadBoolean("EnableDHCP");
				FirstIP = aSerializer.ReadUtf8String("FirstIP");
				FirstSubnetMask = aSerializer.ReadUtf8String("FirstSubnetMask");
				Hostname = aSerializer.ReadUtf8String("Hostname");
				SecondIP = aSerializer.ReadUtf8String("SecondIP");
				SecondSubnetMask = aSerializer.ReadUtf8String("SecondSubnetMask");
        StaticRoutes = (string[])aSerializer.Read("StaticRoutes", typeof(string[]), StreamingFormat.Utf8String);
				TimeServer1 = aSerializer.ReadUtf8String("TimeServer1");
				TimeServer2 = aSerializer.ReadUtf8String("TimeServer2");
				TimeServer3 = aSerializer.ReadUtf8String("TimeServer3");
				TimeZone = aSerializer.ReadUtf8String("TimeZone");
			}
		}
		
		/// <summary>
		/// Writes every property to aSerializer under its own name, using the same two orders as
		/// ReadComplex, so an instance written in one mode reads back field for field in that mode.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer) {
 			// Strict order follows declaration order. A new field inserted here must be inserted
 			// at the same spot in the strict branch of ReadComplex.
 			if (aSerializer.RecordStrictOrder){
				aSerializer.WriteUtf8String("Hostname", Hostname);
				aSerializer.WriteUtf8String("Domain", Domain);
				aSerializer.WriteUtf8String("DNSServer1", DNSServer1);
				aSerializer.WriteUtf8String("DNSServer2", DNSServer2);
				aSerializer.WriteUtf8String("FirstIP", FirstIP);
				aSerializer.WriteUtf8String("FirstSubnetMask", FirstSubnetMask);
				aSerializer.WriteUtf8String("SecondIP", SecondIP);
				aSerializer.WriteUtf8String("SecondSubnetMask", SecondSubnetMask);
				aSerializer.WriteUtf8String("DefaultGateway", DefaultGateway);
				aSerializer.WriteBoolean("BridgeMode", BridgeMode);
				aSerializer.WriteBoolean("EnableDHCP", EnableDHCP);
				aSerializer.WriteUtf8String("TimeServer1", TimeServer1);
				aSerializer.WriteUtf8String("TimeServer2", TimeServer2);
				aSerializer.WriteUtf8String("TimeServer3", TimeServer3);
				aSerializer.WriteUtf8String("TimeZone", TimeZone);
        // StaticRoutes goes through the general Write with its array type and Utf8String format,
        // mirroring the Read call in ReadComplex.
        aSerializer.Write("StaticRoutes", StaticRoutes, typeof(string[]), StreamingFormat.Utf8String);
				aSerializer.WriteBoolean("ClusterEnabled", ClusterEnabled);
				aSerializer.WriteUtf8String("ClusterPrimaryName", ClusterPrimaryName);
				aSerializer.WriteUtf8String("ClusterSecondaryName", ClusterSecondaryName);
				aSerializer.WriteUtf8String("ClusterPrimaryIP", ClusterPrimaryIP);
				aSerializer.WriteUtf8String("ClusterSecondaryIP", ClusterSecondaryIP);
				aSerializer.WriteUtf8String("ClusterFailoverIP", ClusterFailoverIP);
			}
			else {
				// Alphabetical order again, identical to the non-strict branch of ReadComplex.
				aSerializer.WriteBoolean("BridgeMode", BridgeMode);
				aSerializer.WriteBoolean("ClusterEnabled", ClusterEnabled);
				aSerializer.WriteUtf8String("ClusterFailoverIP", ClusterFailoverIP);
				aSerializer.WriteUtf8String("ClusterPrimaryIP", ClusterPrimaryIP);
				aSerializer.WriteUtf8String("ClusterPrimaryName", ClusterPrimaryName);
				aSerializer.WriteUtf8String("ClusterSecondaryIP", ClusterSecondaryIP);
				aSerializer.WriteUtf8String("ClusterSecondaryName", ClusterSecondaryName);
				aSerializer.WriteUtf8String("DefaultGateway", DefaultGateway);
				aSerializer.WriteUtf8String("DNSServer1", DNSServer1);
				aSerializer.WriteUtf8String("DNSServer2", DNSServer2);
				aSerializer.WriteUtf8String("Domain", Domain);
				aSerializer.WriteBoolean("EnableDHCP", EnableDHCP);
				aSerializer.WriteUtf8String("FirstIP", FirstIP);
				aSerializer.WriteUtf8String("FirstSubnetMask", FirstSubnetMask);
				aSerializer.WriteUtf8String("Hostname", Hostname);
				aSerializer.WriteUtf8String("SecondIP", SecondIP);
				aSerializer.WriteUtf8String("SecondSubnetMask", SecondSubnetMask);
        aSerializer.Write("StaticRoutes", StaticRoutes, typeof(string[]), StreamingFormat.Utf8String);
				aSerializer.WriteUtf8String("TimeServer1", TimeServer1);
				aSerializer.WriteUtf8String("TimeServer2", TimeServer2);
				aSerializer.WriteUtf8String("TimeServer3", TimeServer3);
				aSerializer.WriteUtf8String("TimeZone", TimeZone);
			}
		}
		#endregion
  }

	/// <summary>
	/// The activator named by the Remotable attribute above. It holds no state, and CreateInstance
	/// yields a TRoApplianceSettings with all fields at their defaults.
	/// </summary>
	[RemObjects.SDK.Activator()]
	[Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class TRoApplianceSettings_Activator : TypeActivator {
		public TRoApplianceSettings_Activator() {
		}
	
		/// <summary>
		/// Each call builds a new object, so separate callers never share an instance.
		/// </summary>
		public override object CreateInstance() {
			return new TRoApplianceSettings();
		}
	}
}
