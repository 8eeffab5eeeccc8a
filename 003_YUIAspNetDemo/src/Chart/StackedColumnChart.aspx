<%@ Page Language="C#" MasterPageFile="~/YUIAspNetMaster.master" Inherits="YUIAspNetDemo.Chart.StackedColumnChart" Title="Stacked column chart" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Stacked column chart</h2>
    <YUIAspNet:ColumnChart ID="colChart" runat="server" Width="500px" Height="350px">
        <Series>
            <YUIAspNet:CartesianSeries DisplayName="YUI" XField="Month" YField="YUI" />
            <YUIAspNet:CartesianSeries DisplayName="ASP.NET" XField="Month" YField="ASP.NET" />
        </Series>
    </YUIAspNet:ColumnChart>
</asp:Content>
