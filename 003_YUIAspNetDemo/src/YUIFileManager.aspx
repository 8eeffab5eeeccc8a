<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.YUIFileManager" Title="File manager" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <YUIAspNet:LayoutManager ID="layout" runat="server" FullPage="true">
        <YUIAspNet:LayoutUnit ID="topUnit" runat="server" Position="Top" Height="30" ZIndex="2">
            <ContentTemplate>
                <YUIAspNet:Menu ID="fileMenu" runat="server" MenuType="Horizontal">
                    <Items>
                        <YUIAspNet:MenuItem Text="File"><Items><YUIAspNet:MenuItem Text="New folder" /><YUIAspNet:MenuItem Text="Delete" /></Items></YUIAspNet:MenuItem>
                        <YUIAspNet:MenuItem Text="Home" NavigateUrl="Default.aspx" />
                    </Items>
                </YUIAspNet:Menu>
            </ContentTemplate>
        </YUIAspNet:LayoutUnit>
        <YUIAspNet:LayoutUnit ID="leftUnit" runat="server" Position="Left" Width="200" Resize="true" Collapse="true">
            <HeaderTemplate>Folders</HeaderTemplate>
            <ContentTemplate>Documents<br />Pictures</ContentTemplate>
        </YUIAspNet:LayoutUnit>
        <YUIAspNet:LayoutUnit ID="centerUnit" runat="server" Position="Center" Scroll="true">
            <HeaderTemplate>Files</HeaderTemplate>
            <ContentTemplate>readme.txt</ContentTemplate>
        </YUIAspNet:LayoutUnit>
        <YUIAspNet:LayoutUnit ID="bottomUnit" runat="server" Position="Bottom" Height="25">
            <ContentTemplate>2 folders</ContentTemplate>
        </YUIAspNet:LayoutUnit>
    </YUIAspNet:LayoutManager>
</asp:Content>
