<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.TreeView.LazyTreeView" Title="Lazy tree" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <script type="text/javascript">
        // Children arrive a moment after a node is expanded, as from a server.
        function populate(sender, args) {
            setTimeout(function() {
                for (var i = 1; i <= 3; i++) new YAHOO.widget.TextNode(args.node.label + "." + i, args.node);
                args.onComplete();
            }, 300);
        }
    </script>
    <h2>Lazy tree</h2>
    <asp:ScriptManagerProxy ID="scriptProxy" runat="server" />
    <YUIAspNet:TreeView ID="lazyTree" runat="server" LazyLoad="true" OnClientNodePopulate="populate">
        <Nodes>
            <YUIAspNet:TreeNode Text="Node 1" />
            <YUIAspNet:TreeNode Text="Node 2" />
        </Nodes>
    </YUIAspNet:TreeView>
    <YUIAspNet:Button ID="btn" runat="server" Text="Post back" AutoPostback="true" />
</asp:Content>
