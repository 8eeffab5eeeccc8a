<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Menu.HorizontalMenu" Title="Horizontal menu" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Horizontal menu</h2>
    <YUIAspNet:Menu ID="menu4" runat="server" MenuType="Horizontal" style="display: flow-root">
        <Items>
            <YUIAspNet:MenuItem Text="File">
                <Items>
                    <YUIAspNet:MenuItem Text="Open" />
                    <YUIAspNet:MenuItem Text="Save" />
                </Items>
            </YUIAspNet:MenuItem>
            <YUIAspNet:MenuItem Text="Edit">
                <Items>
                    <YUIAspNet:MenuItem Text="Copy" />
                    <YUIAspNet:MenuItem Text="Paste" />
                </Items>
            </YUIAspNet:MenuItem>
        </Items>
    </YUIAspNet:Menu>
</asp:Content>
