/*
 * Defines a WCF contract exposing one string-in, string-out operation.
 */
using System.ServiceModel;

namespace FileLessActivationDemo
{
  [ServiceContract]
  public interface IMessageService
  {
    [OperationContract]
    string GetMessage(string submittedMsg);
  }
}
