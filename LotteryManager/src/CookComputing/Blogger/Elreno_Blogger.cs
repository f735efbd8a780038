/*
 * Plain structs of public string fields for blog, user and category records; XML-RPC.NET matches
 * struct members to fields by name, so renaming a field changes which member binds.
 */
using CookComputing.XmlRpc;
using CookComputing.Blogger;

namespace CookComputing.Blogger
{
    public struct BlogInfo
    {
        public string blogid;
        public string url;
        public string blogName;
    }

    public struct UserInfo
    {
        public string url;
        public string email;
        public string nickname;
        public string lastname;
        public string firstname;
    }

    public struct Category
    {
        public string categoryid;
        public string title;
        public string description;
        public string htmlUrl;
        public string rssUrl;
    }
}
