/*
 * SharePoint application page with an empty load handler, so it adds no server-side logic of its
 * own.
 */
using Microsoft.SharePoint;
using Microsoft.SharePoint.WebControls;
using System;
using System.Web.UI;

namespace WebDemo.Layouts.WebDemo
{
    public partial class previewserver : LayoutsPageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
