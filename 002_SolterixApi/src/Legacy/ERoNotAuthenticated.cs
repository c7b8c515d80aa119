/*
 * Remotable server exception type; its constructors only forward the message, and optionally the
 * FromServer flag, to ServerException.
 */
namespace Solterix.Api.Legacy {
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  [RemotableAttribute()]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class ERoNotAuthenticated : RemObjects.SDK.Types.ServerException {
    
    public ERoNotAuthenticated(string Message) : 
            base(Message) {
    }
    
    public ERoNotAuthenticated(string Message, bool FromServer) : 
            base(Message, FromServer) {
    }
  }
}
