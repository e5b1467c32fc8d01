/*
 * Implements the contract by echoing the submitted message back unchanged.
 */
namespace FileLessActivationDemo
{
  public class NoSvc : IMessageService
  {
    public string GetMessage(string submittedMsg)
    {
      // Null input returns an empty string instead of null.
      if (!string.IsNullOrEmpty(submittedMsg))
        return submittedMsg;
      else
        return string.Empty;
    }
  }
}
