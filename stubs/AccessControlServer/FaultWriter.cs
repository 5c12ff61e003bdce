// Stand-in for the access control server: writes its PACFaultData faults so that Mono's WCF
// client can read them. That client reads a SOAP 1.2 fault code's Value as a qualified name
// without a namespace resolver, which fails on the binary encoding of net.tcp, so these faults
// carry a Code with no Value; their Reason and Detail are as WCF writes them. Its duplex channel
// hands the caller only messages whose action is an operation's, so a fault goes with the
// operation's reply action, and the caller's FaultContract then reads the detail.
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;
using ApplicationInterfaceMessages;

namespace AccessControlServer
{
    class FaultWriter : IErrorHandler, IServiceBehavior
    {
        const string Soap12 = "http://www.w3.org/2003/05/soap-envelope";

        class FaultBody : BodyWriter
        {
            readonly FaultException<PACFaultData> m_Fault;

            public FaultBody(FaultException<PACFaultData> fault) : base(true)
            {
                m_Fault = fault;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                writer.WriteStartElement("Fault", Soap12);
                writer.WriteStartElement("Code", Soap12);
                writer.WriteString(" ");
                writer.WriteEndElement();
                writer.WriteStartElement("Reason", Soap12);
                writer.WriteStartElement("Text", Soap12);
                writer.WriteAttributeString("xml", "lang", "http://www.w3.org/XML/1998/namespace", "en");
                writer.WriteString(m_Fault.Reason.ToString());
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteStartElement("Detail", Soap12);
                new DataContractSerializer(typeof(PACFaultData)).WriteObject(writer, m_Fault.Detail);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        public bool HandleError(Exception error)
        {
            return false;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            var pacFault = error as FaultException<PACFaultData>;
            if (pacFault != null)
                fault = Message.CreateMessage(version, OperationContext.Current.IncomingMessageHeaders.Action + "Response", new FaultBody(pacFault));
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers)
                dispatcher.ErrorHandlers.Add(this);
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }
    }
}
