/*
 * Field-only structs for MetaWeblog categories, enclosures, uploaded files, sources and returned
 * URLs, each bound to XML-RPC struct members by field name.
 */
using System;
using CookComputing.XmlRpc;

namespace CookComputing.MetaWeblog
{
    public struct Category
    {
        public string categoryId;
        public string categoryName;
    }

    public struct CategoryInfo
    {
        public string description;
        public string htmlUrl;
        public string rssUrl;
        public string title;
        public string categoryid;
    }

    /// <summary>
    /// Ignore lets a received struct leave out some of these members; any missing ones keep their
    /// defaults, such as 0 for length.
    /// </summary>
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    public struct Enclosure
    {
        public int length;
        public string type;
        public string url;
    }

    public struct FileData
    {
        public Byte[] bits;
        public string name;
        public string type;
    }

    [XmlRpcMissingMapping(MappingAction.Ignore)]
    public struct Source
    {
        public string name;
        public string url;
    }

    public struct UrlData
    {
        public string url;
    }
}
