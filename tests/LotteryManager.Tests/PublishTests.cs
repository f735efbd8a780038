using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using CookComputing.MetaWeblog;
using CookComputing.XmlRpc;
using Xunit;

namespace LotteryManager.Tests
{
    /// <summary>
    /// The program's MetaWeblog proxy against a one-request HTTP server on 127.0.0.1 that records
    /// the request body and answers with a canned XML-RPC response.
    /// </summary>
    public class PublishTests
    {
        private sealed class OneShotServer : IDisposable
        {
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly Task<string> served;

            public OneShotServer(string responseXml)
            {
                listener.Start();
                served = Task.Run(() => Serve(responseXml));
            }

            public string Url
            {
                get { return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/xmlrpc"; }
            }

            /// <summary>The body of the request served, waited for a few seconds at most.</summary>
            public string RequestBody
            {
                get { Assert.True(served.Wait(5000), "no request arrived"); return served.Result; }
            }

            private string Serve(string responseXml)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    client.ReceiveTimeout = 5000;
                    MemoryStream head = new MemoryStream();
                    while (!EndsWithBlankLine(head))
                    {
                        int b = stream.ReadByte();
                        if (b < 0) throw new IOException("connection closed in headers");
                        head.WriteByte((byte)b);
                    }
                    int length = 0;
                    foreach (string line in Encoding.ASCII.GetString(head.ToArray()).Split('\n'))
                        if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                            length = int.Parse(line.Substring(15).Trim());
                    byte[] body = new byte[length];
                    for (int read = 0; read < length; )
                    {
                        int n = stream.Read(body, read, length - read);
                        if (n <= 0) throw new IOException("connection closed in body");
                        read += n;
                    }
                    byte[] reply = Encoding.UTF8.GetBytes(responseXml);
                    byte[] header = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/xml\r\nContent-Length: "
                        + reply.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(header, 0, header.Length);
                    stream.Write(reply, 0, reply.Length);
                    return Encoding.UTF8.GetString(body);
                }
            }

            private static bool EndsWithBlankLine(MemoryStream s)
            {
                byte[] b = s.GetBuffer();
                long n = s.Length;
                return n >= 4 && b[n - 4] == '\r' && b[n - 3] == '\n' && b[n - 2] == '\r' && b[n - 1] == '\n';
            }

            public void Dispose()
            {
                listener.Stop();
            }
        }

        private static string Response(string value)
        {
            return "<?xml version=\"1.0\"?><methodResponse><params><param><value>" + value
                + "</value></param></params></methodResponse>";
        }

        [Fact]
        public void NewPostSendsMethodNameAndMembersAndReturnsTheId()
        {
            using (OneShotServer server = new OneShotServer(Response("<string>42</string>")))
            {
                Post post = new Post();
                post.title = "Draw 7 & 8";
                post.description = "<p>3 11 19</p>";
                post.categories = new[] { "Lotto", "Picks" };
                post.dateCreated = new DateTime(2024, 5, 6, 7, 8, 9);

                string id = new MetaWeblog(server.Url).newPost("blog1", "ann", "secret", post, true);

                Assert.Equal("42", id);
                XmlDocument request = new XmlDocument();
                request.LoadXml(server.RequestBody);
                Assert.Equal("metaWeblog.newPost", request.SelectSingleNode("/methodCall/methodName").InnerText);
                XmlNodeList values = request.SelectNodes("/methodCall/params/param/value");
                Assert.Equal(5, values.Count);
                Assert.Equal("blog1", values[0].SelectSingleNode("string").InnerText);
                Assert.Equal("secret", values[2].SelectSingleNode("string").InnerText);
                Assert.Equal("1", values[4].SelectSingleNode("boolean").InnerText);
                XmlNode s = values[3].SelectSingleNode("struct");
                Assert.Equal("Draw 7 & 8", s.SelectSingleNode("member[name='title']/value/string").InnerText);
                Assert.Equal("<p>3 11 19</p>", s.SelectSingleNode("member[name='description']/value/string").InnerText);
                Assert.Equal("20240506T07:08:09", s.SelectSingleNode("member[name='dateCreated']/value/dateTime.iso8601").InnerText);
                Assert.Equal(2, s.SelectNodes("member[name='categories']/value/array/data/value/string").Count);
                Assert.Null(s.SelectSingleNode("member[name='link']"));
            }
        }

        [Fact]
        public void GetPostMapsTheStructLeavingMissingMembersAtDefaults()
        {
            string reply = Response("<struct>"
                + "<member><name>postid</name><value><string>42</string></value></member>"
                + "<member><name>title</name><value>Draw 7</value></member>"
                + "<member><name>categories</name><value><array><data><value><string>Lotto</string></value></data></array></value></member>"
                + "<member><name>mt_extra</name><value><i4>1</i4></value></member>"
                + "</struct>");
            using (OneShotServer server = new OneShotServer(reply))
            {
                Post post = new MetaWeblog(server.Url).getPost("42", "ann", "secret");

                Assert.Equal("42", post.postid);
                Assert.Equal("Draw 7", post.title);
                Assert.Equal(new[] { "Lotto" }, post.categories);
                Assert.Null(post.link);
                Assert.Contains("<methodName>metaWeblog.getPost</methodName>", server.RequestBody);
            }
        }

        [Fact]
        public void FaultResponseRaisesXmlRpcFaultException()
        {
            string reply = "<?xml version=\"1.0\"?><methodResponse><fault><value><struct>"
                + "<member><name>faultCode</name><value><int>403</int></value></member>"
                + "<member><name>faultString</name><value><string>Bad login/pass combination.</string></value></member>"
                + "</struct></value></fault></methodResponse>";
            using (OneShotServer server = new OneShotServer(reply))
            {
                XmlRpcFaultException fault = Assert.Throws<XmlRpcFaultException>(
                    () => new MetaWeblog(server.Url).newPost("blog1", "ann", "wrong", new Post(), false));

                Assert.Equal(403, fault.FaultCode);
                Assert.Equal("Bad login/pass combination.", fault.FaultString);
            }
        }
    }
}
