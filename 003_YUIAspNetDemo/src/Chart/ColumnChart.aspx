<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Chart.ColumnChart" Title="Column chart" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Column chart</h2>
    <YUIAspNet:ColumnChart ID="colChart" runat="server" Width="500px" Height="350px">
        <Series>
            <YUIAspNet:ColumnSeries DisplayName="YUI" XField="Month" YField="YUI" />
            <YUIAspNet:ColumnSeries DisplayName="ASP.NET" XField="Month" YField="ASP.NET" />
        </Series>
    </YUIAspNet:ColumnChart>
</asp:Content>
