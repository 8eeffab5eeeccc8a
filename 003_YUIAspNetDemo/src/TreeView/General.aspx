<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.TreeView.General" Title="General" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>TreeView</h2>
    <p>Rendered as nested lists by the server; a click on a node posts back and the tree opens again at it.</p>
    <YUIAspNet:TreeView ID="tree" runat="server" CreateMarkup="true" AutoPostback="true">
        <Nodes>
            <YUIAspNet:TreeNode Text="Fruits">
                <Nodes>
                    <YUIAspNet:TreeNode Text="Apple" />
                    <YUIAspNet:TreeNode Text="Pear" />
                </Nodes>
            </YUIAspNet:TreeNode>
            <YUIAspNet:TreeNode Text="Vegetables">
                <Nodes>
                    <YUIAspNet:TreeNode Text="Carrot" />
                </Nodes>
            </YUIAspNet:TreeNode>
            <YUIAspNet:TreeNode Text="All TreeView demos" NavigateUrl="default.aspx" />
        </Nodes>
    </YUIAspNet:TreeView>
</asp:Content>
