<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Menu.DynamicMenu" Title="Dynamic menu" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Dynamic menu</h2>
    <asp:Button ID="btnShow" runat="server" Text="Show / hide menu" />
    <YUIAspNet:Menu ID="menu" runat="server" MenuType="Dynamic">
        <Items>
            <YUIAspNet:MenuItem Text="Open" />
            <YUIAspNet:MenuItem Text="Save" />
        </Items>
    </YUIAspNet:Menu>
</asp:Content>
