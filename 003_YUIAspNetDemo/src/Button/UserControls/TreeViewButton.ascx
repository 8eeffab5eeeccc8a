<%@ Control Language="C#" Inherits="YUIAspNetDemo.Button.UserControls.TreeViewButton" %>
<YUIAspNet:OverlayButton runat="server" Text="Pages">
    <OverlayTemplate>
        <YUIAspNet:TreeView runat="server">
            <Nodes>
                <YUIAspNet:TreeNode Text="Button demos" Expanded="true">
                    <Nodes>
                        <YUIAspNet:TreeNode Text="Regular buttons" NavigateUrl="ButtonTypeRegular.aspx" />
                        <YUIAspNet:TreeNode Text="Split button" NavigateUrl="ButtonTypeSplit.aspx" />
                    </Nodes>
                </YUIAspNet:TreeNode>
            </Nodes>
        </YUIAspNet:TreeView>
    </OverlayTemplate>
</YUIAspNet:OverlayButton>
