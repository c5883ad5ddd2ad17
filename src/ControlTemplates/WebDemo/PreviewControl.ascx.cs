using System;
using Microsoft.SharePoint;

namespace WebDemo.ControlTemplates.WebDemo
{
    public partial class PreviewControl : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void btnPreview_Click(object sender, EventArgs e)
        {
            // Hidden first so a message from an earlier click doesn't stay up after a successful
            // lookup.
            lblError.Visible = false;

            SPWeb web = SPContext.Current.Web;

            SPFile doc = null;
            try
            {
                // Get the file referenced
                doc = (SPFile)web.GetFileOrFolderObject(tbDocURL.Text);
            }
            catch { }

            // A failed lookup, or a path that resolves to a folder and fails the cast, is
            // swallowed above and leaves doc null.
            if (doc == null || doc.Exists == false)
            {
                lblError.Text = "Document not found";
                lblError.Visible = true;
                return;
            }

            // Get the item for the document (list item)
            SPListItem item = doc.Item;

            // Stays empty when the column is missing or null, because the exception is swallowed
            // and reported as no preview.
            string previewURL = "";
            try
            {
                // My column is "Lorlevo_x0020_Document_x0020_Preview"
                previewURL = item["Lorlevo_x0020_Document_x0020_Preview"].ToString();
            }
            catch
            {}

            // No preview URL? Exit
            if (previewURL == "")
            {
                lblError.Text = "Document does not contain preview";
                lblError.Visible = true;
                return;
            }

            // If the site URL ends in / then drop it before joining the URL - the ~ does not play nice
            if (web.Url.EndsWith("/"))
                previewURL = web.Url.Substring(0, web.Url.Length - 1) + previewURL;
            else
                previewURL = web.Url + previewURL;
            
            Image1.ImageUrl = previewURL;

            // The frame address is built from the full preview address, so "preview.aspx" must
            // still appear in it for the replace to take effect.
            string frameURL = previewURL.Replace("preview.aspx", "previewframe.aspx") + "&nosticker=1";

            // Add suffix to append document name?
            if (cbDocName.Checked)
                frameURL += "&docname=1";

            tbFinalURL.Text = frameURL;
        }
    }
}
