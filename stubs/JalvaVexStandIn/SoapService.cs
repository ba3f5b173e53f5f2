// Stand-in for the remote JalvaVex service: answers document/literal SOAP 1.1 calls of a service contract
// with the library's own contract classes, so the XML is the same on both sides.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Linq;
using System.Xml.Serialization;
using ZenvaTor.JalvaVex;

namespace JalvaVexStandIn
{
    public class SoapService
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly ConcurrentDictionary<Tuple<Type, string>, XmlSerializer> Serializers = new ConcurrentDictionary<Tuple<Type, string>, XmlSerializer>();
        private readonly Type contract;
        private readonly object implementation;
        private readonly string ns;

        public SoapService(Type contract, object implementation)
        {
            this.contract = contract;
            this.implementation = implementation;
            ns = contract.GetCustomAttribute<ServiceContractAttribute>().Namespace;
        }

        private XmlSerializer Serializer(Type type, string element)
        {
            return Serializers.GetOrAdd(Tuple.Create(type, element), key => new XmlSerializer(type, new XmlRootAttribute(element) { Namespace = ns }));
        }

        /// <summary>
        /// Calls the implementation's method named by the SOAP action. An operation the stand-in
        /// does not implement answers with a fault; a refusal thrown by a method becomes the
        /// answer's Status.
        /// </summary>
        public string Invoke(string soapAction, string request)
        {
            var name = soapAction.Trim('"');
            name = name.Substring(name.LastIndexOf('/') + 1);
            var operation = contract.GetMethod(name);
            var method = implementation.GetType().GetMethod(name);
            if (operation == null || method == null)
                return Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", "Operation not available: " + name)));

            var wrapper = XDocument.Parse(request).Root.Element(Soap + "Body").Elements().First();
            var parameters = operation.GetParameters().Select(p =>
            {
                var element = wrapper.Element(XName.Get(p.Name, ns));
                return element == null ? null : Serializer(p.ParameterType, p.Name).Deserialize(element.CreateReader());
            }).ToArray();

            object result;
            try
            {
                result = method.Invoke(implementation, parameters);
            }
            catch (TargetInvocationException ex) when (typeof(Answer).IsAssignableFrom(operation.ReturnType))
            {
                var answer = (Answer)Activator.CreateInstance(operation.ReturnType);
                answer.Status = ex.InnerException is UnauthorizedAccessException ? 403 : ex.InnerException is KeyNotFoundException ? 404 : 500;
                answer.Data = ex.InnerException.Message;
                result = answer;
            }

            var response = new XElement(XName.Get(name + "Response", ns));
            if (result != null)
            {
                // Through text: the XDocument writer cannot take the base64 of a byte[] field.
                var writer = new StringWriter();
                Serializer(operation.ReturnType, name + "Result").Serialize(writer, result);
                response.Add(XDocument.Parse(writer.ToString()).Root);
            }
            return Envelope(response);
        }

        private static string Envelope(XElement content)
        {
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", content))).ToString(SaveOptions.DisableFormatting);
        }
    }
}
