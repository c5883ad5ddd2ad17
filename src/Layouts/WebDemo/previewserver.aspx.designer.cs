namespace WebDemo.Layouts.WebDemo
{
    public partial class previewserver
    {
        protected global::System.Web.UI.UserControl PreviewControl;
    }
}
