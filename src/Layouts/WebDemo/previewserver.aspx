<%@ Page Language="C#" Inherits="WebDemo.Layouts.WebDemo.previewserver" %>
<%@ Register TagPrefix="WebDemo" TagName="PreviewControl" Src="~/_controltemplates/WebDemo/PreviewControl.ascx" %>
<html>
<body>
    <form runat="server">
        <WebDemo:PreviewControl ID="PreviewControl" runat="server" />
    </form>
</body>
</html>
