<%@ Control Language="C#" Inherits="WebDemo.ControlTemplates.WebDemo.PreviewControl" %>
<asp:TextBox ID="tbDocURL" runat="server" />
<asp:CheckBox ID="cbDocName" runat="server" Text="Append document name" />
<asp:Button ID="btnPreview" runat="server" Text="Preview" OnClick="btnPreview_Click" />
<asp:Label ID="lblError" runat="server" Visible="false" />
<asp:Image ID="Image1" runat="server" />
<asp:TextBox ID="tbFinalURL" runat="server" />
