// Stand-in for SharePoint's server object model, with only the members that WebDemo calls.
using System;
using System.IO;
using System.Web;

namespace Microsoft.SharePoint
{
    public class SPContext
    {
        public static SPContext Current
        {
            get { return new SPContext(); }
        }

        public SPWeb Web
        {
            get { return new SPWeb(); }
        }
    }

    public class SPWeb
    {
        public string Url
        {
            get
            {
                HttpRequest request = HttpContext.Current.Request;
                return request.Url.GetLeftPart(UriPartial.Authority) + request.ApplicationPath;
            }
        }

        public object GetFileOrFolderObject(string url)
        {
            string path = HttpContext.Current.Server.MapPath("~/" + url.TrimStart('/'));
            // For a folder this stub returns a System.IO.DirectoryInfo, unlike SharePoint, which
            // returns an SPFolder.
            if (Directory.Exists(path))
                return new DirectoryInfo(path);
            return new SPFile(path);
        }
    }

    public class SPFile
    {
        private readonly string path;

        internal SPFile(string path)
        {
            this.path = path;
        }

        public bool Exists
        {
            get { return File.Exists(path); }
        }

        public SPListItem Item
        {
            get { return new SPListItem(path + ".fields"); }
        }
    }

    public class SPListItem
    {
        private readonly string path;

        internal SPListItem(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Field values are read from name=value lines in a ".fields" file beside the mapped path,
        /// not from a SharePoint list.
        /// </summary>
        public object this[string name]
        {
            get
            {
                if (File.Exists(path))
                    foreach (string line in File.ReadAllLines(path))
                        if (line.StartsWith(name + "="))
                            return line.Substring(name.Length + 1);
                throw new ArgumentException(name);
            }
        }
    }
}

namespace Microsoft.SharePoint.WebControls
{
    public class LayoutsPageBase : System.Web.UI.Page
    {
    }
}
