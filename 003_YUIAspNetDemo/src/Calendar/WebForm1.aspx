<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Calendar.WebForm1" Title="Calendar" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Calendar</h2>
    <YUIAspNet:Calendar ID="cp" runat="server" />
    <input type="submit" value="Post back" />
</asp:Content>
