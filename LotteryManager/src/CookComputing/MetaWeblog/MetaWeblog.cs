// The program's MetaWeblog API proxy, written against the stand-in XML-RPC client in
// stubs/XmlRpc (namespace CookComputing.XmlRpc): newPost and getPost only.
using System;
using CookComputing.XmlRpc;

namespace CookComputing.MetaWeblog
{
    /// <summary>
    /// A MetaWeblog post. Null fields are not sent; fields missing from a received post keep their
    /// defaults.
    /// </summary>
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    public struct Post
    {
        public DateTime dateCreated;
        public string description;
        public string title;
        public string[] categories;
        public string link;
        public string permalink;
        public string postid;
    }

    public class MetaWeblog : XmlRpcClientProtocol
    {
        public MetaWeblog(string url)
        {
            Url = url;
        }

        /// <summary>Creates a post and returns its id.</summary>
        [XmlRpcMethod("metaWeblog.newPost")]
        public string newPost(string blogid, string username, string password, Post post, bool publish)
        {
            return (string)Invoke("newPost", blogid, username, password, post, publish);
        }

        [XmlRpcMethod("metaWeblog.getPost")]
        public Post getPost(string postid, string username, string password)
        {
            return (Post)Invoke("getPost", postid, username, password);
        }
    }
}
