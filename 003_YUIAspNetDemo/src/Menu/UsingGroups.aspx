<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Menu.UsingGroups" Title="Using groups" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Using groups</h2>
    <YUIAspNet:Menu ID="menu4" runat="server" Width="180px">
        <Items>
            <YUIAspNet:MenuItem Text="Food">
                <Groups>
                    <YUIAspNet:MenuGroup Text="Fruits">
                        <MenuItems>
                            <YUIAspNet:MenuItem Text="Apple" />
                            <YUIAspNet:MenuItem Text="Pear" />
                        </MenuItems>
                    </YUIAspNet:MenuGroup>
                    <YUIAspNet:MenuGroup Text="Vegetables">
                        <MenuItems>
                            <YUIAspNet:MenuItem Text="Carrot" />
                        </MenuItems>
                    </YUIAspNet:MenuGroup>
                </Groups>
            </YUIAspNet:MenuItem>
        </Items>
    </YUIAspNet:Menu>
</asp:Content>
