/*
 * Describes one bridge policy entry as a remotable RemObjects SDK complex type. It holds an
 * integer ID, source and destination strings, an action of type TRoBridgePolicyAction and a
 * comment. Setters store the value and raise a change notification. ReadComplex and WriteComplex
 * stream the five fields in declaration order when the serializer's RecordStrictOrder is set, and
 * alphabetically otherwise. The activator supplies empty instances for the SDK to fill.
 */
using System;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy {
  [RemObjects.SDK.Remotable(ActivatorClass = typeof(TRoBridgePolicy_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoBridgePolicy : ComplexType {
    public TRoBridgePolicy() {
    }
    
    private int __ID;
    private string __Source;
    private string __Destination;
    /// <summary>
    /// Action is the only field not handled by a typed Read or Write call. The serialization code
    /// passes its type and StreamingFormat.Default to the general Read and Write and casts the
    /// result back.
    /// </summary>
    private TRoBridgePolicyAction __Action;
    private string __Comment;
    
    public virtual int ID {
      get {
        return __ID;
      }
      set { 
        __ID = value;
        TriggerPropertyChanged("ID");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string Source {
      get {
        return __Source;
      }
      set { 
        __Source = value;
        TriggerPropertyChanged("Source");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string Destination {
      get {
        return __Destination;
      }
      set { 
        __Destination = value;
        TriggerPropertyChanged("Destination");
      }
    }
    
    public virtual TRoBridgePolicyAction Action {
      get {
        return __Action;
      }
      set { 
        __Action = value;
        TriggerPropertyChanged("Action");
      }
    }
    
    [StreamAs(StreamingFormat.Utf8String)]
    public virtual string Comment {
      get {
        return __Comment;
      }
      set { 
        __Comment = value;
        TriggerPropertyChanged("Comment");
      }
    }

		#region serialization code

		public override void ReadComplex(Serializer aSerializer) {
			if (aSerializer.RecordStrictOrder){
				ID = aSerializer.ReadInt32("ID");
				Source = aSerializer.ReadUtf8String("Source");
				Destination = aSerializer.ReadUtf8String("Destination");
				Action = (TRoBridgePolicyAction) aSerializer.Read("Action", typeof(TRoBridgePolicyAction), StreamingFormat.Default);
				Comment = aSerializer.ReadUtf8String("Comment");
			}
			else {
				// Alphabetical order here is Action, Comment, Destination, ID, Source, and the
				// non-strict branch of WriteComplex follows the same sequence.
				Action = (TRoBridgePolicyAction) aSerializer.Read("Action", typeof(TRoBridgePolicyAction), StreamingFormat.Default);
				Comment = aSerializer.ReadUtf8String("Comment");
				Destination = aSerializer.ReadUtf8String("Destination");
				ID = aSerializer.ReadInt32("ID");
				Source = aSerializer.ReadUtf8String("Source");
			}
		}
		
		/// <summary>
		/// Must list the same fields as ReadComplex, in the same order, for each mode; otherwise a
		/// reader in that mode would take values in a different sequence than they were written.
		/// </summary>
		public override void WriteComplex(Serializer aSerializer) {
 			if (aSerializer.RecordStrictOrder){
				aSerializer.WriteInt32("ID", ID);
				aSerializer.WriteUtf8String("Source", Source);
				aSerializer.WriteUtf8String("Destination", Destination);
				aSerializer.Write("Action", Action, typeof(TRoBridgePolicyAction), StreamingFormat.Default);
				aSerializer.WriteUtf8String("Comment", Comment);
			}
			else {
				aSerializer.Write("Action", Action, typeof(TRoBridgePolicyAction), StreamingFormat.Default);
				aSerializer.WriteUtf8String("Comment", Comment);
				aSerializer.WriteUtf8String("Destination", Destination);
				aSerializer.WriteInt32("ID", ID);
				aSerializer.WriteUtf8String("Source", Source);
			}
		}
		#endregion
  }

	[RemObjects.SDK.Activator()]
	[Obfuscation(Exclude=true, ApplyToMembers=false)]
	public class TRoBridgePolicy_Activator : TypeActivator {
		public TRoBridgePolicy_Activator() {
		}
	
		/// <summary>
		/// Returns a fresh instance with ID 0 and every string null.
		/// </summary>
		public override object CreateInstance() {
			return new TRoBridgePolicy();
		}
	}
}
