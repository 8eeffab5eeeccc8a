<%@ Control Language="C#" Inherits="YUIAspNetDemo.TabView.GetTime" %>
<asp:Button ID="btnTime" runat="server" Text="Server time" />
<asp:Label ID="lblTime" runat="server" />
