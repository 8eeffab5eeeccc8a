<%@ Page Language="C#" Inherits="YUIAspNetDemo.Dialog.SimpleForm" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Simple form</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="sm" runat="server" />
        <YUIAspNet:Dialog runat="server" Visible="true" Draggable="true" Header="Simple form">
            <TextTemplate>
                <asp:UpdatePanel ID="up" runat="server">
                    <ContentTemplate>
                        Time: <asp:Label ID="lbl" runat="server" />
                        <YUIAspNet:Button ID="btn" runat="server" Text="Get time" />
                    </ContentTemplate>
                </asp:UpdatePanel>
            </TextTemplate>
        </YUIAspNet:Dialog>
    </form>
</body>
</html>
