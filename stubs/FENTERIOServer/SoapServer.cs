// Stand-in for the platform's SOAP web services (the .asmx services that the FENTERIO.Client
// proxies call): a small working replacement serving SOAP 1.1 document/literal on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace FENTERIOServer
{
    /// <summary>
    /// Answers every service of this assembly: the class is named as the last part of the address
    /// ("CustomerSrv.asmx"), the method as the SOAPAction. The request and response wrappers are
    /// read and written with the mappings ASMX builds from the method's parameters and
    /// "&lt;Method&gt;Result". A service lives as long as the program; data\&lt;Service&gt;.xml,
    /// when present, fills its store at its first call. Calls are answered one at a time.
    /// </summary>
    public static class SoapServer
    {
        private const string Tempuri = "http://tempuri.org/";
        private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        private static HttpListener listener;
        private static readonly Dictionary<string, object> services = new Dictionary<string, object>();
        private static readonly Dictionary<MethodInfo, XmlSerializer[]> serializers = new Dictionary<MethodInfo, XmlSerializer[]>();

        /// <summary>
        /// FENTERIOServer.exe &lt;port&gt;
        /// </summary>
        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]));
            Console.WriteLine("FENTERIOServer: http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start(listener);
        }

        public static void Stop()
        {
            listener.Close();
        }

        private static void Serve(object state)
        {
            HttpListener current = (HttpListener)state;
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = current.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Answer(context);
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            byte[] answer;
            try
            {
                string action = context.Request.Headers["SOAPAction"].Trim('"');
                string name = action.Substring(action.LastIndexOf('/') + 1);
                object service = Service(Path.GetFileNameWithoutExtension(context.Request.Url.AbsolutePath));
                MethodInfo method = service.GetType().GetMethod(name) ?? throw new MissingMethodException(service.GetType().Name, name);
                XmlSerializer[] wrappers = Serializers(method);
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                object[] inputs = (object[])wrappers[0].Deserialize(new XmlNodeReader(request.GetElementsByTagName("Body", Soap)[0].FirstChild));

                ParameterInfo[] parameters = method.GetParameters();
                object[] args = new object[parameters.Length];
                int next = 0;
                foreach (ParameterInfo p in parameters)
                {
                    if (!p.IsOut)
                    {
                        args[p.Position] = inputs[next++];
                    }
                }
                List<object> outputs = new List<object>();
                object result = method.Invoke(service, args);
                if (method.ReturnType != typeof(void))
                {
                    outputs.Add(result);
                }
                foreach (ParameterInfo p in parameters)
                {
                    if (p.ParameterType.IsByRef)
                    {
                        outputs.Add(args[p.Position]);
                    }
                }
                answer = Envelope(writer => wrappers[1].Serialize(writer, outputs.ToArray()));
            }
            catch (Exception e)
            {
                Exception fault = e is TargetInvocationException ? e.InnerException : e;
                context.Response.StatusCode = 500;
                answer = Envelope(writer =>
                {
                    writer.WriteStartElement("soap", "Fault", Soap);
                    writer.WriteElementString("faultcode", "soap:Server");
                    writer.WriteElementString("faultstring", fault.Message);
                    writer.WriteEndElement();
                });
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }

        internal static object Service(string name)
        {
            object service;
            if (!services.TryGetValue(name, out service))
            {
                Type type = typeof(SoapServer).Assembly.GetType("FENTERIOServer." + name, true);
                string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name + ".xml");
                if (File.Exists(data))
                {
                    using (XmlReader reader = XmlReader.Create(data))
                    {
                        service = new XmlSerializer(type).Deserialize(reader);
                    }
                }
                else
                {
                    service = Activator.CreateInstance(type);
                }
                services.Add(name, service);
            }
            return service;
        }

        /// <summary>
        /// [0] reads the request wrapper &lt;Method&gt; (the parameters that are not out), [1] writes
        /// &lt;Method&gt;Response (&lt;Method&gt;Result, then the ref and out parameters).
        /// </summary>
        private static XmlSerializer[] Serializers(MethodInfo method)
        {
            XmlSerializer[] wrappers;
            if (!serializers.TryGetValue(method, out wrappers))
            {
                List<XmlReflectionMember> request = new List<XmlReflectionMember>();
                List<XmlReflectionMember> response = new List<XmlReflectionMember>();
                if (method.ReturnType != typeof(void))
                {
                    response.Add(Member(method.Name + "Result", method.ReturnType));
                }
                foreach (ParameterInfo p in method.GetParameters())
                {
                    Type type = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                    if (!p.IsOut)
                    {
                        request.Add(Member(p.Name, type));
                    }
                    if (p.ParameterType.IsByRef)
                    {
                        response.Add(Member(p.Name, type));
                    }
                }
                XmlReflectionImporter importer = new XmlReflectionImporter(Tempuri);
                XmlMapping[] mappings =
                {
                    importer.ImportMembersMapping(method.Name, Tempuri, request.ToArray(), true),
                    importer.ImportMembersMapping(method.Name + "Response", Tempuri, response.ToArray(), true)
                };
                // The default keys name only the members' types, the same for both when they match.
                mappings[1].SetKey(method.Name + "Response");
                wrappers = XmlSerializer.FromMappings(mappings);
                serializers.Add(method, wrappers);
            }
            return wrappers;
        }

        private static XmlReflectionMember Member(string name, Type type)
        {
            return new XmlReflectionMember { MemberName = name, MemberType = type };
        }

        private static byte[] Envelope(Action<XmlWriter> body)
        {
            MemoryStream stream = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", Soap);
                writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                writer.WriteStartElement("soap", "Body", Soap);
                body(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return stream.ToArray();
        }
    }
}
