<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.BaseDemoPage" Title="Tab view" %>
<%@ Register TagPrefix="uc" TagName="GetTime" Src="~/TabView/GetTime.ascx" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Tab view</h2>
    <YUIAspNet:TabView ID="tabs" runat="server">
        <YUIAspNet:TabItem runat="server" Text="Time" Active="true">
            <ContentTemplate><uc:GetTime ID="time" runat="server" /></ContentTemplate>
        </YUIAspNet:TabItem>
        <YUIAspNet:TabItem runat="server" Text="About" Content="A user control in the first tab posts back for the server time." />
    </YUIAspNet:TabView>
</asp:Content>
