// Stand-in for the XML-RPC.NET client library (namespace CookComputing.XmlRpc), which no package
// registry serves. Written from this program's callers and the public XML-RPC protocol: a small
// client that posts a methodCall over HTTP and maps the methodResponse onto .NET types.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;

namespace CookComputing.XmlRpc
{
    /// <summary>Names the remote method that a proxy method calls.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class XmlRpcMethodAttribute : Attribute
    {
        public XmlRpcMethodAttribute(string method)
        {
            Method = method;
        }

        public string Method { get; private set; }
    }

    public enum MappingAction
    {
        Ignore,
        Error
    }

    /// <summary>
    /// On a struct: what to do when a received XML-RPC struct lacks one of its fields. Without the
    /// attribute a missing member is an error.
    /// </summary>
    [AttributeUsage(AttributeTargets.Struct | AttributeTargets.Class)]
    public class XmlRpcMissingMappingAttribute : Attribute
    {
        public XmlRpcMissingMappingAttribute(MappingAction action)
        {
            Action = action;
        }

        public MappingAction Action { get; private set; }
    }

    /// <summary>A malformed response, or a value that does not map onto the expected type.</summary>
    public class XmlRpcException : Exception
    {
        public XmlRpcException(string message) : base(message) { }
        public XmlRpcException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>The server answered with a fault.</summary>
    public class XmlRpcFaultException : XmlRpcException
    {
        public XmlRpcFaultException(int faultCode, string faultString)
            : base("Server returned a fault exception: [" + faultCode + "] " + faultString)
        {
            FaultCode = faultCode;
            FaultString = faultString;
        }

        public int FaultCode { get; private set; }
        public string FaultString { get; private set; }
    }

    /// <summary>
    /// Base class of a proxy. Each proxy method carries [XmlRpcMethod("remote.name")] and calls
    /// Invoke with its own name: <c>return (string)Invoke("newPost", a, b);</c>
    /// </summary>
    public class XmlRpcClientProtocol
    {
        private const string DateFormat = "yyyyMMdd'T'HH':'mm':'ss";
        private static readonly string[] DateFormats = { DateFormat, "yyyyMMdd'T'HH':'mm':'ss'Z'",
            "yyyy'-'MM'-'dd'T'HH':'mm':'ss", "yyyy'-'MM'-'dd'T'HH':'mm':'ssK", "yyyyMMdd'T'HH':'mm':'ssK" };

        public string Url { get; set; }

        /// <summary>HTTP timeout in milliseconds.</summary>
        public int Timeout { get; set; } = 100000;

        /// <summary>
        /// Calls the remote method named by the XmlRpcMethodAttribute of this proxy's public method
        /// <paramref name="methodName"/>, sending <paramref name="args"/> as its parameters, and
        /// returns the response mapped onto that method's return type (null for void).
        /// </summary>
        public object Invoke(string methodName, params object[] args)
        {
            MethodInfo method = GetType().GetMethod(methodName);
            if (method == null)
                throw new XmlRpcException("Proxy " + GetType().Name + " has no public method " + methodName);
            XmlRpcMethodAttribute attribute = (XmlRpcMethodAttribute)Attribute.GetCustomAttribute(method, typeof(XmlRpcMethodAttribute));
            if (attribute == null)
                throw new XmlRpcException("Method " + methodName + " carries no XmlRpcMethod attribute");
            if (String.IsNullOrEmpty(Url))
                throw new XmlRpcException("Proxy " + GetType().Name + " has no Url");

            byte[] request = BuildRequest(String.IsNullOrEmpty(attribute.Method) ? methodName : attribute.Method, args ?? new object[0]);
            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(Url);
            http.Method = "POST";
            http.ContentType = "text/xml";
            http.ContentLength = request.Length;
            http.Timeout = Timeout;
            http.ServicePoint.Expect100Continue = false;
            using (Stream body = http.GetRequestStream())
                body.Write(request, 0, request.Length);

            XmlDocument response = new XmlDocument();
            using (HttpWebResponse reply = (HttpWebResponse)http.GetResponse())
            using (Stream body = reply.GetResponseStream())
            using (XmlReader reader = XmlReader.Create(body, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                try { response.Load(reader); }
                catch (XmlException ex) { throw new XmlRpcException("Response is not well-formed XML: " + ex.Message, ex); }
            }
            return ParseResponse(response, method.ReturnType);
        }

        private static byte[] BuildRequest(string remoteName, object[] args)
        {
            MemoryStream stream = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), NewLineHandling = NewLineHandling.Entitize }))
            {
                w.WriteStartElement("methodCall");
                w.WriteElementString("methodName", remoteName);
                w.WriteStartElement("params");
                foreach (object arg in args)
                {
                    w.WriteStartElement("param");
                    WriteValue(w, arg);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return stream.ToArray();
        }

        private static void WriteValue(XmlWriter w, object value)
        {
            if (value == null)
                throw new XmlRpcException("XML-RPC has no null value");
            w.WriteStartElement("value");
            if (value is string)
                w.WriteElementString("string", (string)value);
            else if (value is int)
                w.WriteElementString("i4", ((int)value).ToString(CultureInfo.InvariantCulture));
            else if (value is bool)
                w.WriteElementString("boolean", (bool)value ? "1" : "0");
            else if (value is double)
                w.WriteElementString("double", ((double)value).ToString("R", CultureInfo.InvariantCulture));
            else if (value is DateTime)
                w.WriteElementString("dateTime.iso8601", ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture));
            else if (value is byte[])
                w.WriteElementString("base64", Convert.ToBase64String((byte[])value));
            else if (value is Array)
            {
                w.WriteStartElement("array");
                w.WriteStartElement("data");
                foreach (object item in (Array)value)
                    WriteValue(w, item);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            else if (value.GetType().IsPrimitive || value.GetType().IsEnum || value.GetType() == typeof(decimal))
                throw new XmlRpcException("Type " + value.GetType().Name + " has no XML-RPC mapping");
            else
            {
                w.WriteStartElement("struct");
                // Only public fields are read or written here. XML-RPC.NET also maps public
                // properties and honours member renames; this stub does neither.
                foreach (FieldInfo field in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    object member = field.GetValue(value);
                    if (member == null) continue;
                    w.WriteStartElement("member");
                    w.WriteElementString("name", field.Name);
                    WriteValue(w, member);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }

        private static object ParseResponse(XmlDocument doc, Type returnType)
        {
            XmlElement root = doc.DocumentElement;
            if (root == null || root.Name != "methodResponse")
                throw new XmlRpcException("Response has no methodResponse element");
            XmlElement fault = Child(root, "fault");
            if (fault != null)
            {
                XmlElement value = Child(fault, "value");
                if (value == null) throw new XmlRpcException("Fault has no value");
                Dictionary<string, XmlElement> members = StructMembers(value);
                XmlElement code, text;
                if (!members.TryGetValue("faultCode", out code) || !members.TryGetValue("faultString", out text))
                    throw new XmlRpcException("Fault lacks faultCode or faultString");
                throw new XmlRpcFaultException((int)ParseValue(code, typeof(int)), (string)ParseValue(text, typeof(string)));
            }
            XmlElement param = Child(Child(root, "params"), "param");
            XmlElement result = Child(param, "value");
            if (returnType == typeof(void)) return null;
            if (result == null) throw new XmlRpcException("Response has no params/param/value");
            return ParseValue(result, returnType);
        }

        private static object ParseValue(XmlElement value, Type type)
        {
            XmlElement typed = null;
            foreach (XmlNode node in value.ChildNodes)
                if (node is XmlElement) { typed = (XmlElement)node; break; }
            string kind = typed == null ? "string" : typed.Name;
            string text = typed == null ? value.InnerText : typed.InnerText;
            try
            {
                // A declared type of object matches no branch below and ends in an exception.
                // XML-RPC.NET instead maps such a value by its XML kind.
                if (type == typeof(string) && kind == "string")
                    return text;
                if (type == typeof(int) && (kind == "i4" || kind == "int"))
                    return int.Parse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
                if (type == typeof(bool) && kind == "boolean")
                {
                    string b = text.Trim();
                    if (b == "1") return true;
                    if (b == "0") return false;
                    throw new FormatException("boolean is neither 0 nor 1");
                }
                if (type == typeof(double) && (kind == "double" || kind == "i4" || kind == "int"))
                    return double.Parse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
                if (type == typeof(DateTime) && kind == "dateTime.iso8601")
                    return DateTime.ParseExact(text.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None);
                if (type == typeof(byte[]) && kind == "base64")
                    return Convert.FromBase64String(text.Trim());
            }
            catch (FormatException ex)
            {
                throw new XmlRpcException("Bad " + kind + " value '" + text + "'", ex);
            }
            catch (OverflowException ex)
            {
                throw new XmlRpcException("Bad " + kind + " value '" + text + "'", ex);
            }
            if (type.IsArray && type != typeof(byte[]) && kind == "array")
            {
                XmlElement data = Child(typed, "data");
                if (data == null) throw new XmlRpcException("Array has no data element");
                List<XmlElement> items = new List<XmlElement>();
                foreach (XmlNode node in data.ChildNodes)
                    if (node is XmlElement && node.Name == "value") items.Add((XmlElement)node);
                Array array = Array.CreateInstance(type.GetElementType(), items.Count);
                for (int i = 0; i < items.Count; i++)
                    array.SetValue(ParseValue(items[i], type.GetElementType()), i);
                return array;
            }
            if (kind == "struct" && !type.IsPrimitive && !type.IsArray && type != typeof(string) && type != typeof(DateTime))
                return ParseStruct(StructMembers(value), type);
            throw new XmlRpcException("Response value of type " + kind + " does not map onto " + type.Name);
        }

        private static object ParseStruct(Dictionary<string, XmlElement> members, Type type)
        {
            object result = Activator.CreateInstance(type);
            XmlRpcMissingMappingAttribute mapping = (XmlRpcMissingMappingAttribute)Attribute.GetCustomAttribute(type, typeof(XmlRpcMissingMappingAttribute));
            bool ignoreMissing = mapping != null && mapping.Action == MappingAction.Ignore;
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                XmlElement member;
                if (members.TryGetValue(field.Name, out member))
                    field.SetValue(result, ParseValue(member, field.FieldType));
                else if (!ignoreMissing)
                    throw new XmlRpcException("Response struct lacks member " + field.Name + " of " + type.Name);
            }
            return result;
        }

        private static Dictionary<string, XmlElement> StructMembers(XmlElement value)
        {
            XmlElement s = Child(value, "struct");
            if (s == null) throw new XmlRpcException("Expected a struct value");
            Dictionary<string, XmlElement> members = new Dictionary<string, XmlElement>();
            foreach (XmlNode node in s.ChildNodes)
            {
                if (!(node is XmlElement)) continue;
                XmlElement name = Child((XmlElement)node, "name");
                XmlElement member = Child((XmlElement)node, "value");
                if (node.Name != "member" || name == null || member == null)
                    throw new XmlRpcException("Bad struct member");
                members[name.InnerText] = member;
            }
            return members;
        }

        private static XmlElement Child(XmlElement parent, string name)
        {
            if (parent == null) return null;
            foreach (XmlNode node in parent.ChildNodes)
                if (node is XmlElement && node.Name == name) return (XmlElement)node;
            return null;
        }
    }
}
