<%@ Page Language="C#" %>
<%@ Import Namespace="YUIAspNet.Website.Common" %>
<%@ Register TagPrefix="common" Namespace="YUIAspNet.Website.Common" Assembly="YUIAspNet.Website.Common" %>
<script runat="server">
    void Write(object sender, EventArgs e)
    {
        FileWriter.WriteContactMessage("Example", txtMessage.Text);
        lblFile.Text = Server.HtmlEncode(System.IO.File.ReadAllText(Server.MapPath("~/rw/error.txt")));
    }
</script>
<!DOCTYPE html>
<html>
<head runat="server"><title>Website common</title></head>
<body>
    <form runat="server">
        <h2>YUILink</h2>
        <ul>
            <li><common:YUILink runat="server" Action="Download" ControlName="Calendar" /></li>
            <li><common:YUILink runat="server" Action="Documentation" ControlName="Calendar" /></li>
            <li><common:YUILink runat="server" Action="LiveDemo" ControlName="Calendar" /></li>
            <li><common:YUILink runat="server" Action="Detail" ControlName="Calendar" Text="Details" /></li>
        </ul>
        <h2>BaseYUIControl</h2>
        <% var control = new BaseYUIControl("Calendar"); %>
        <p>ControlCode: <%= control.ControlCode %></p>
        <p>PageTitle: <%= control.PageTitle %></p>
        <h2>FileWriter</h2>
        <asp:TextBox ID="txtMessage" runat="server" Text="Hello" />
        <asp:Button ID="btnWrite" runat="server" Text="Write to ~/rw/error.txt" OnClick="Write" />
        <pre><asp:Label ID="lblFile" runat="server" /></pre>
    </form>
</body>
</html>
