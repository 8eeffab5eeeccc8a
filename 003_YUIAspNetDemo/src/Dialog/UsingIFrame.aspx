<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Dialog.UsingIFrame" Title="Using an IFrame" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Using an IFrame</h2>
    <YUIAspNet:Dialog runat="server" Visible="true" Draggable="true" Header="Another page" ContentURL="default.aspx" />
</asp:Content>
