/*
 * Describes one saved query: its TRoSavedQueryType, a name and three forms of query text (a simple
 * string, an advanced list of strings and a raw string). All three text forms are stored side by
 * side and streamed every time; nothing here clears the others or checks them against QueryType.
 * ReadComplex and WriteComplex list the fields in declaration order under strict ordering and
 * alphabetically otherwise, and the two methods must keep matching sequences in each branch.
 */
using System.Reflection;
using RemObjects.SDK.Types;
using RemObjects.SDK;

namespace Solterix.Api.Legacy { 
  /// <summary>
  /// Class TRoSavedQuery
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoSavedQuery_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoSavedQuery:ComplexType
  {
    #region Properties
    /// <summary>
    /// Streamed through the generic Read/Write with its type; this class stores the value but does
    /// not act on it.
    /// </summary>
    private TRoSavedQueryType __QueryType;
    private string __Name;
    private string __SimpleQuery;
    /// <summary>
    /// Held as an array, unlike the other two query forms, and streamed through the generic
    /// Read/Write with StreamingFormat.WideString.
    /// </summary>
    private string[] __AdvancedQuery;
    private string __RawQuery;
    /// <summary>
    /// Gets or sets QueryType.
    /// </summary>
    public virtual TRoSavedQueryType QueryType { 
      get { 
      return __QueryType; }
      set { 
      __QueryType = value; 
      // Changing QueryType raises only its own notification; the query text properties keep their
      // values.
      TriggerPropertyChanged("QueryType"); } }
    /// <summary>
    /// Gets or sets Name.
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string Name { 
      get { 
      return __Name; }
      set { 
      __Name = value; 
      TriggerPropertyChanged("Name"); } }
    /// <summary>
    /// Gets or sets SimpleQuery.
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string SimpleQuery { 
      get { 
      return __SimpleQuery; }
      set { 
      __SimpleQuery = value; 
      TriggerPropertyChanged("SimpleQuery"); } }
    /// <summary>
    /// Gets or sets AdvancedQuery.
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string[] AdvancedQuery { 
      get { 
      return __AdvancedQuery; }
      set { 
      __AdvancedQuery = value; 
      TriggerPropertyChanged("AdvancedQuery"); } }
    /// <summary>
    /// Gets or sets RawQuery.
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string RawQuery { 
      get { 
      return __RawQuery; }
      set { 
      __RawQuery = value; 
      TriggerPropertyChanged("RawQuery"); } }
    #endregion
        public override void ReadComplex(Serializer aSerializer)
    {
                if (aSerializer.RecordStrictOrder)
        {
                    // Strict order is QueryType, Name, SimpleQuery, AdvancedQuery, RawQuery, the
                    // same as the property declarations.
                    this.QueryType = (TRoSavedQueryType)aSerializer.Read(@"QueryType", typeof(TRoSavedQueryType), global::RemObjects.SDK.StreamingFormat.Default);
                    this.Name = aSerializer.ReadUtf8String(@"Name");
                    this.SimpleQuery = aSerializer.ReadUtf8String(@"SimpleQuery");
                    this.AdvancedQuery = (string[])aSerializer.Read(@"AdvancedQuery", typeof(string[]), global::RemObjects.SDK.StreamingFormat.WideString);
                    this.RawQuery = aSerializer.ReadUtf8String(@"RawQuery");
                }
        else
        {
                    // Alphabetical order reshuffles the fields: AdvancedQuery first, then Name,
                    // QueryType, RawQuery and SimpleQuery, so QueryType moves from first to third
                    // place.
                    this.AdvancedQuery = (string[])aSerializer.Read(@"AdvancedQuery", typeof(string[]), global::RemObjects.SDK.StreamingFormat.WideString);
                    this.Name = aSerializer.ReadUtf8String(@"Name");
                    this.QueryType = (TRoSavedQueryType)aSerializer.Read(@"QueryType", typeof(TRoSavedQueryType), global::RemObjects.SDK.StreamingFormat.Default);
                    this.RawQuery = aSerializer.ReadUtf8String(@"RawQuery");
                    this.SimpleQuery = aSerializer.ReadUtf8String(@"SimpleQuery");
        }    }
    
        public override void WriteComplex(Serializer aSerializer)
    {
                if (aSerializer.RecordStrictOrder)
        {
                    // Mirrors the strict-order read one for one.
                    aSerializer.Write(@"QueryType", this.QueryType, typeof(TRoSavedQueryType), global::RemObjects.SDK.StreamingFormat.Default);
                    aSerializer.WriteUtf8String(@"Name", this.Name);
                    aSerializer.WriteUtf8String(@"SimpleQuery", this.SimpleQuery);
                    aSerializer.Write(@"AdvancedQuery", this.AdvancedQuery, typeof(string[]), global::RemObjects.SDK.StreamingFormat.WideString);
                    aSerializer.WriteUtf8String(@"RawQuery", this.RawQuery);
                }
        else
        {
                    // Same alphabetical sequence as the non-strict read. A field added to this
                    // class has to go at its sorted position in both places.
                    aSerializer.Write(@"AdvancedQuery", this.AdvancedQuery, typeof(string[]), global::RemObjects.SDK.StreamingFormat.WideString);
                    aSerializer.WriteUtf8String(@"Name", this.Name);
                    aSerializer.Write(@"QueryType", this.QueryType, typeof(TRoSavedQueryType), global::RemObjects.SDK.StreamingFormat.Default);
                    aSerializer.WriteUtf8String(@"RawQuery", this.RawQuery);
                    aSerializer.WriteUtf8String(@"SimpleQuery", this.SimpleQuery);
        }    }
    
  }
  
  /// <summary>
  /// Activator class for TRoSavedQuery
  /// </summary>
  [Activator]
  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoSavedQuery_Activator : TypeActivator
    {
    
    /// <summary>
    ///Creates an instance of the Type TRoSavedQuery
    /// </summary>
    public override object CreateInstance() 
    {
      // A new query has null text fields and QueryType at its type's default.
      return new TRoSavedQuery();
    }
    
  }
}
