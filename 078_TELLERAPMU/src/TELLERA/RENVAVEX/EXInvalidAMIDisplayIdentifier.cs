/*
 * Declares an exception type derived from TELLERA.Base.EXException, built from a message and
 * optionally an inner exception.
 */
namespace TELLERA.RENVAVEX {
  public class EXInvalidAMIDisplayIdentifier : TELLERA.Base.EXException {
    public EXInvalidAMIDisplayIdentifier(string pMessage): base(pMessage){}
    public EXInvalidAMIDisplayIdentifier(string pMessage, System.Exception pInnerException): base(pMessage, pInnerException){}
  }
}
