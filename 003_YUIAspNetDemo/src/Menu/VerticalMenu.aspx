<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Menu.VerticalMenu" Title="Vertical menu" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Vertical menu</h2>
    <YUIAspNet:Menu ID="menu2" runat="server" Width="180px">
        <Items>
            <YUIAspNet:MenuItem Text="Fruits">
                <Items>
                    <YUIAspNet:MenuItem Text="Apple" />
                    <YUIAspNet:MenuItem Text="Pear" Value="pear" AutoPostback="true" />
                </Items>
            </YUIAspNet:MenuItem>
            <YUIAspNet:MenuItem Text="Post back" AutoPostback="true" />
            <YUIAspNet:MenuItem Text="All Menu demos" NavigateUrl="default.aspx" />
        </Items>
    </YUIAspNet:Menu>
</asp:Content>
