<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.LayoutManager.OutlookLayout" Title="Outlook layout" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Outlook layout</h2>
    <YUIAspNet:LayoutManager ID="lm2" runat="server" Width="700px" Height="400px">
        <YUIAspNet:LayoutUnit runat="server" Position="Top" Height="30" ZIndex="2">
            <ContentTemplate>
                <YUIAspNet:Menu ID="outlookMenu" runat="server" MenuType="Horizontal">
                    <Items>
                        <YUIAspNet:MenuItem Text="File"><Items><YUIAspNet:MenuItem Text="New mail" /><YUIAspNet:MenuItem Text="Print" /></Items></YUIAspNet:MenuItem>
                        <YUIAspNet:MenuItem Text="View"><Items><YUIAspNet:MenuItem Text="Reading pane" /></Items></YUIAspNet:MenuItem>
                    </Items>
                </YUIAspNet:Menu>
            </ContentTemplate>
        </YUIAspNet:LayoutUnit>
        <YUIAspNet:LayoutUnit runat="server" Position="Left" Width="180" Resize="true" Collapse="true" Scroll="true">
            <HeaderTemplate>Mail folders</HeaderTemplate>
            <ContentTemplate>
                <YUIAspNet:TreeView ID="myTree" runat="server">
                    <Nodes>
                        <YUIAspNet:TreeNode Text="Mailbox" Expanded="true">
                            <Nodes><YUIAspNet:TreeNode Text="Inbox" /><YUIAspNet:TreeNode Text="Sent items" /><YUIAspNet:TreeNode Text="Deleted items" /></Nodes>
                        </YUIAspNet:TreeNode>
                    </Nodes>
                </YUIAspNet:TreeView>
            </ContentTemplate>
        </YUIAspNet:LayoutUnit>
        <YUIAspNet:LayoutUnit runat="server" Position="Center">
            <HeaderTemplate>Inbox</HeaderTemplate>
            <ContentTemplate>No messages.</ContentTemplate>
        </YUIAspNet:LayoutUnit>
    </YUIAspNet:LayoutManager>
</asp:Content>
