<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.TreeView.FolderSkin" Title="Folder skin" %>
<asp:Content ContentPlaceHolderID="head" runat="server">
    <style type="text/css">
        .folders td { background-image: none; }
        .folders .ygtvspacer { width: 14px; height: 10px; margin: 6px 2px; }
        .folders [class*=vtp] a, .folders [class*=vlp] a { background: #d9a520; }
        .folders [class*=vtm] a, .folders [class*=vlm] a { background: #f6d56a; }
        .folders [class*=vtn] a, .folders [class*=vln] a { width: 8px; height: 8px; border: 1px solid #999; }
    </style>
</asp:Content>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Folder skin</h2>
    <YUIAspNet:TreeView ID="tree" runat="server" CssClass="folders">
        <Nodes>
            <YUIAspNet:TreeNode Text="Fruits" Expanded="true">
                <Nodes>
                    <YUIAspNet:TreeNode Text="Apple" IsLeaf="true" />
                    <YUIAspNet:TreeNode Text="Pear" IsLeaf="true" />
                </Nodes>
            </YUIAspNet:TreeNode>
            <YUIAspNet:TreeNode Text="Vegetables">
                <Nodes>
                    <YUIAspNet:TreeNode Text="Carrot" IsLeaf="true" />
                </Nodes>
            </YUIAspNet:TreeNode>
            <YUIAspNet:TreeNode Text="All TreeView demos" NavigateUrl="default.aspx" IsLeaf="true" />
        </Nodes>
    </YUIAspNet:TreeView>
</asp:Content>
