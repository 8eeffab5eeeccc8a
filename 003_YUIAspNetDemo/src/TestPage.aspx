<%@ Page Language="C#" Inherits="YUIAspNetDemo.TestPage" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Test page</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="sm" runat="server" />
        <YUIAspNet:Button ID="btnSearch" runat="server" Text="Search" />
    </form>
</body>
</html>
