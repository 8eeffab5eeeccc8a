<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.LayoutManager.Default" Title="Layout manager" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Layout manager</h2>
    <YUIAspNet:LayoutManager ID="lm" runat="server" Width="600px" Height="300px">
        <YUIAspNet:LayoutUnit ID="unit1" runat="server" Position="Left" Width="200" Resize="true" Collapse="true">
            <HeaderTemplate>Left unit</HeaderTemplate>
            <ContentTemplate>Drag my right edge or collapse me.</ContentTemplate>
        </YUIAspNet:LayoutUnit>
        <YUIAspNet:LayoutUnit ID="test" runat="server" Position="Center">
            <HeaderTemplate>Center unit</HeaderTemplate>
            <ContentTemplate><YUIAspNet:Button ID="btn" runat="server" Text="Post back" /></ContentTemplate>
        </YUIAspNet:LayoutUnit>
    </YUIAspNet:LayoutManager>
</asp:Content>
