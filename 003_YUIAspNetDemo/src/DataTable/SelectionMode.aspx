<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.DataTable.SelectionMode" Title="Selection modes" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Selection modes</h2>
    standard <YUIAspNet:DataTable ID="dt" runat="server" />
    single <YUIAspNet:DataTable ID="DataTable1" runat="server" SelectionMode="Single" />
    singlecell <YUIAspNet:DataTable ID="DataTable2" runat="server" SelectionMode="SingleCell" />
    cellblock <YUIAspNet:DataTable ID="DataTable3" runat="server" SelectionMode="CellBlock" />
    cellrange <YUIAspNet:DataTable ID="DataTable4" runat="server" SelectionMode="CellRange" />
</asp:Content>
