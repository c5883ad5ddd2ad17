namespace WebDemo.ControlTemplates.WebDemo
{
    public partial class PreviewControl
    {
        protected global::System.Web.UI.WebControls.Image Image1;

        protected global::System.Web.UI.WebControls.TextBox tbDocURL;

        protected global::System.Web.UI.WebControls.CheckBox cbDocName;

        protected global::System.Web.UI.WebControls.Label lblError;

        protected global::System.Web.UI.WebControls.Button btnPreview;

        protected global::System.Web.UI.WebControls.TextBox tbFinalURL;
    }
}
