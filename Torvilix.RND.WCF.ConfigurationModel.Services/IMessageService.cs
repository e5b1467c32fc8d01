/*
 * Defines the WCF contract exposing one string-in, string-out operation to clients.
 */
using System.ServiceModel;

namespace Torvilix.RND.WCF.ConfigurationModel.Services
{
    [ServiceContract]
    public interface IMessageService
    {
        [OperationContract]
        string GetMessage(string submittedMsg);
    }
}
