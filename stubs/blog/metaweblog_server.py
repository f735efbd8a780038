# Stand-in for a blog server speaking the MetaWeblog API over XML-RPC, for running and testing the
# program's blog publishing locally. Serves metaWeblog.newPost and metaWeblog.getPost only.
#
# Usage: python3 metaweblog_server.py [PORT [POSTS_FILE]]
#   PORT        port on 127.0.0.1 (default 8089); any URL path is accepted
#   POSTS_FILE  if given, each new post is appended to it as one JSON line
import base64
import datetime
import json
import sys
from xmlrpc.client import Fault
from xmlrpc.server import SimpleXMLRPCRequestHandler, SimpleXMLRPCServer


class AnyPathHandler(SimpleXMLRPCRequestHandler):
    rpc_paths = ()  # empty: every path is an RPC path


def to_json(value):
    if isinstance(value, datetime.datetime):
        return value.isoformat()
    if isinstance(value, bytes):
        return base64.b64encode(value).decode("ascii")
    raise TypeError("cannot write %r as JSON" % type(value))


class Blog:
    def __init__(self, posts_file=None):
        self.posts = {}
        self.next_id = 1
        self.posts_file = posts_file

    def newPost(self, blogid, username, password, post, publish):
        if not isinstance(post, dict):
            raise Fault(400, "the post must be a struct")
        postid = str(self.next_id)
        self.next_id += 1
        stored = dict(post)
        stored["postid"] = postid
        self.posts[postid] = stored
        if self.posts_file:
            record = {"postid": postid, "blogid": blogid, "username": username,
                      "publish": bool(publish), "post": stored}
            with open(self.posts_file, "a", encoding="utf-8") as f:
                f.write(json.dumps(record, default=to_json) + "\n")
        return postid

    def getPost(self, postid, username, password):
        post = self.posts.get(str(postid))
        if post is None:
            raise Fault(404, "no post with id %s" % postid)
        return post


def main(argv):
    port = int(argv[1]) if len(argv) > 1 else 8089
    posts_file = argv[2] if len(argv) > 2 else None
    blog = Blog(posts_file)
    server = SimpleXMLRPCServer(("127.0.0.1", port), requestHandler=AnyPathHandler,
                                logRequests=False, use_builtin_types=True)
    server.register_function(blog.newPost, "metaWeblog.newPost")
    server.register_function(blog.getPost, "metaWeblog.getPost")
    print("MetaWeblog stand-in on http://127.0.0.1:%d/" % server.server_address[1], flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    finally:
        server.server_close()


if __name__ == "__main__":
    main(sys.argv)
