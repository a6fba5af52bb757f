using System;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.IO;
using System.Reflection;

namespace PrireTo.QHOS.Interface.Dao
{
    /// <summary>
    /// Client message inspector that writes each raw request and reply to text files under
    /// QHosDebug\&lt;CompanyCode&gt;\&lt;yyMMddHH&gt; beside the executable.
    /// </summary>
    [CoverageExcludeAttribute("Debug Code")]
    public class InspectorClouseau : IClientMessageInspector
    {
        public string CompanyCode { get; set; }

        public string Response { get; set; }
        public string Request { get; set; }

        private int RequestNumber = 0;

        private string GetApplicationPath()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        private string GetBaseLogPath()
        {
            return GetApplicationPath() + "\\" + "QHosDebug";
        }

        private string GetCompanyPath()
        {
            return GetBaseLogPath() + "\\" + CompanyCode;
        }

        private string GetTimestampedLogPath()
        {
            // The folder changes every hour, so a run spanning an hour boundary splits its files
            // across two folders.
            return GetCompanyPath() + "\\" + DateTime.Now.ToString("yyMMddHH");
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            Response = reply.ToString();
            // The counter is advanced only here, so RequestN.txt and ResponseN.txt share N for one
            // round trip; the reply goes to the folder BeforeSendRequest created and handed on,
            // even when the hour has changed since.
            StreamWriter writer = File.CreateText((string)correlationState + "\\" 
                + "Response" + (RequestNumber++) + ".txt");

            writer.Write(Response);
            writer.Flush();
            writer.Close();
        }

        public object BeforeSendRequest(ref Message request, System.ServiceModel.IClientChannel channel)
        {
            Request = request.ToString();
            // Creates the hourly folder before the first write into it; the folder is read once,
            // so an hour changing meanwhile can't name one that was never created.
            string folder = GetTimestampedLogPath();
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            StreamWriter writer = File.CreateText(folder + "\\"
                + "Request" + RequestNumber + ".txt");

            writer.Write(Request);
            writer.Flush();
            writer.Close();

            // Handed to AfterReceiveReply as its correlationState.
            return folder;
        }
    }
}

namespace PrireTo.QHOS.Interface.Dao
{
    /// <summary>
    /// Endpoint behaviour that attaches a new InspectorClouseau, passing on CompanyCode so its
    /// files go to the company's folder.
    /// </summary>
    [CoverageExcludeAttribute("Debug code")]
    public class IndecentBehavior : IEndpointBehavior
    {
        public string CompanyCode { get; set; }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
        {
            var inspector = new InspectorClouseau();
            inspector.CompanyCode = CompanyCode;
            clientRuntime.MessageInspectors.Add(inspector);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

        public void Validate(ServiceEndpoint endpoint) { }
    }
}
