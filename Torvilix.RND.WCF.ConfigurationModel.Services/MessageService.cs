/*
 * Implements the contract by echoing the submitted message back to the caller unchanged.
 */
namespace Torvilix.RND.WCF.ConfigurationModel.Services
{
    public class MessageService : IMessageService
    {
        public string GetMessage(string submittedMsg)
        {
            // Null input comes back as an empty string, not null.
            if (!string.IsNullOrEmpty(submittedMsg))
            {
                return submittedMsg;
            }
            else return string.Empty;
        }
    }
}
