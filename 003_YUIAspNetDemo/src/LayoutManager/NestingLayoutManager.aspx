<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.LayoutManager.NestingLayoutManager" Title="Nesting" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Nesting</h2>
    <YUIAspNet:LayoutManager ID="lm2" runat="server" Width="700px" Height="400px">
        <YUIAspNet:LayoutUnit ID="LayoutUnit1" runat="server" Position="Top" Height="50">
            <ContentTemplate>Top</ContentTemplate>
        </YUIAspNet:LayoutUnit>
        <YUIAspNet:LayoutUnit ID="LayoutUnit2" runat="server" Position="Left" Width="150" Resize="true" Collapse="true">
            <HeaderTemplate>Left</HeaderTemplate>
            <ContentTemplate>Left</ContentTemplate>
        </YUIAspNet:LayoutUnit>
        <YUIAspNet:LayoutUnit ID="LayoutUnit3" runat="server" Position="Center">
            <ContentTemplate>
                <YUIAspNet:LayoutManager ID="mngr1" runat="server">
                    <YUIAspNet:LayoutUnit ID="lu1" runat="server" Position="Top" Height="100" Resize="true">
                        <ContentTemplate>Inner top</ContentTemplate>
                    </YUIAspNet:LayoutUnit>
                    <YUIAspNet:LayoutUnit ID="lu11" runat="server" Position="Center">
                        <ContentTemplate>Inner center</ContentTemplate>
                    </YUIAspNet:LayoutUnit>
                </YUIAspNet:LayoutManager>
            </ContentTemplate>
        </YUIAspNet:LayoutUnit>
        <YUIAspNet:LayoutUnit ID="LayoutUnit4" runat="server" Position="Bottom" Height="40">
            <ContentTemplate>Bottom</ContentTemplate>
        </YUIAspNet:LayoutUnit>
    </YUIAspNet:LayoutManager>
</asp:Content>
